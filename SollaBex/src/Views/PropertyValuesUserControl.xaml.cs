/*
 * Lays out a property's values as a grid of buttons in a scroll view, scrolling toward the current
 * value. One LoadButtons overload builds a PropertyButton with a view model per camera value and
 * subscribes to change messages for that property code, so OnPropertyChanged can re-highlight the
 * matching button. The other builds plain buttons from parallel value and title lists, keeps them
 * in _propertyButtonList, and on click restyles them and raises ButtonClicked with the chosen
 * value and title. OnClose drops every message subscription of this control and asks for the panel
 * to be hidden.
 */
using SollaBex.Model;
using SollaBex.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using NativeInterface;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for PropertyValuesUserControl.xaml
    /// </summary>
    /// 

    public partial class PropertyValuesUserControl : UserControl
    {
        /// <summary>
        /// Filled by the property overload and read by OnPropertyChanged; the list overload resets
        /// it to empty.
        /// </summary>
        List<PropertyButtonValueViewModel> _propertyButtonValueViewModelList;
        List<Button> _propertyButtonList;

        /// <summary>
        /// Raised with a clicked button's Tag value and its text.
        /// </summary>
        public delegate void ButtonClickedDelegate(int value, string name);
        public event ButtonClickedDelegate ButtonClicked;

        public PropertyValuesUserControl()
        {
            InitializeComponent();
        }

        public void LoadButtons(PtpProperty property)
        {            
            // A null property or one with no value names leaves the current grid untouched.
            if (property is null || property.PropertyValueNames.Length == 0)
                return;

            // Clear anything that was there before
            oPropertyValuesGrid.RowDefinitions.Clear();
            oPropertyValuesGrid.ColumnDefinitions.Clear();
            oPropertyValuesGrid.Children.Clear();

            oTitleLabel.Text = property.Name;

            // Fix buttons with per row
            int numButtonsPerRow = 4;

            for (int j = 0; j < numButtonsPerRow; j++)
            {
                ColumnDefinition col = new ColumnDefinition();
                oPropertyValuesGrid.ColumnDefinitions.Add(col);
            }

            // Rows hold four buttons each and round up: 10 valid values give ceiling(2.5) = 3
            // rows.
            int numButtonRows = Convert.ToInt32(Math.Ceiling((double)property.numValidValues / numButtonsPerRow));
            for( int i = 0; i < numButtonRows; ++i)
            {
                RowDefinition row = new RowDefinition();
                oPropertyValuesGrid.RowDefinitions.Add(row);
            }

            int buttonIndex = 0;
            _propertyButtonValueViewModelList = new List<PropertyButtonValueViewModel>();
            foreach (var valueName in property.PropertyValueNames)
            {
                var propertyButton = new PropertyButton();
                propertyButton.Height = 40;
                propertyButton.Margin = new Thickness(1);

                PropertyButtonValueViewModel propertyButtonValueViewModel = new PropertyButtonValueViewModel(
                    property.PropertyCode,
                    valueName.value,
                    property.IntValue,
                    propertyButton);

                int rowIndex = buttonIndex / numButtonsPerRow;
                // Equals buttonIndex modulo the row size: index 9 with four per row lands in row
                // 2, column 1.
                int colIndex = buttonIndex - (rowIndex * numButtonsPerRow);
                buttonIndex++;
                Grid.SetRow(propertyButton, rowIndex);
                Grid.SetColumn(propertyButton, colIndex);                
                oPropertyValuesGrid.Children.Add(propertyButton);

                _propertyButtonValueViewModelList.Add(propertyButtonValueViewModel);

                // We only scroll the first time its loaded
                if( property.PropertyCode == 20483u && property.ValueName.Equals(valueName.name) ||
                    property.PropertyCode != 20483u && property.IntValue == valueName.value)
                {
                    // For property code 20483 the current value is matched by name, for other
                    // codes by numeric value. The offset aims half a button above the row: row 10
                    // gives 10 * 40 - 20 = 380, and it scrolls only past half the viewport's
                    // height, then to 100 less, 280.
                    int verticalOffset = rowIndex * 40 - 40 / 2;
                    if (verticalOffset > oScrollView.ActualHeight / 2)
                    {
                        oScrollView.ScrollToVerticalOffset(verticalOffset- 100);
                    }
                }
            }

            // Registers under a key formatted from the property code, so only changes to this
            // property reach OnPropertyChanged.
            Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(property.PropertyCode), OnPropertyChanged);
        }

        public void LoadButtons(List<int> buttonValues, List<string> buttonTitles, int currentValue, string title, int buttonsPerRow)
        {
            // Fixed panel and scroll view heights used when building from lists.
            oStackPanel.Height = 180;
            oScrollView.Height = 136;

            _propertyButtonList = new List<Button>();

            // Clear anything that was there before
            oPropertyValuesGrid.RowDefinitions.Clear();
            oPropertyValuesGrid.ColumnDefinitions.Clear();
            oPropertyValuesGrid.Children.Clear();

            oTitleLabel.Text = title;

            for (int j = 0; j < buttonsPerRow; j++)
            {
                ColumnDefinition col = new ColumnDefinition();
                oPropertyValuesGrid.ColumnDefinitions.Add(col);
            }

            int numButtonRows = Convert.ToInt32(Math.Ceiling((double)buttonValues.Count / buttonsPerRow));
            for (int i = 0; i < numButtonRows; ++i)
            {
                RowDefinition row = new RowDefinition();
                oPropertyValuesGrid.RowDefinitions.Add(row);
            }

            int buttonIndex = 0;
            _propertyButtonValueViewModelList = new List<PropertyButtonValueViewModel>();
            for(int i = 0; i < buttonValues.Count; ++i)
            {
                Button b = new Button();
                b.Content = buttonTitles[i];
                // Tag carries the value that OnButtonClicked casts back to int; titles and values
                // are paired by index, so buttonTitles needs at least as many entries as
                // buttonValues.
                b.Tag = buttonValues[i];
                b.Height = 40;
                b.Margin = new Thickness(1);
                b.Padding = new Thickness(0);
                b.Click += OnButtonClicked;

                int rowIndex = buttonIndex / buttonsPerRow;
                int colIndex = buttonIndex - (rowIndex * buttonsPerRow);
                buttonIndex++;
                Grid.SetRow(b, rowIndex);
                Grid.SetColumn(b, colIndex);
                oPropertyValuesGrid.Children.Add(b);
                
                // Scroll to the selected one
                if (buttonValues[i] == currentValue)
                {
                    // Same half-button offset as above, but scrolled to directly; the matching
                    // button also gets the accent style.
                    int verticalOffset = rowIndex * 40 - 40/2;
                    if (verticalOffset > oScrollView.ActualHeight / 2)
                    {
                        oScrollView.ScrollToVerticalOffset(verticalOffset);
                    }
                    b.Style = (Style)Application.Current.Resources["ButtonAccent"] ;
                }
                _propertyButtonList.Add(b);
            }
        }

        private void OnButtonClicked(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            if (!(button is null))
            {
                // Resets every list-built button to the plain style so only the clicked one keeps
                // the accent.
                foreach (var resetButton in _propertyButtonList)
                {
                    resetButton.Style = (Style)Application.Current.Resources["Button"];
                }

                button.Style = (Style)Application.Current.Resources["ButtonAccent"];
                ButtonClicked?.Invoke((int)button.Tag, button.Content as string);
            }
        }

        private void OnClose(object sender, RoutedEventArgs e)
        {
            // Unregister with only the recipient removes all of this control's registrations,
            // including the property-change subscription.
            Messenger.Default.Unregister(this);
            Messenger.Default.Send(0, MessageKeys.HidePropertyValuesKey);
        }

        private void OnPropertyChanged(PtpProperty property)
        {
            foreach (var propertyButtonValueViewModel in _propertyButtonValueViewModelList)
            {
                // Highlights only view models whose value equals the property's new value,
                // clearing the rest.
                propertyButtonValueViewModel.SetHighlighted(propertyButtonValueViewModel.PropertyValue == property.IntValue);
            }
        }
    }
}
