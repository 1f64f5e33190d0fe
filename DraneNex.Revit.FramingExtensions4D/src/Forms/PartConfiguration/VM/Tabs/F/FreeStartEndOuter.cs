/*
 * Sets up the outer sheathing tab for start-end connections. The constructor assigns the tag,
 * caption, folder and base image name, then builds the default images.
 */
using Ac.Mui;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            TAG = "PartEndConnectionSettingsTab";
            // The caption comes from a localization lookup by key, so the visible text follows the
            // active language.
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";
            // Runs only after BaseImagePath and BaseImageName hold this tab's values.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
