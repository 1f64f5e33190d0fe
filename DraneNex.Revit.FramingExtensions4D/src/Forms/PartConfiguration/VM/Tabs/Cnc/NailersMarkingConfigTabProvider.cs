/*
 * Defines the CNC position marking tab, whose tag is NailersMarkingConfigTab and so differs from
 * the class name. The constructor sets the tag, a localized caption with a fallback, and the CNC
 * image folder and NailersMarking_Tab base name. Only then does it call SetDefaultImages, which
 * builds the default image paths from those fields.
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
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = DraneNex.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath =
                "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }

    }
}
