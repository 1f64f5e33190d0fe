/*
 * Holds the Revit document, main window, config folder, default config name and combo box that
 * config management works with, and deletes a named XML config from that folder.
 */
using System.Windows.Controls;
using Autodesk.Revit.DB;
using DraneNex.Utilities;
using System.IO;
using DraneNex.Revit.FramingExtensions4D.Forms;

namespace DraneNex.Revit.FramingExtensions4D.Classes.WorkShop.Managers
{
    public class ConfigManagerBaseW
    {
        public ConfigManagerBaseW(Document doc, MainWindow form)
        {
            Doc = doc;
            Window = form;
        }

        public Document Doc { get; set; }
        public MainWindow Window { get; set; }

        public string PathToConfigs { get; set; }
        public string DefaultConfigName { get; set; }
        public ComboBox CbConfigs { get; set; }

        public void DeleteFile(string fileName)
        {
            try
            {
                // The name is passed without its extension, so "Beams" in folder "cfg" becomes
                // "cfg/Beams.xml"; a null PathToConfigs makes Path.Combine throw, which the empty
                // catch swallows.
                var configFilePath = Path.Combine(PathToConfigs, fileName) + ".xml";
                AppDomainUtils.ApplicationData.DeleteFileByFullPath(configFilePath);
            }
            catch {}
        }
    }
}
