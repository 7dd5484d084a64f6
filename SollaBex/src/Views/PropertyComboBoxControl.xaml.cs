/*
 * Shows a property's value names in a combo box and sends the chosen value to the camera.
 * LoadButtons fills the list and selects the current value, OnSelectionChanged maps the selected
 * 0-based index back to a 1-based value, and closing sends a message asking for the values panel
 * to be hidden.
 */
using SollaBex.Model;
using GalaSoft.MvvmLight.Messaging;
using NativeInterface;
using System.Windows;
using System.Windows.Controls;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for PropertyComboBoxControl.xaml
    /// </summary>
    public partial class PropertyComboBoxControl : UserControl
    {
        uint _propertyCode = 0;

        public PropertyComboBoxControl()
        {
            InitializeComponent();
        }

        public void LoadButtons(PtpProperty property)
        {
            if (property is null || property.PropertyValueNames.Length == 0)
                return;

            _propertyCode = property.PropertyCode;
            oTitleLabel.Text = property.Name;
            // Unhooked while the list is refilled and selected, so filling does not send values to
            // the camera, and hooked once again after.
            oComboBox.SelectionChanged -= OnSelectionChanged;
            oComboBox.Items.Clear();
            foreach (var propertyValueName in property.PropertyValueNames)
            {
                oComboBox.Items.Add(propertyValueName.name);
            }
            // Values are 1-based while indexes start at 0: IntValue 3 selects item 2, and IntValue
            // 0 yields -1, which leaves nothing selected.
            oComboBox.SelectedIndex = (int)property.IntValue - 1;
            oComboBox.SelectionChanged += OnSelectionChanged;
        }

        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Camera.SetProperty(_propertyCode, (uint)(oComboBox.SelectedIndex + 1));
        }

        private void OnClose(object sender, RoutedEventArgs e)
        {
            Messenger.Default.Send(0, MessageKeys.HidePropertyValuesKey);
        }
    }
}
