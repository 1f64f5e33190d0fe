using System.Windows.Controls;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for SplitDimensionsView.xaml
/// </summary>
public partial class SplitDimensionsView : UserControl
{
    /// <summary>
    /// Holds the split dimensions panel; all logic is in its bindings.
    /// </summary>
    public SplitDimensionsView()
    {
        InitializeComponent();
    }
}
