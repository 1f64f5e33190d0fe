using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using DraneNex.Tests.Helpers;
using DraneNex.Utilities.AppDomainUtils;
using Xunit;
using FileExistsAction = DraneNex.Utilities.AppDomainUtils.ApplicationData.FileExistsAction;

namespace DraneNex.Tests
{
    public class Settings
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    public class OtherSettings
    {
        public string Value { get; set; }
    }

    public class ApplicationDataTests : TempApplicationData
    {
        private static readonly string[] Keys =
        {
            "ApplicationData_ProductE58", "ApplicationData_SubProductE58",
            "ApplicationData_SubProductE58StaticFolder", "ApplicationData_SubProductE58_HACK"
        };

        public override void Dispose()
        {
            foreach (string key in Keys)
            {
                ConfigAppDomain.SetValue(key, null);
            }
            base.Dispose();
        }

        // The code joins folder and file with '\'; Mono's IO maps it, the comparison needs '/'.
        private static string Normalize(string path) => path.Replace('\\', '/');

        private string Expected(params string[] parts) => Path.Combine(Root, Path.Combine(parts));

        [Fact]
        public void GetFileName_PlacesTheFileInTheProductFolderAndHandlesAnExistingFile()
        {
            string path = ApplicationData.GetFileName("a:b?.xml", FileExistsAction.None);

            Assert.Equal(Expected("DraneNex", "Tools", "a_b_.xml"), Normalize(path));
            Assert.True(Directory.Exists(Expected("DraneNex", "Tools")));

            File.WriteAllText(path, "x");
            Assert.Equal(path, ApplicationData.GetFileName("a_b_.xml", FileExistsAction.None));
            Assert.True(File.Exists(path));

            string indexed = ApplicationData.GetFileName("a_b_.xml", FileExistsAction.AddIndex);
            Assert.Equal(Expected("DraneNex", "Tools", "a_b_1.xml"), Normalize(indexed));
            File.WriteAllText(indexed, "x");
            Assert.Equal(Expected("DraneNex", "Tools", "a_b_2.xml"),
                Normalize(ApplicationData.GetFileName("a_b_.xml", FileExistsAction.AddIndex)));

            Assert.Equal(path, ApplicationData.GetFileName("a_b_.xml", FileExistsAction.DeleteOrAddIndex));
            Assert.False(File.Exists(path));
            ApplicationData.GetFileName("a_b_1.xml", true);
            Assert.False(File.Exists(indexed));
        }

        [Theory]
        [InlineData("P", "S", null, null, "S")]
        [InlineData("P", "S", null, "H", "H")]
        [InlineData("P", "CLT", "Static", null, "Static")]
        [InlineData("P", "OAK", null, null, "Tools")]
        [InlineData("P", "DOCUMENTATION", "Static", "H", "H")]
        public void GetFileName_FollowsTheConfiguredProductFolders(string product, string subProduct,
            string staticFolder, string hack, string expectedSubFolder)
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductE58", product);
            ConfigAppDomain.SetValue("ApplicationData_SubProductE58", subProduct);
            ConfigAppDomain.SetValue("ApplicationData_SubProductE58StaticFolder", staticFolder);
            ConfigAppDomain.SetValue("ApplicationData_SubProductE58_HACK", hack);

            Assert.Equal(Expected(product, expectedSubFolder, "a.xml"),
                Normalize(ApplicationData.GetFileName("a.xml", false)));
        }

        [Fact]
        public void SerializeXml_IsReadBackByDeserializeXml()
        {
            ApplicationData.SerializeXml(new Settings { Name = "walls", Count = 3 }, "settings.xml");

            var read = (Settings)ApplicationData.DeserializeXml(typeof(Settings), "settings.xml");

            Assert.Equal("walls", read.Name);
            Assert.Equal(3, read.Count);
            Assert.Null(ApplicationData.DeserializeXml(typeof(Settings), "missing.xml"));
        }

