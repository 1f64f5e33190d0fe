/*
 * Defines the outer corner, inner sheathing tab, tagged like the other V corner tabs. Its images
 * come from the Outer-Corner-Inner-Sheating folder with the base name LConnectionTree_Tab1, and
 * both are set before SetDefaultImages builds the paths.
 */
using Ac.Mui;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating"); //"Outer-Inner sheating"
            BaseImagePath =
                "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
