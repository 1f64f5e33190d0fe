/*
 * Shows a dialog bound to a details view model and closes it when the model raises Close, passing
 * the model's boolean on as the dialog result.
 */
using System.ComponentModel;
using System.Windows;
using DraneNex.Common.UI.ViewInitialization;
using DraneNex.Common.UI.ViewInitialization.ViewInitiliazers;
using DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using DraneNex.Wpf.Preload;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for ConfigurationSelectionMainView.xaml
/// </summary>
public partial class ConfigurationSelectionMainView : Window
{
    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
        : this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
    {
        Preloader.Load();
        InitializeComponent();
        viewInitializer.InitializeView(this);
        DataContext = viewModel;
        // Both handlers cast DataContext to ConfigurationSelectionMainViewModel, so the model
        // passed in must be that type or the casts throw.
        viewModel.Close += CloseView;
        Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
    }

    private void CloseView(bool result)
    {
        ((ConfigurationSelectionMainViewModel)DataContext).Close -= this.CloseView;
        DialogResult = result;
        Close();
    }
}
