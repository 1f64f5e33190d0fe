/*
 * Builds the user control from its markup and makes its OrderedMeasureDetails element both a drag
 * source and a drop target for the GongSolutions drag-and-drop library.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

public partial class MeasureRuleCommonSettingsView : UserControl
{
    public MeasureRuleCommonSettingsView()
    {
        InitializeComponent();
        
        DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
        DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
    }
}