        [Fact]
        public void DeserializeXml_OfABrokenOrForeignFile_ThrowsOrGivesNullAsAsked()
        {
            File.WriteAllText(ApplicationData.GetFileName("broken.xml", false), "<Settings><Name>");
            ApplicationData.SerializeXml(new OtherSettings { Value = "v" }, "other.xml");

            Assert.ThrowsAny<System.Exception>(() => ApplicationData.DeserializeXml(typeof(Settings), "broken.xml"));
            Assert.Null(ApplicationData.DeserializeXml(typeof(Settings), "broken.xml", true));
            string other = ApplicationData.GetFilePath("other.xml");
            Assert.Null(ApplicationData.DeserializeXmlFromPath(typeof(Settings), other, useCanDeserializeToCheck: true));
            Assert.Throws<System.InvalidOperationException>(() => ApplicationData.DeserializeXmlFromPath(typeof(Settings), other));
        }

        [Fact]
        public void RenameFile_AndCopyFile2IsolatedStorage_MoveAndCopyTheSettings()
        {
            ApplicationData.SerializeXml(new Settings { Name = "old" }, "old.xml");

            ApplicationData.RenameFile("old.xml", "new.xml");

            Assert.False(File.Exists(ApplicationData.GetFilePath("old.xml")));
            Assert.Equal("old", ((Settings)ApplicationData.DeserializeXml(typeof(Settings), "new.xml")).Name);

            string copy = ApplicationData.CopyFile2IsolatedStorage(ApplicationData.GetFilePath("new.xml"), "copy.xml");
            Assert.Equal("old", ((Settings)ApplicationData.DeserializeXml(typeof(Settings), "copy.xml")).Name);
            Assert.Equal(ApplicationData.GetFilePath("copy.xml"), copy);
            Assert.Equal(string.Empty, ApplicationData.CopyFile2IsolatedStorage(Path.Combine(Root, "none.xml"), "copy.xml"));
        }

        [Fact]
        public void SerializeXmlWithPreservedDates_ReplacesTheContentAndKeepsTheWriteTime()
        {
            string path = Path.Combine(Root, "dated.xml");
            ApplicationData.SerializeXmlWithPath(new Settings { Name = "before" }, path);
            var written = new System.DateTime(2020, 1, 2, 3, 4, 5);
            File.SetLastWriteTime(path, written);

            ApplicationData.SerializeXmlWithPreservedDates(new Settings { Name = "after" }, path);

            Assert.Equal("after", ((Settings)ApplicationData.DeserializeXmlFromPath(typeof(Settings), path)).Name);
            Assert.Equal(written, File.GetLastWriteTime(path));
            Assert.Single(Directory.GetFiles(Root));
        }

        [Fact]
        public void CheckWritePermissions_IsFalseOnlyWhereTheTestFileCannotBeWritten()
        {
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder());
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder(Root));
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder(Path.Combine(Root, "none")));

            // A folder standing where the test file goes makes the write fail.
            Directory.CreateDirectory(Path.Combine(Root, "test_Permissions.txt"));
            Assert.False(ApplicationData.CheckWritePermissionsInApplicationDataFolder(Root));
            Assert.False(ApplicationData.CheckWritePermissionsInApplicationDataFolder());
        }

        [Fact]
        public void SetLibraryPaths_ReplacesEveryEarlierFormOfTheName()
        {
            var host = new ControlledApplication();
            host.SetLibraryPaths(new Dictionary<string, string>
            {
                ["Lib"] = "plain", ["T4B Lib"] = "old", ["T4R Lib"] = "r", ["Other"] = "kept"
            });
            var application = new UIControlledApplication(host);

            ApplicationData.SetLibraryPaths(application, "Lib", "new");

            Assert.Equal(new Dictionary<string, string> { ["Other"] = "kept", ["T4B Lib"] = "new" },
                host.GetLibraryPaths());

            ApplicationData.RemoveLibraryPath(application, "Lib", "new");
            Assert.Equal(new Dictionary<string, string> { ["Other"] = "kept" }, host.GetLibraryPaths());
        }
    }
}
