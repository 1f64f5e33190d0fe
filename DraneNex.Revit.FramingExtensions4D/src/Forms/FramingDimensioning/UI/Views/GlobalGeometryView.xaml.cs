using System.Windows.Controls;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for GlobalGeometryView.xaml
/// </summary>
public partial class GlobalGeometryView : UserControl
{
    /// <summary>
    /// Holds the global geometry panel; all logic is in its bindings.
    /// </summary>
    public GlobalGeometryView()
    {
        InitializeComponent();
    }
}
