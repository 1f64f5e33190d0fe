/*
 * Defines a plain tree tab whose caption and tag come from the caller, without the hover image
 * handling of MouseMoveChangeImageTabBase.
 */
using DraneNex.CommonControls.UI.TreeConfiguration.Classes;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }

    }
}
