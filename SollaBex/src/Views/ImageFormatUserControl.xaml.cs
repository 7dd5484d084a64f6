using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SollaBex.Model.PaintCode;
using SollaBex.Model;
using GalaSoft.MvvmLight.Messaging;
using NativeInterface;
using static NativeInterface.Ptp;

namespace SollaBex.Views
{
    public partial class ImageFormatUserControl : UserControl
    {
        #region private members

        List<PropertyButton> _jpgButtons;
        List<PropertyButton> _rawButtons;

        /// <summary>
        /// reference to the thing that has all our property values
        /// </summary>
        NativeInterface.PtpProperty _parentProperty;

        #endregion

        public ImageFormatUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Becuase this control is used in 2 places with different values, I needed a way to send it data for population
        /// </summary>
        /// <param name="property"></param>
        public void LoadButtons(NativeInterface.PtpProperty property)
        {
            // A null property leaves the controls and the stored property exactly as they were.
            if (property == null) { return; }
            _parentProperty = property;

            // this is kind of tricky. The values we have stored in the property don;t have size information. Because the image is the same size with or with out a qoality or format setting,
            // but can have varying numbers of images taken with that format and qoality setting. So, we have to set a dummy value up for the images. 
            // the plan here is to add our buttons to a grid, so they can be placed anywhere, and won't cause excessive white space.

            int[] rawFormats;
            int[] jpgFormats;

            // 6 asks for the raw formats
            if (Ptp.GetPossibleImageFormats(6, out rawFormats) == Ptp.PTP_RC_OK && rawFormats != null && rawFormats.Length > 0)
            {
                // populate the RAW buttons in the grid
                oRawValuesGrid.ColumnDefinitions.Clear();
                oRawValuesGrid.RowDefinitions.Clear();
                oRawValuesGrid.Children.Clear();

                int _columns = 3;
                for (int i = 0; i < _columns; i++)
                {
                    ColumnDefinition _col = new ColumnDefinition();
                    oRawValuesGrid.ColumnDefinitions.Add(_col);
                }

                // One row is needed for every started group of three. For example, 7 formats give
                // ceil(7/3) = 3 rows, with the last row holding one button.
                int _rows = Convert.ToInt32(Math.Ceiling((double)rawFormats.Length / _columns));
                for (int i = 0; i < _rows; i++)
                {
                    RowDefinition _row = new RowDefinition();
                    oRawValuesGrid.RowDefinitions.Add(_row);
                }

                // This list is rebuilt on each load so that only the buttons from this load are
                // matched on click and rehighlighted.
                _rawButtons = new List<PropertyButton>();

                // grab our current value to figure out what button to highlight.
                // this gets updated to -1 if our value is not raw
                uint CurrentRawFormatIndex;
                ushort rcCurrentRawFormat = Ptp.GetCurrentRawFormat(out CurrentRawFormatIndex);
                int _currentRawFormatIndex = (int)CurrentRawFormatIndex;
                // On a failed read, -1 is used so that no listed format matches and nothing is
                // highlighted. The out value cannot be relied on after a failure.
                if (rcCurrentRawFormat != PTP_RC_OK) { _currentRawFormatIndex = -1; }

                for (int i = 0; i < rawFormats.Length; i++)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_TRACE, $"Raw Type: {rawFormats[i]}");

                    // create an item for each choice. This can be raw+*
                    object _value = PropertyVisual.Visual(_parentProperty.PropertyCode, _parentProperty.Name, (uint)rawFormats[i], new Size(200, 200), isHighlighted: false, isDisabled: false);
                    PropertyButton _button = new PropertyButton();

                    // The visual is either text or a bitmap. Any other type leaves the button
                    // blank, although it still works.
                    if (_value.GetType().Equals(typeof(string)))
                    {
                        _button.oTextBlock.Text = (string)_value;
                    }
                    else if (_value.GetType().Equals(typeof(System.Windows.Media.Imaging.WriteableBitmap)))
                    {
                        _button.oImage.Source = (System.Windows.Media.ImageSource)_value;
                    }

                    _button.Tag = rawFormats[i];
                    _button.oButton.Click += RawImageFormatButton_Click;

                    _button.Height = 40;
                    _button.Margin = new Thickness(1);

                    // figure out where to put and stick it in the grid
                    // to get a 0 based index of row use _index / _cols
                    // to get 0 based index of column use = _index - (_cols * Row)
                    int _r = i / _columns;
                    int _c = i - (_r * _columns);

                    Grid.SetRow(_button, _r);
                    Grid.SetColumn(_button, _c);
                    oRawValuesGrid.Children.Add(_button);
                    _rawButtons.Add(_button);

                    if (rawFormats[i] == _currentRawFormatIndex)
                    {
                        SetButtonHighlighted(_button, true);
                        // This gives a rough row position, assuming 40 pixels per row, which
                        // matches the button height, minus 20. For example, row 5 gives 180. The
                        // panel scrolls only when that position is past half the viewport, and
                        // then to 100 above it, which places the row near the middle. ActualHeight
                        // is 0 before the first layout pass, so in that case any row after the
                        // first triggers a scroll.
                        int _listOffsetYPosition = _r * 40 - 20;
                        if (_listOffsetYPosition > oRawScrollView.ActualHeight / 2)
                        {
                            // we're past the middle, so lets move the scrollbar down a little bit so the highlighted value in the middle.
                            oRawScrollView.ScrollToVerticalOffset(_listOffsetYPosition - 100);
                        }
                    }
                }
            }

