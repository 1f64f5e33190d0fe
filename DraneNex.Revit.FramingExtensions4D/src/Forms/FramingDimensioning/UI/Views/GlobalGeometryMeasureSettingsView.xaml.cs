/*
 * Code-behind that only builds the control's XAML content, with no further behaviour here.
 */
using System.Windows.Controls;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for GlobalGeometryMeasureSettingsView.xaml
/// </summary>
public partial class GlobalGeometryMeasureSettingsView : UserControl
{
    public GlobalGeometryMeasureSettingsView()
    {
        InitializeComponent();
    }
}
