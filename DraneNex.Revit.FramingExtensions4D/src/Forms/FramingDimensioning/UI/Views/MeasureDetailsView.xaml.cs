using System.Windows.Controls;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureDetailsView.xaml
/// </summary>
public partial class MeasureDetailsView : UserControl
{
    /// <summary>
    /// Holds the measure details panel; all logic is in its bindings.
    /// </summary>
    public MeasureDetailsView()
    {
        InitializeComponent();
    }
}
