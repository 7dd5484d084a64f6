/*
 * View model for a single selectable value in a property's value list. It paints that value once
 * at construction, marks itself highlighted when the value matches the camera's current one, and
 * writes the value to the camera when pressed. Its constructor has no base call, so it uses the
 * base class's parameterless constructor, and none of the base messenger registrations or Update
 * logic run. It redeclares several base members, such as ButtonStyle and ButtonCommand, hiding the
 * base versions.
 */
using System;
using System.Linq;
using System.Timers;
using SollaBex.Views;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using NativeInterface;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using SollaBex.Utilities;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using SollaBex.Model.PaintCode;
using SollaBex.Model;

namespace SollaBex.ViewModel
{
    public class PropertyButtonValueViewModel : PropertyButtonViewModel
    {
        private uint mPropertyCode;
        private uint mPropertyValue;

        private Brush mPropertyBorderBrush = Brushes.Transparent;
        /// <summary>
        /// Starts as the unselected style; SetHighlighted swaps it and raises the change.
        /// </summary>
        private Style buttonStyle = (Style)Application.Current.Resources["MenuButtonStyle"];

        /// <summary>
        /// Always enabled and always in the normal font, unlike the field-backed base versions.
        /// </summary>
        public bool IsEnabled {
            get { return true; }
        }
        public FontStyle PropertyFontStyle
        {
            get { return FontStyles.Normal; }
        }
        public Brush PropertyBorderBrush
        {
            get { return mPropertyBorderBrush; }
            set
            {
                if (mPropertyBorderBrush == value)
                    return;
                mPropertyBorderBrush = value;
                RaisePropertyChanged("PropertyBorderBrush");
            }
        }
        public Style ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                if (buttonStyle == value)
                    return;
                buttonStyle = value;
                RaisePropertyChanged("ButtonStyle");
            }
        }
        /// <summary>
        /// Built lazily into the base class's mButtonCommand field. Each press writes this button's
        /// value for its property code, and asks for a change notification only in the Sony case
        /// below.
        /// </summary>
        public RelayCommand ButtonCommand
        {
            get
            {
                return mButtonCommand ??
                    (mButtonCommand = new RelayCommand(
                        () =>
                        {
                            bool sendNotification = false;
                            if (NativeInterface.Ptp.CameraManufacturer == CameraManufacturerValues.Sony)
                            {
                                // For Sony, these two codes also send the change notification.
                                if (mPropertyCode == 0x5013 || mPropertyCode == 0xd1a1)
                                    sendNotification = true;
                            }
                            Camera.SetProperty(mPropertyCode, mPropertyValue, sendNotification);
                        }));
            }
        }

        /// <summary>
        /// The paint size is four times the button's current rendered size, squared to the smaller
        /// side for certain property codes: a 50 by 30 button gives 200 by 120, then 120 by 120. A
        /// button not yet laid out has zero width and falls back to 200 by 200.
        /// </summary>
        public PropertyButtonValueViewModel(uint propertyCode, uint propertyValue, uint currentValue, PropertyButton propertyButton)
        {
            mButtonSize = new Size(propertyButton.ActualWidth * 4, propertyButton.ActualHeight * 4);
            propertyButton.DataContext = this;

            mPropertyCode = propertyCode;
            mPropertyValue = propertyValue;

            Size paintSize = mButtonSize;

            // limit White Balance/ Drive Mode image preview size 
            if (propertyCode == PtpProperty.WhiteBalancePropertyCode() ||
                propertyCode == PtpProperty.DriveModePropertyCode() ||
                propertyCode == PtpProperty.MeteringModePropertyCode() ||
                propertyCode == PropertyCode.Sony_Property_FocusArea ||
                propertyCode == 0xd1af)
            {
                double imageSize = Math.Min(paintSize.Width, paintSize.Height);
                paintSize = new Size(imageSize, imageSize);
            }

            if (paintSize.Width == 0)
                paintSize = new Size(200, 200);

            // The painter returns either text or a bitmap; any other type leaves both
            // PropertyString and PropertyImage unset.
            var visual = PropertyVisual.Visual(propertyCode, string.Empty, propertyValue, paintSize, false, false);
            if (visual.GetType().Equals(typeof(string)))
                PropertyString = (string)visual;
            else if (visual.GetType().Equals(typeof(WriteableBitmap)))
                PropertyImage = (ImageSource)visual;

            // need to set here.
            if (propertyValue == currentValue)
                SetHighlighted(true);
        }


        public uint PropertyValue
        {
            get { return mPropertyValue; }
        }

        /// <summary>
        /// Switches between the selected and normal menu button styles, both looked up from the
        /// application resources.
        /// </summary>
        public void SetHighlighted(bool isHighlighted)
        {
            if (isHighlighted)
            {
                 ButtonStyle = (Style)Application.Current.Resources["MenuButtonSelectedStyle"];              
            }
            else
            {
                ButtonStyle = (Style)Application.Current.Resources["MenuButtonStyle"];
            }
        }

    }
}
