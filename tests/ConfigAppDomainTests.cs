/*
 * Tests ConfigAppDomain, which keeps session settings as data on the current AppDomain under
 * string keys. Since that data outlives each test, Dispose clears every key the tests write. Tests
 * in this assembly run one at a time, so these shared slots are not raced.
 */
using System;
using System.Collections.Generic;
using Ac.Products;
using DraneNex.ProgressBar;
using DraneNex.Utilities.AppDomainUtils;
using Xunit;

namespace DraneNex.Tests
{
    public class ConfigAppDomainTests : IDisposable
    {
        /// <summary>
        /// Every slot the tests below write. The last one is built from the AppGuid "app-1" in the
        /// help address test.
        /// </summary>
        private static readonly string[] Keys =
        {
            "ApplicationData_ProductE58", "ApplicationData_SubProductE58", "ApplicationData_SubProductE58CLT",
            "PelreLiaRevitBidExtentionsE58.LocalizationLanguage", "PelreLiaRevitBidExtentionsE58.HelpURL",
            "PelreLiaRevitBidExtentionsE58.ActiveFunction", "PelreLiaRevitBidExtentionsE58.ComponentDisplayName",
            "PelreLiaRevitBidExtentionsE58.ComponentName", ConfigAppDomain.DesiredLanguageDomainKey, "app-1HelpUrl"
        };

        /// <summary>
        /// xUnit creates a new instance for each test and disposes it afterwards, so every test
        /// starts with these slots cleared by setting them to null.
        /// </summary>
        public void Dispose()
        {
            foreach (string key in Keys)
            {
                ConfigAppDomain.SetValue(key, null);
            }
        }

        [Fact]
        public void InitAppDomain_SetsTheSessionValuesForEveryReader()
        {
            // The active function is set before InitAppDomain, and the later empty result shows
            // that InitAppDomain resets it.
            ConfigAppDomain.SetActiveFunction("Smart Browser");

            ConfigAppDomain.InitAppDomain("de", "Product", "Sub", "https://help.example", "Display");

            // The product name is read back through ApplicationData, so both classes read the same
            // slot.
            Assert.Equal("Product", ApplicationData.GetToolNameFolderName());
            Assert.Equal("Sub", ConfigAppDomain.GetValue("ApplicationData_SubProductE58", ""));
            Assert.Equal("https://help.example", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.False(Progress.IsCancelButtonVisible);
        }

        [Fact]
        public void GetValue_GivesTheDefaultForAnUnsetSlotAndTextForAnyOther()
        {
            // With nothing stored, the component name falls back to "tools4revit".
            Assert.Equal("tools4revit", ConfigAppDomain.GetComponentName());
            ConfigAppDomain.SetComponentName("walls");
            Assert.Equal("walls", ConfigAppDomain.GetComponentName());

            // A non-string stored directly through SetData comes back as its text, "42", not as
            // the default.
            AppDomain.CurrentDomain.SetData("ApplicationData_ProductE58", 42);
            Assert.Equal("42", ConfigAppDomain.GetValue("ApplicationData_ProductE58", "d"));
        }

        /// <summary>
        /// Either "CLT" or "OAK" as the sub-product counts as CLT. "DOCUMENTATION" counts as
        /// documentation in either slot, but "CLT" in the CLT slot does not make the product CLT.
        /// The combined check is the OR of both.
        /// </summary>
        [Theory]
        [InlineData("CLT", null, true, false)]
        [InlineData("OAK", null, true, false)]
        [InlineData("DOCUMENTATION", null, false, true)]
        [InlineData("WALLS", "DOCUMENTATION", false, true)]
        [InlineData("WALLS", "CLT", false, false)]
        public void ProductChecks_ReadTheSubProduct(string subProduct, string cltSubProduct, bool clt, bool documentation)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductE58", subProduct);
            ConfigAppDomain.SetValue("ApplicationData_SubProductE58CLT", cltSubProduct);

            Assert.Equal(clt, ConfigAppDomain.IsWoodFramingClt());
            Assert.Equal(documentation, ConfigAppDomain.IsSmartDocumentation());
            Assert.Equal(clt || documentation, ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
        }

        [Fact]
        public void SetDesiredLanguage_StoresEnglishForABlankLanguage()
        {
            // With nothing stored, the given default "fr" is returned. After a blank language is
            // set, the stored "en" wins over that default.
            Assert.Equal("fr", ConfigAppDomain.GetDesiredLanguage("fr"));
            ConfigAppDomain.SetDesiredLanguage("de");
            Assert.Equal("de", ConfigAppDomain.GetDesiredLanguage());
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("fr"));
        }

        [Fact]
        public void GetHelpAdress_ReadsTheUrlStoredUnderTheComponentsAppGuid()
        {
            // The component's AppGuid value "app-1" forms the key "app-1HelpUrl". An unset key
            // gives an empty string, and so does a component with no parameters, without throwing.
            var component = new Component { Parameters = new List<Parameter> { new Parameter { Key = "AppGuid", Value = "app-1" } } };

            Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(component));
            ConfigAppDomain.SetValue("app-1HelpUrl", "https://help.example/app");
            Assert.Equal("https://help.example/app", ConfigAppDomain.GetHelpAdress(component));
            Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(new Component()));
        }
    }
}
