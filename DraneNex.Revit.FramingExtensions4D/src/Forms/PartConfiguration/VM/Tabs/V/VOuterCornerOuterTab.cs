/*
 * Defines the outer corner, outer sheathing tab, tagged like the other V corner tabs, with its
 * caption under the key globalCaptionOuterOutterSheating. Its images come from the
 * Outer-Corner-Outer-Sheating folder with the base name LConnectionTree_Tab3, and both are set
 * before SetDefaultImages builds the paths.
 */
using Ac.Mui;
using DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating"); //"Outer-Outer sheating"
            BaseImagePath =
                "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
