/*
 * Creates the user control from its XAML and defines nothing else in code.
 */
using System.Windows.Controls;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureNearDetailsView.xaml
/// </summary>
public partial class MeasureNearDetailsView : UserControl
{
    public MeasureNearDetailsView()
    {
        InitializeComponent();
    }
}
