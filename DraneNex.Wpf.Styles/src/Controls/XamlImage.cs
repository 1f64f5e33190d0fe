using System.Windows.Controls;

namespace DraneNex.Wpf.Styles.Controls
{
    /// <summary>
    /// An icon drawn by its template, which the screens swap through resource references.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
