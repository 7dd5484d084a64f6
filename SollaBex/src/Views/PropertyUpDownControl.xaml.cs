/*
 * Shows a property's name with up and down commands that step its camera value by one. LoadButtons
 * must be called first to store the property code that both commands read when they run.
 */
using SollaBex.Model;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using NativeInterface;
using System.Windows;
using System.Windows.Controls;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for PropertyUpDownControl.xaml
    /// </summary>
    public partial class PropertyUpDownControl : UserControl
    {
        uint _propertyCode = 0;

        public PropertyUpDownControl()
        {
            InitializeComponent();
            // Binds against the control itself, so bindings resolve to its own members such as
            // UpCommand and DownCommand.
            DataContext = this;
        }

        public void LoadButtons(PtpProperty property)
        {
            if (property is null || property.PropertyValueNames.Length == 0)
                return;

            _propertyCode = property.PropertyCode;
            oTitleLabel.Text = property.Name;
        }

        private void OnClose(object sender, RoutedEventArgs e)
        {
            Messenger.Default.Send(0, MessageKeys.HidePropertyValuesKey);
        }

        private RelayCommand _upCommand;
        public RelayCommand UpCommand
        {
            get
            {
                // Created on first access and then reused; the lambda reads _propertyCode each
                // time it runs, so it uses the code from the latest LoadButtons.
                return _upCommand
                    ?? (_upCommand = new RelayCommand(
                    () =>
                    {
                        Camera.IncrementProperty(_propertyCode, 1);
                    }));
            }
        }

        private RelayCommand _downCommand;
        public RelayCommand DownCommand
        {
            get
            {
                return _downCommand
                    ?? (_downCommand = new RelayCommand(
                    () =>
                    {
                        Camera.IncrementProperty(_propertyCode, -1);
                    }));
            }
        }

    }
}
