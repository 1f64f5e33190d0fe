namespace DraneNex.Wpf.Styles
{
    /// <summary>
    /// Constructing one loads this styles assembly ahead of the first screen that uses it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
