/*
 * Runs a tool window whose width toggles between an expanded width, measured after its first real
 * resize, and a narrow 59-unit strip. A collapse button taken from the control template switches
 * the width, the arrow icon and the title. SetStartAsCollapsed can ask for the narrow state before
 * the expanded width is known, and OnWindowSizeChanged applies it once that width is stored. Once
 * the native handle exists, the window asks for square corners and hides its minimize and maximize
 * buttons.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using DraneNex.Wpf.Preload;
using DraneNex.Wpf.Styles.Controls;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

public partial class CollapsableAsyncMainView : Window
{
    /// <summary>
    /// Passed by reference to DwmSetWindowAttribute. The underlying type is int, which is why
    /// sizeof(int) is the data size.
    /// </summary>
    private enum DwmWindowCornerPreference
    {
        DWMWCP_DEFAULT    = 0,
        DWMWCP_DONOTROUND = 1,
        DWMWCP_ROUND      = 2,
        DWMWCP_ROUNDSMALL = 3
    }

    [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
    private static extern int DwmSetWindowAttribute(
        IntPtr                   hwnd,
        int                      attr,
        ref DwmWindowCornerPreference data,
        int                      dataSize);

    private double _widthCollapsed = 59;

    /// <summary>
    /// Stays 0 until the first qualifying resize. It guards that one-time setup and is the width
    /// restored on expand.
    /// </summary>
    private double _widthOnStart;
    private string _title       = string.Empty;
    private bool   _startCollapsed;

    public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
    {
        _title = title;
        Preloader.Load();
        InitializeComponent();
        DataContext = viewModel;
        SizeChanged += OnWindowSizeChanged;
        SourceInitialized += OnSourceInitialized;
    }

    private void OnSourceInitialized(object sender, EventArgs e)
    {
        // The window handle exists only from SourceInitialized on, so the corners cannot be set in
        // the constructor.
        IntPtr hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
        SetWindowSharpCorners(hwnd);
    }

    private void SetWindowSharpCorners(IntPtr hwnd)
    {
        DwmWindowCornerPreference preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
        DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(int));
    }

    /// <summary>
    /// The sender sits in the window's control template, so its templated parent is the window to
    /// close.
    /// </summary>
    private void OnCloseClick(object sender, RoutedEventArgs e)
        => ((Window)((FrameworkElement)sender).TemplatedParent).Close();

    protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
    {
        double width = e.NewSize.Width;
        double previousWidth = e.PreviousSize.Width;

        // The first SizeChanged, with a previous width of 0, is skipped. A later one, say from 400
        // to 420, stores 420. Setting Width below raises SizeChanged again, but the stored width
        // keeps this block from running twice.
        if (_widthOnStart == 0 && previousWidth != 0)
        {
            _widthOnStart = width;
            // Height keeps following the content while the width is pinned to the stored value.
            SizeToContent = SizeToContent.Height;

            Width = width;

            if (_startCollapsed)
            {
                SetStartAsCollapsed();
                // SetStartAsCollapsed sets the flag again, so it is cleared only after that call
                // returns.
                _startCollapsed = false;
            }
        }
    }

    public override void OnApplyTemplate()
    {
        if (GetTemplateChild("btnCollapse") is Button btnCollapse)
        {
            btnCollapse.Click += btnCollapseClick;
        }

        base.OnApplyTemplate();
    }

    /// <summary>
    /// May be called before the window is laid out; the width then stays until the first resize
    /// has stored the expanded width, and the flag keeps the collapse pending until then.
    /// </summary>
    public void SetStartAsCollapsed()
    {
        _startCollapsed = true;

        var btn = (Button)GetTemplateChild("btnCollapse");
        if (_widthOnStart != 0)
        {
            Width = _widthCollapsed;
        }

        if (btn is not null)
        {
            ((XamlImage)btn.Content).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
        }
    }

    /// <summary>
    /// For example, 58.5 counts as collapsed but 60 does not, because the difference must be below
    /// 1.
    /// </summary>
    public bool IsCollapsed() => Math.Abs(Width - _widthCollapsed) < 1;

    private void btnCollapseClick(object sender, RoutedEventArgs e)
    {
        // Same tolerance as IsCollapsed: a width only near the collapsed value, such as 59.4,
        // still counts as collapsed, so clicking expands it.
        if (IsCollapsed())
        {
            Width = _widthOnStart;
            ((XamlImage)((Button)sender).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
            Title = _title;
        }
        else
        {
            Width = _widthCollapsed;
            ((XamlImage)((Button)sender).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            Title = "";
        }
    }

    protected override void OnSourceInitialized(EventArgs e)
    {
        base.OnSourceInitialized(e);
        // The base call raises SourceInitialized, so the corner handler runs before the buttons
        // are hidden.
        this.HideMinimizeAndMaximizeButtons();
    }
}
