/*
 * Defines a CNC tab that is set up exactly like ElementIdNameConfigTab: the same tag, caption key
 * and fallback, image folder and base name, so both show the same images. Its RefreshTabImages
 * takes an AdvancedConfigVM instead of a SheathingConfigurationVM. The image fields are assigned
 * before SetDefaultImages, which reads them to build the paths.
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
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = DraneNex.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath =
                "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }

    }
}
