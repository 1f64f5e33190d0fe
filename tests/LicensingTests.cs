/*
 * Tests the license gates. A refused check shows one notice dialog and stops the tool. Any other
 * exception goes to the "Error" dialog, except in IsSpLicenceValid, which lets it reach the
 * caller. DialogCloser records each dialog as caption, colon, then text.
 */
using System;
using System.IO;
using System.Linq;
using DraneNex.Licensing;
using DraneNex.Tests.Helpers;
using DraneNex.Utilities.SerializationUtils;
using Sp.Agent.Execution;
using Xunit;

namespace DraneNex.Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// The refusal box as DialogCloser records it: the "DraneNex" caption, then the message.
        /// </summary>
        private const string Notice = "DraneNex: You don't have a license for this feature. Please check your Licensing Status.";

        [Fact]
        public void LaunchProtectedTool_RefusesWithTheNoticeAndDoesNotRunTheTool()
        {
            bool ran = false;
            // DialogCloser closes each dialog as it opens, so the tests never block on one.
            using (var dialogs = new DialogCloser())
            {
                // The check throws inside the delegate before ran is set, so the tool body never
                // completes.
                Licenses.LaunchProtectedTool(() =>
                {
                    Licenses.CheckForSmartBrowserLicense();
                    ran = true;
                });

                Assert.False(ran);
                Assert.Equal(new[] { Notice }, dialogs.Dialogs);
            }
        }

        [Fact]
        public void OtherGates_RefuseWithTheNotice()
        {
            bool ran = false;
            using (var dialogs = new DialogCloser())
            {
                // Each of the three gates shows exactly one notice. IsSpLicenceValid takes the
                // check itself and returns false, and StartIfValid runs the check before the
                // action.
                Assert.False(Licenses.LaunchProtectedToolFunction(() =>
                {
                    Licenses.CheckForCncMetalExporterLicense();
                    return ran = true;
                }));
                Assert.False(Licenses.IsSpLicenceValid(Licenses.CheckForWallSipLicense));
                LicencingValidation.StartIfValid(() => ran = true, Licenses.CheckForSmartReviewLicense);

                Assert.False(ran);
                Assert.Equal(new[] { Notice, Notice, Notice }, dialogs.Dialogs);
            }
        }

        [Fact]
        public void NullDelegates_DoNothing()
        {
            using (var dialogs = new DialogCloser())
            {
                // Null delegates show no dialog and give false.
                Licenses.LaunchProtectedTool(null);
                Assert.False(Licenses.LaunchProtectedToolFunction(null));
                Assert.False(Licenses.IsSpLicenceValid(null));

                Assert.Empty(dialogs.Dialogs);
            }
        }

        [Fact]
        public void ErrorsThatAreNotLicensingOnes_GoToTheErrorDialog()
        {
            using (var dialogs = new DialogCloser())
            {
                // Errors that are not licensing ones, including one thrown by the check inside
                // StartIfValid, appear as "Error: " followed by their message.
                Licenses.LaunchProtectedTool(() => throw new InvalidOperationException("tool failed"));
                Assert.False(Licenses.LaunchProtectedToolFunction(() => throw new InvalidOperationException("function failed")));
                LicencingValidation.StartIfValid(() => { }, () => throw new IOException("check failed"));

                Assert.Equal(new[] { "Error: tool failed", "Error: function failed", "Error: check failed" }, dialogs.Dialogs);
            }
        }

        [Fact]
        public void IsSpLicenceValid_LetsAnErrorThatIsNotALicensingOneReachItsCaller()
        {
            // Unlike the other gates, IsSpLicenceValid rethrows an error that is not a licensing
            // one.
            Assert.Throws<InvalidOperationException>(() =>
                Licenses.IsSpLicenceValid(() => throw new InvalidOperationException("engine failed")));
        }

        [Fact]
        public void EveryCheck_IsRefusedByTheEngine()
        {
            // Collects every public parameterless method named CheckFor*. They are invoked with a
            // null target, so they must be static.
            var checks = typeof(Licenses).GetMethods()
                .Where(m => m.Name.StartsWith("CheckFor") && m.GetParameters().Length == 0)
                .ToList();

            Assert.NotEmpty(checks);
            foreach (var check in checks)
            {
                // MethodInfo.Invoke wraps the thrown exception, so the NotLicensedException is the
                // inner exception.
                var error = Assert.Throws<System.Reflection.TargetInvocationException>(() => check.Invoke(null, null));
                Assert.IsType<NotLicensedException>(error.InnerException);
            }
        }

        [Fact]
        public void DistributorConfiguration_IsReadWithItsEntriesInFileOrder()
        {
            // A temporary XML file with two appSettings entries, which is deleted right after it
            // is read.
            string path = Path.GetTempFileName();
            File.WriteAllText(path,
                "<configuration><appSettings><add key=\"Distributor\" value=\"North\" />" +
                "<add key=\"Region\" value=\"EU\" /></appSettings></configuration>");

            var configuration = (DistributorConfiguration)Serializer.DeserializeXml(typeof(DistributorConfiguration), path);
            File.Delete(path);

            // The entries must come back in file order, as key=value pairs.
            Assert.Equal(new[] { "Distributor=North", "Region=EU" },
                configuration.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
        }
    }
}
