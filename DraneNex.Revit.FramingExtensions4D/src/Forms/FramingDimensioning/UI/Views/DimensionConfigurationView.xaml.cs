/*
 * Loads the markup of this user control; the code-behind holds nothing beyond that call.
 */
using System.Windows.Controls;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for DimensionConfigurationView.xaml
/// </summary>
public partial class DimensionConfigurationView : UserControl
{
    public DimensionConfigurationView()
    {
        InitializeComponent();
    }
}