            // 1 asks for the jpg formats
            if (Ptp.GetPossibleImageFormats(1, out jpgFormats) == Ptp.PTP_RC_OK && jpgFormats != null && jpgFormats.Length > 0)
            {
                // populate the JPG buttons in the grid
                oJpgValuesGrid.ColumnDefinitions.Clear();
                oJpgValuesGrid.RowDefinitions.Clear();
                oJpgValuesGrid.Children.Clear();

                int _columns = 3;
                for (int i = 0; i < _columns; i++)
                {
                    ColumnDefinition _col = new ColumnDefinition();
                    oJpgValuesGrid.ColumnDefinitions.Add(_col);
                }

                int _rows = Convert.ToInt32(Math.Ceiling((double)jpgFormats.Length / _columns));
                for (int i = 0; i < _rows; i++)
                {
                    RowDefinition _row = new RowDefinition();
                    oJpgValuesGrid.RowDefinitions.Add(_row);
                }

                _jpgButtons = new List<PropertyButton>();

                // grab our current value to figure out what button to highlight.
                // this gets updated to -1 if our value is not JPG
                uint uiCurrentJpgFormat;
                ushort rcCurrentJpgFormat = Ptp.GetCurrentJpgFormat(out uiCurrentJpgFormat);
                int _currentJpgFormat = (int)uiCurrentJpgFormat;
                if (rcCurrentJpgFormat != PTP_RC_OK) { _currentJpgFormat = -1; }

                for (int i = 0; i < jpgFormats.Length; i++)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_TRACE, $"Jpg Type: {jpgFormats[i]}");

                    // create an item for each choice. This can be raw+*
                    object _value = PropertyVisual.Visual(_parentProperty.PropertyCode, _parentProperty.Name, (uint)jpgFormats[i], new Size(200, 200), isHighlighted: false, isDisabled: false);
                    PropertyButton _button = new PropertyButton();

                    if (_value.GetType().Equals(typeof(string)))
                    {
                        _button.oTextBlock.Text = (string)_value;
                    }
                    else if (_value.GetType().Equals(typeof(System.Windows.Media.Imaging.WriteableBitmap)))
                    {
                        _button.oImage.Source = (System.Windows.Media.ImageSource)_value;
                    }

                    _button.Tag = jpgFormats[i];
                    // JPG buttons share the raw click handler. The handler tells the two kinds
                    // apart by checking which list holds the button, so both lists must be filled
                    // before a click can be handled correctly.
                    _button.oButton.Click += RawImageFormatButton_Click;

                    _button.Height = 40;
                    _button.Margin = new Thickness(1);

                    // figure out where to put and stick it in the grid
                    // to get a 0 based index of row use _index / _cols
                    // to get 0 based index of column use = _index - (_cols * Row)
                    int _r = i / _columns;
                    int _c = i - (_r * _columns);

                    Grid.SetRow(_button, _r);
                    Grid.SetColumn(_button, _c);
                    oJpgValuesGrid.Children.Add(_button);
                    _jpgButtons.Add(_button);

