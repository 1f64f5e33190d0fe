// Stand-in for Revit's application and UI API (Autodesk.Revit.ApplicationServices, Autodesk.Revit.UI,
// Autodesk.Revit.UI.Selection): Revit cannot be had here. The controlled application keeps the
// library paths that are set on it, and TaskDialog writes to standard output.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private IDictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        /// <summary>
        /// A copy: changes reach the host only through SetLibraryPaths.
        /// </summary>
        public IDictionary<string, string> GetLibraryPaths()
        {
            return new Dictionary<string, string>(_libraryPaths);
        }

        public void SetLibraryPaths(IDictionary<string, string> paths)
        {
            _libraryPaths = new Dictionary<string, string>(paths);
        }
    }
}

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public UIControlledApplication(ApplicationServices.ControlledApplication controlledApplication)
        {
            ControlledApplication = controlledApplication;
        }

        public ApplicationServices.ControlledApplication ControlledApplication { get; }
    }

    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);

        bool AllowReference(Reference reference, XYZ position);
    }
}
