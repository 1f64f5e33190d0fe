/*
 * Builds the side-faces tab the same way: the add, remove, can-add and can-remove delegates pass
 * unchanged to the base, and the constructor sets the tag and the localized image.
 */
using DraneNex.CommonControls.UI.TreeConfiguration.Classes;
using DraneNex.Revit.FramingExtensions4D.Classes.Utils;
using DraneNex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace DraneNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
  public class PointSideFacesTab : MouseMoveChangeImageTabBase
  {
    /// <summary>
    /// Imports the Windows GDI call that releases a GDI object handle, such as a bitmap handle, and
    /// returns true on success.
    /// </summary>
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(System.IntPtr hObject);

    public PointSideFacesTab(
      WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, 
      WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, 
      WeakFunc<bool> canAddTab, 
      WeakFunc<bool> canRemoveTab)
      : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
      TAG = nameof(PointSideFacesTab);
      TabInnerImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
    }
  }
}
