/*
 * Shows the settings dialog and links its closing to the view model both ways. When the model
 * raises Close, the window closes with the given result. When the window itself starts the close,
 * it tells the model CloseView(false), sets the result to false and drops DataContext.
 */
using System.ComponentModel;
using System.Windows;
using DraneNex.Common.UI.ViewInitialization;
using DraneNex.Common.UI.ViewInitialization.ViewInitiliazers;
using DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for ConfigurationSettingsMainView.xaml
/// </summary>
public partial class ConfigurationSettingsMainView : Window
{
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
        : this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
    {
        InitializeComponent();
        viewInitializer.InitializeView(this);
        DataContext = viewModel;
        viewModel.Close += CloseView;
        Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        Closing -= ViewClosing;
        ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;

        ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
        DialogResult = false;
        DataContext = null;
    }

    private void CloseView(bool result)
    {
        // Detaching Closing before Close keeps ViewClosing from running, so the model's result is
        // not overwritten with false.
        Closing -= ViewClosing;
        ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
        DialogResult = result;
        Close();
    }
}
