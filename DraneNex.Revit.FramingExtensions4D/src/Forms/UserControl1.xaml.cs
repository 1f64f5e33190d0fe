/*
 * Window code-behind that exposes EndType for binding, starting at
 * FramingJoins.FrameEndType._0Y2X. Its setter raises PropertyChanged named "EndType" on every
 * assignment, even when the value is unchanged, so bound controls always re-read it.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace DraneNex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, INotifyPropertyChanged
    {

        public FramingJoins.FrameEndType EndType
        {
            get => _endType;
            set
            {
                _endType = value;
                // The literal must match the property name exactly, or bindings will not react.
                RaisePropertyChanged("EndType");
            }
        }

        FramingJoins.FrameEndType _endType = FramingJoins.FrameEndType._0Y2X;

        public UserControl1()
        {
            this.InitializeComponent();

        }


        public event PropertyChangedEventHandler? PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // take a copy to prevent thread issues
            PropertyChangedEventHandler? handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
