using System.Windows;

namespace DraneNex.Common.UI.ViewInitialization
{
    /// <summary>
    /// Sets a view up after its components are initialized.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
