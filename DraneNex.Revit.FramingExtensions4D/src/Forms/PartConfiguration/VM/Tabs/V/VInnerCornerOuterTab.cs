/*
 * Defines the inner corner, outer sheathing tab, tagged like the other V corner tabs. It takes its
 * images from the Inner-Corner-Outer-Sheating folder with the base name LConnectionTree_Tab4, and
 * both are set before SetDefaultImages builds the paths.
 */
using Ac.Mui;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating"); //Inner-Outer sheating"
            BaseImagePath = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";

            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
