/*
 * Shows the dimension configuration dialog and calls the view model's Load once the window has
 * loaded. When the model raises Close, the window closes with that result. A close started from
 * the window reports CloseView(false) to the model, sets the result to false and clears
 * DataContext. A close from the model detaches that handler first, so its result stands.
 */
using System;
using System.ComponentModel;
using System.Windows;
using DraneNex.Common.UI.ViewInitialization;
using DraneNex.Common.UI.ViewInitialization.ViewInitiliazers;
using DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using DraneNex.Wpf.Preload;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for DimensionConfigurationMainView.xaml
/// </summary>
public partial class DimensionConfigurationMainView : Window
{
    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
        : this(viewModel, new EmptyViewInitializer())
    {
    }

    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel,
        IViewInitializer              viewInitializer)
    {
        Preloader.Load();
        InitializeComponent();
        viewInitializer.InitializeView(this);
        DataContext = viewModel;
        Loaded += Load;
        viewModel.Close += CloseView;
        Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        Closing -= ViewClosing;
        ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;

        ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);
        DialogResult = false;
        // Cleared last, because the lines above still cast DataContext to reach the model.
        DataContext = null;
    }

    private void CloseView(bool result)
    {
        Closing -= ViewClosing;
        ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
        DialogResult = result;
        Close();
    }

    private void Load(object sender, EventArgs args)
    {
        // Unsubscribing here makes the model's Load run only once, even if Loaded is raised again.
        Loaded -= Load;
        ((DimensionConfigurationMainViewModel)DataContext).Load();
    }
}
