using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DraneNex.Licensing;
using DraneNex.Revit.Extentions.Forms;
using DraneNex.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters;
using DraneNex.Revit.SortMark.BuisnessLogic.QrBarcode;
using DraneNex.Utilities.AppDomainUtils;

namespace DraneNex.Example
{
    /// <summary>
    /// Plays Revit's part, on the Revit stand-in in stubs/, for a few of the suite's jobs.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string text = args.Length > 0 ? args[0] : "DraneNex";

            // Startup: the add-in registers its library with the host.
            var application = new UIControlledApplication(new ControlledApplication());
            ApplicationData.SetLibraryPaths(application, "DraneNex Library", Environment.CurrentDirectory);
            foreach (var path in application.ControlledApplication.GetLibraryPaths())
            {
                Console.WriteLine("Library path: " + path.Key + " = " + path.Value);
            }

            // A family type swap whose transaction raised "cannot make type".
            var failure = new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);
            var failures = new FailuresAccessor(new List<FailureMessageAccessor> { failure },
                new Dictionary<FailureMessageAccessor, IList<FailureResolutionType>>());
            Console.WriteLine("Failures preprocessor: " + new CantReplaceWarningSwallower().PreprocessFailures(failures));

            // The user picks hosts for Smart Details.
            var filter = new AvailableHostsFilter();
            var wall = new Element(new ElementId(1), new Category(BuiltInCategory.OST_Walls));
            var model = new Element(new ElementId(2), new Category(BuiltInCategory.OST_GenericModel));
            Console.WriteLine("Host filter allows the wall: " + filter.AllowElement(wall));
            Console.WriteLine("Host filter allows the generic model: " + filter.AllowElement(model));

            // The generators return null for text they can't encode.
            var qr = new QrImageGenerator(200, 200).GenerateQrCode(text);
            var barcode = new BarcodeImageGenerator(600, 200).GenerateBarcode(text);
            qr?.Save("qr.png", ImageFormat.Png);
            barcode?.Save("barcode.png", ImageFormat.Png);
            if (qr == null) Console.WriteLine("No QR code for \"" + text + "\"");
            if (barcode == null) Console.WriteLine("No barcode for \"" + text + "\"");
            string written = string.Join(" and ", new[] { qr != null ? "qr.png" : null, barcode != null ? "barcode.png" : null }.Where(file => file != null));
            if (written.Length > 0) Console.WriteLine("Wrote " + written + " for \"" + text + "\"");

            // A protected tool: the licence check refuses, so the notice appears and the tool does
            // not run. The notice is closed after a few seconds, as a user would.
            var closeNotice = new Timer { Interval = 3000 };
            closeNotice.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    Console.WriteLine("Closing dialog: " + form.Text);
                    form.Close();
                }
            };
            closeNotice.Start();
            Licenses.LaunchProtectedTool(() =>
            {
                Licenses.CheckForSmartBrowserLicense();
                Console.WriteLine("Smart Browser started");
            });
            closeNotice.Stop();
            Console.WriteLine("Smart Browser launch ended");
        }
    }
}
