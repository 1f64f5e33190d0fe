/*
 * Defines the sheathing dimensions tab, whose tag equals its image base name. Unlike the tabs that
 * use FramingLocalizationUtils, it takes its caption from Localization.GetString with a key only
 * and no fallback text. The image folder and name are set before SetDefaultImages builds the
 * default paths.
 */
using Ac.Mui;
using DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using System.Windows;
using DraneNex.CommonControls.UI.TreeConfiguration.Classes;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath =
            "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }
}
