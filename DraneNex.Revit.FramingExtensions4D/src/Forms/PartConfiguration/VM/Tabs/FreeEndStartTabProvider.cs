/*
 * Sets up a configuration tab whose caption is a localized string and whose images come from the
 * free-end inner end-connection resource folder, with defaults applied at construction.
 */
using System.Text;

using DraneNex.Revit.FramingExtensions4D.Classes.Utils;


namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndStartTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing", "");
            // WPF pack URI into the DraneNex.Revit.FramingExtensions4D assembly's resources; the
            // trailing separator marks a folder, not a file.
            BaseImagePath = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Inner\\";
            BaseImageName = "EndConnectionTree_Tab3";
            // Called last, after BaseImagePath and BaseImageName are assigned, so the default
            // images are set with both already in place.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
