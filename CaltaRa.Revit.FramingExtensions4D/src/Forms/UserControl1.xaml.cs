/*
 * Code-behind for a WPF window, despite the control-style name, that exposes one bindable
 * frame-end type. Setting EndType always raises PropertyChanged, even when the value is unchanged.
 */
using System.Windows;
using System.Windows.Controls;

using System.ComponentModel;
using System.Runtime.CompilerServices;
using CaltaRa.Revit.FramingExtensions4D.FramingJoins;

namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, INotifyPropertyChanged
    {
        #region Bindings

        /// <summary>
        /// Raises a notification on every assignment, with no equality check, so bindings refresh
        /// even for repeated values.
        /// </summary>
        public FrameEndType EndType { get => _endType; set 
            { 
                _endType = value; 
                RaisePropertyChanged(nameof(EndType));
            } }

        /// <summary>
        /// The initial end type shown before anything is bound or set.
        /// </summary>
        private FrameEndType _endType = FrameEndType._0Y2X;


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Takes the property name as a string, so callers pass nameof to keep the name in step
        /// with the property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        public UserControl1()
        {
            InitializeComponent();
        }
    }
}
