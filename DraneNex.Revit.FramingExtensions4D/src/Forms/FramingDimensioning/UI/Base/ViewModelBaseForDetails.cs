using System;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// A dialog's view model: it closes its view by raising Close with the dialog result.
    /// </summary>
    public abstract class ViewModelBaseForDetails
    {
        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
