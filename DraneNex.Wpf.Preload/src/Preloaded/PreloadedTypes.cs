// The types that Preloader constructs to load their parts ahead of the first screen. Each is
// constructed for that alone, so none holds more than its constructor.

namespace DraneNex.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace DraneNex.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace DraneNex.Wpf.Common
{
    public class Preload
    {
    }
}

namespace Ac.WpfControls
{
    /// <summary>
    /// Up-down control for integer values.
    /// </summary>
    public class IntegerUpDown
    {
    }
}

namespace DraneNex.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace DraneNex.Wpf.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}

namespace DraneNex.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
