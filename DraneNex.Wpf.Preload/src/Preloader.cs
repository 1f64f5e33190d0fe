using Ac.WpfControls;
using DraneNex.Microsoft.Xaml.Behaviors.Media;
using TextChangedBehavior = DraneNex.TreeListViewControl.TreeListViewCustom.TextChangedBehavior;

namespace DraneNex.Wpf.Preload
{
    /// <summary>
    /// Each call here exists only for its side effect of loading an assembly and its resources
    /// early; the created objects are discarded, so removing a line moves that load cost onto the
    /// first screen using it.
    /// </summary>
    public static class Preloader
    {
        //  Load main WPF resources preliminarily
        public static void Load()
        {
            //  WPF styles
            new Extensions.WpfStylesPreload();
            // Two distinct WpfStylesPreload types, resolved by namespace; both are needed.
            new Styles.WpfStylesPreload();

            //  DraneNex.Wpf.Controls
            new Controls.Preload();
            //  DraneNex.Wpf.Common
            new Common.Preload();
            //  Custom integer up-down control
            new IntegerUpDown();
            //  Preload TreeListViewControl behavior
            new TextChangedBehavior();
            //  Preload tooltip help window objects
            new HelpWindow.ToolTipModlessWindow.HelpItem();
            //  Preload Behaviors.Media
            new PlaySoundAction();
            //  Preload for Telemetry
            DataAnalytics.TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