                    if (jpgFormats[i] == _currentJpgFormat)
                    {
                        SetButtonHighlighted(_button, true);
                        int _listOffsetYPosition = _r * 40 - 20;
                        if (_listOffsetYPosition > oJpgScrollView.ActualHeight / 2)
                        {
                            // we're past the middle, so lets move the scrollbar down a little bit so the highlighted value in the middle.
                            oJpgScrollView.ScrollToVerticalOffset(_listOffsetYPosition - 100);
                        }
                    }
                }
            }
        }

        void RawImageFormatButton_Click(object sender, RoutedEventArgs e)
        {
            // this is kind of tricky. We have to get both the jpg and raw format values and update them at once, but don't know what to use for any value we are not changing. 
            // we have to read the current format values and use the ones that aren't changing based on our current value
            uint jpgFormat;
            uint rawFormat;

            ushort resultRaw = Ptp.GetCurrentRawFormat(out rawFormat);
            ushort resultJpg = Ptp.GetCurrentJpgFormat(out jpgFormat);
            // Both current values must be read successfully before writing, because the set call
            // always sends the raw and JPG values as a pair. If either read fails, nothing is
            // sent, since the unchanged half would be unknown.
            if (resultRaw != PTP_RC_OK || resultJpg != PTP_RC_OK)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, "ImageFormatUserControl.cs : RawImageFormatButton_Click : Unable to get imageformat");
                return;
            }

            // figure out which button that held the value so it can be highlighted
            PropertyButton _parent = (PropertyButton)((System.Windows.Controls.Button)sender).Parent;
            int _newValue = Convert.ToInt32(_parent.Tag);

            // List membership decides which half of the pair changes. A button in neither list
            // leaves both values as read, so the camera receives its current pair unchanged.
            if (_rawButtons != null && _rawButtons.Contains(_parent))
            {
                // Pressing the already-selected raw value returns early, so the camera is never
                // asked to set a value it already has.
                if (_newValue == rawFormat)
                {
                    // no change, so nothing to do here.
                    return;
                }
                else
                {
                    // we change raw, but not jpg
                    rawFormat = (uint)_newValue;
                }
            }
            else if (_jpgButtons != null && _jpgButtons.Contains(_parent))
            {
                if (_newValue == jpgFormat)
                {
                    // no change, so nothing to do here.
                    return;
                }
                else
                {
                    // we change jpg, but not raw
                    jpgFormat = (uint)_newValue;
                }
            }

            // Highlighting is not updated here. It changes only when the camera reports the
            // property change through the messages registered in UserControl_Loaded.
            Camera.Instance.SetFormatValues(jpgFormat, rawFormat);
        }

        public void SetButtonHighlighted(PropertyButton button, bool isHighlighted)
        {
            if (isHighlighted)
            {
                button.oButton.Style = (Style)Application.Current.Resources["ButtonHighlighted"];
            }
            else
            {
                button.oButton.Style = (Style)Application.Current.Resources["MainButton"];
            }
        }

        private void UpdateButtonHighlights()
        {
            // read the current format values so we know which buttons to highlight
            uint jpgFormat;
            uint rawFormat;

            ushort resultRaw = Ptp.GetCurrentRawFormat(out rawFormat);
            ushort resultJpg = Ptp.GetCurrentJpgFormat(out jpgFormat);
            if (resultRaw != PTP_RC_OK || resultJpg != PTP_RC_OK)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, "ImageFormatUserControl.cs : UpdateButtonHighlights :  Unable to get imageformat");
                return;
            }

            // A list that was never built is skipped; this happens when LoadButtons skipped a grid
            // because its format query failed or returned an empty array.
            if (_rawButtons == null && _jpgButtons == null)
            {
                return;
            }

            foreach (PropertyButton _button in _rawButtons ?? new List<PropertyButton>())
            {
                SetButtonHighlighted(_button, (int)rawFormat == Convert.ToInt32(_button.Tag));
            }
            foreach (PropertyButton _button in _jpgButtons ?? new List<PropertyButton>())
            {
                SetButtonHighlighted(_button, (int)jpgFormat == Convert.ToInt32(_button.Tag));
            }
        }

        private void Success_Click(object sender, RoutedEventArgs e)
        {
            // The value 0 is only a payload. Whatever listens for the token does the closing.
            Messenger.Default.Send(0, MessageKeys.HidePropertyValuesKey);
        }

        /// <summary>
        /// When this is loaded, make sure we are listening for the message for our property changing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Messenger.Default.Register<NativeInterface.PtpProperty>(this, MessageKeys.FormatEventId(NativeInterface.PtpProperty.ImageFormatPropertyCode()), UpdateCurrentValue);
            // These extra property codes are listened for only on fuj cameras. A change to any of
            // them causes every highlight to be re-read from the camera.
            if (Ptp.CameraManufacturer == NativeInterface.CameraManufacturerValues.fuj)
            {
                Messenger.Default.Register<NativeInterface.PtpProperty>(this, MessageKeys.FormatEventId((uint)FujiProperty.ImageSize), UpdateCurrentValue);
                Messenger.Default.Register<NativeInterface.PtpProperty>(this, MessageKeys.FormatEventId((uint)FujiProperty.RawCompression), UpdateCurrentValue);
            }
        }

        /// <summary>
        /// Make sure we are not listening for the message so we don't do things when design time
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // All registrations for this instance are removed at once. UserControl_Loaded
            // registers them again when the control is loaded, so showing the control again does
            // not add duplicate handlers.
            Messenger.Default.Unregister(this);
        }

        private void UpdateCurrentValue(NativeInterface.PtpProperty obj)
        {
            // The message's property is not used, because both current formats are read again from
            // the camera instead.
            UpdateButtonHighlights();
        }
    }
}
