/*
 * Defines the CNC membrane nailing tab. The constructor fixes its tag, looks up its caption by key
 * with a fallback text, and points the image fields at the CNC tab image folder with the
 * MembraneNailing_Tab base name. SetDefaultImages then builds the 2D and 3D image paths from those
 * two fields, so it has to run last.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using DraneNex.CommonControls.UI.TreeConfiguration.Classes;
using DraneNex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DraneNex.Revit.FramingExtensions4D.Classes.Utils;
using DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = DraneNex.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath =
                "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }

    }
}
