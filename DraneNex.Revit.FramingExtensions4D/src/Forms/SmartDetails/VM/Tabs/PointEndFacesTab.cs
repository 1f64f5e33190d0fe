/*
 * Sets up a tab view model on the mouse-move image tab base: the four weak delegates go straight
 * to the base, then the tab gets its tag and a packed image for end faces.
 */
using DraneNex.CommonControls.UI.TreeConfiguration.Classes;
using DraneNex.Revit.FramingExtensions4D.Classes.Utils;
using DraneNex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace DraneNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
  public class PointEndFacesTab : MouseMoveChangeImageTabBase
  {
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(System.IntPtr hObject);

    public PointEndFacesTab(
      WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, 
      WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, 
      WeakFunc<bool> canAddTab, 
      WeakFunc<bool> canRemoveTab)
      : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
      TAG = nameof(PointEndFacesTab);
      // Only the file name passes through the localizer; the folder in this assembly's pack URI
      // stays fixed.
      TabInnerImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
    }
  }
}
