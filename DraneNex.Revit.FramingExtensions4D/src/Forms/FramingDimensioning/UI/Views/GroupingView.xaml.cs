using System.Windows.Controls;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for GroupingView.xaml
/// </summary>
public partial class GroupingView : UserControl
{
    /// <summary>
    /// Holds the grouping panel; all logic is in its bindings.
    /// </summary>
    public GroupingView()
    {
        InitializeComponent();
    }
}
