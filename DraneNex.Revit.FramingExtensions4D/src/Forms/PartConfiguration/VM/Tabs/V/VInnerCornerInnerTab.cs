/*
 * Defines the inner corner, inner sheathing tab. All four V corner tabs share the tag
 * PartConnectionSettingsWithSecondaryTab and differ in caption key, image folder and base name,
 * which here is LConnectionTree_Tab2. SetDefaultImages runs after these are set.
 */
using Ac.Mui;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating"); //Inner-inside sheating"
            BaseImagePath = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
