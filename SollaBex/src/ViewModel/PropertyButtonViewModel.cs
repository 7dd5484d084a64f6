/*
 * Drives a camera property button: it reads the property through the native interface, paints its
 * value as text or a bitmap for binding, and repaints when messenger events for that property
 * arrive. On some cameras it also shows a temporary OLC value in italics. While mDisplayingOlcInfo
 * is set, Update returns without repainting. The flag is cleared with a repaint by a 3.5 second
 * timer or a direct BlankOLCTimer_Elapsed call, and without a repaint by profile and auto exposure
 * notifications. Pressing the button broadcasts the property so a value list can be shown.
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
using System.Threading;
using System.Windows.Media.Animation;
using SollaBex.Model.PaintCode;
using SollaBex.Model;

namespace SollaBex.ViewModel
{
    public class PropertyButtonViewModel : ViewModelBase
    {
        /// <summary>
        /// Replaced by a fresh native read on every Update that is not skipped.
        /// </summary>
        private PtpProperty mProperty;
        protected bool mShowImageSize;

        /// <summary>
        /// While true, Update leaves the OLC text on screen instead of repainting the real value.
        /// </summary>
        protected bool mDisplayingOlcInfo;
        /// <summary>
        /// One-shot timer that ends an OLC display; System.Timers.Timer raises Elapsed on a
        /// thread-pool thread.
        /// </summary>
        private System.Timers.Timer mDisplayingOlcTimer;

        /// <summary>
        /// Four times the button's size at construction; Update and ShowOlcValue paint from it.
        /// </summary>
        protected Size mButtonSize;

        protected bool mIsEnabled;
        protected string mPropertyString;
        protected ImageSource mPropertyImage;
        protected RelayCommand mButtonCommand;
        protected FontStyle mPropertyFontStyle = FontStyles.Normal;

        public bool IsEnabled {
            get { return mIsEnabled; }
            set
            {
                if (mIsEnabled == value)
                    return;
                mIsEnabled = value;

                RaisePropertyChanged("IsEnabled");
            }
        }
        public string PropertyString {
            get { return mPropertyString; }
            set
            {
                if (mPropertyString == value)
                    return;
                mPropertyString = value;
                RaisePropertyChanged("PropertyString");
            }
        }
        public FontStyle PropertyFontStyle
        {
            get { return mPropertyFontStyle; }
            set
            {
                if (mPropertyFontStyle == value)
                    return;
                mPropertyFontStyle = value;
                RaisePropertyChanged("PropertyFontStyle");
            }
        }
        public ImageSource PropertyImage {
            get { return mPropertyImage; }
            set
            {
                if (mPropertyImage == value)
                    return;
                mPropertyImage = value;
                RaisePropertyChanged("PropertyImage");
            }
        }

        /// <summary>
        /// Fixed values here; PropertyButtonValueViewModel redeclares these with settable versions.
        /// </summary>
        public Brush PropertyBorderBrush
        {
            get { return Brushes.Transparent; }
        }

        public Style ButtonStyle
        {
            get { return (Style)Application.Current.Resources["MenuButtonStyle"]; }
        }

        /// <summary>
        /// Lazily created; a press sends the current PtpProperty under ShowPropertyValuesKey and
        /// does not change the camera.
        /// </summary>
        public RelayCommand ButtonCommand
        {
            get
            {
                return mButtonCommand ??
                    (mButtonCommand = new RelayCommand(
                        () =>
                        {
                            Messenger.Default.Send(mProperty, MessageKeys.ShowPropertyValuesKey);
                        }));
            }
        }

        /// <summary>
        /// Used by derived classes that set their own state; it skips every registration done by
        /// the public constructor.
        /// </summary>
        protected PropertyButtonViewModel()
        {

        }

        /// <summary>
        /// Reads the property, takes four times the button's current rendered size as the paint
        /// size, and binds the button to this instance. It then subscribes to the property's own
        /// change event and to manufacturer-specific extra events before painting once with Update.
        /// </summary>
        public PropertyButtonViewModel(uint propertyCode, PropertyButton propertyButton)
        {
            mProperty = NativeInterface.Ptp.GetProperty(propertyCode, false);  
            mButtonSize = new Size(propertyButton.ActualWidth * 4, propertyButton.ActualHeight * 4);
            propertyButton.DataContext = this;

            // Event keys are built from a property code, so this registration hears only changes
            // to this button's own code; the registrations below add related codes.
            Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(propertyCode), UpdatedPropertyNotification);

            if (NativeInterface.Ptp.CameraManufacturer == CameraManufacturerValues.Sony && propertyCode == 0x5004)
            {
                Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(0x5003), TvUpdatedPropertyNotification);
                Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(0xd0b6), EOSConnectUpdatedPropertyNotification);
            }
            else if (NativeInterface.Ptp.CameraManufacturer == NativeInterface.CameraManufacturerValues.Fujifilm && propertyCode == NativeInterface.PtpProperty.ImageFormatPropertyCode())
            {
                Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(0x5003), ModeChangedPropertyNotification);
                Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(0xd022), FujiISOChangedPropertyNotification);
            }
            else if (NativeInterface.Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel)
            {
                // For Selnevel, a profile change clears the OLC flag without repainting.
                Messenger.Default.Register<int>(this, "Profile Changed", ProfileChangedNotification);

                // Selnevel shutter, aperture and ISO buttons also listen for OLC values. The
                // aperture button also feeds the auto exposure mode value into the same OLC path.
                if (propertyCode == PropertyCode.EOS_Property_ShutterSpeed)
                {
                    Messenger.Default.Register<uint>(this, MessageKeys.FormatOlcId(PropertyCode.EOS_OLC_ShutterSpeed), ShutterSpeedOlcChanged);
                }
                else if (propertyCode == PropertyCode.EOS_Property_Aperture)
                {
                    Messenger.Default.Register<UInt32>(this, MessageKeys.FormatOlcId(PropertyCode.EOS_OLC_Aperture), ApertureOlcChanged);
                    Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PropertyCode.EOS_Property_AutoExposureMode), property => ApertureExposureModeChanged(property.IntValue));
                }
                else if (propertyCode == PropertyCode.EOS_Property_IsoSpeed)
                {
                    Messenger.Default.Register<UInt32>(this, MessageKeys.FormatOlcId(PropertyCode.EOS_OLC_Iso), IsoOlcChanged);
                }
            }
            // Every button except the auto exposure one clears its OLC flag when auto exposure
            // changes; this does not repaint.
            if (propertyCode != PtpProperty.AutoExposurePropertyCode())
                Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.AutoExposurePropertyCode()), AutoExposurePropertyNotification);
            Update();
        }

        public UInt32 Code()
        {
            return mProperty.PropertyCode;
        }

        /// <summary>
        /// Repaints from a fresh property read unless an OLC value is showing or the code is
        /// 0x5003. It works out the paint size, the enabled state and the displayed value, and
        /// paints with the disabled flag set when the button is not enabled. It clears whichever of
        /// text or image goes unused so only one shows. IsEnabled is set last.
        /// </summary>
        public void Update()
        {
            if (mDisplayingOlcInfo || mProperty.PropertyCode == 0x5003)
                return;
            mProperty = NativeInterface.Ptp.GetProperty(mProperty.PropertyCode, false);
            bool newIsEnabled = false;
            Size paintSize = mButtonSize;

            // limit White Balance/ Drive Mode image preview size 
            if (mProperty.PropertyCode == PtpProperty.WhiteBalancePropertyCode() ||
                mProperty.PropertyCode == PtpProperty.DriveModePropertyCode() ||
                mProperty.PropertyCode == PtpProperty.MeteringModePropertyCode() ||
                mProperty.PropertyCode == PropertyCode.Sony_Property_FocusArea)
            {
                double imageSize = Math.Min(paintSize.Width, paintSize.Height);
                paintSize = new Size(imageSize, imageSize);
            }


            // A button with zero width at construction paints at 200 by 200. The image format
            // property always uses 600 by 200, overriding both earlier sizes.
            if (paintSize.Width == 0)
                paintSize = new Size(200, 200);

            if (mProperty.PropertyCode == PtpProperty.ImageFormatPropertyCode()) 
              paintSize = new Size(600, 200);


            // Exposure Mode override to be used in Fuji
            uint displayedValue = mProperty.IntValue;

            // The enabled state starts from the camera's write permission and is narrowed by the
            // manufacturer rules below.
            newIsEnabled = mProperty.WriteEnabled;
            if (NativeInterface.Ptp.CameraManufacturer == NativeInterface.CameraManufacturerValues.Selnevel)
            {
                if ( mProperty.PropertyCode == PropertyCode.EOS_Property_ShutterSpeed ||
                     mProperty.PropertyCode == PropertyCode.EOS_Property_Aperture )                     
                {
                    // A Selnevel property with no valid values is disabled and painted with value 0
                    // instead of its current value.
                    if (mProperty.numValidValues == 0)
                    {
                        newIsEnabled = false;
                        displayedValue = 0;
                    }
                }
            }

            if (NativeInterface.Ptp.CameraManufacturer == NativeInterface.CameraManufacturerValues.Selnevel &&
                mProperty.PropertyCode == PropertyCode.EOS_Property_FocusMode)
            {
                // Selnevel focus mode is always shown disabled.
                newIsEnabled = false;
            }
            else if (NativeInterface.Ptp.CameraManufacturer == NativeInterface.CameraManufacturerValues.Fujifilm &&
                mProperty.PropertyCode == 0xd018)
            {
               // For this Fujifilm code, the displayed value is replaced by the current image
               // format read from the native layer.
               NativeInterface.Ptp.Fuji_GetCurrentImageFormat(ref displayedValue);
            }

            var paintProperty = PropertyVisual.Visual(mProperty.PropertyCode, mProperty.Name, displayedValue, paintSize, false, !newIsEnabled);

            if (paintProperty.GetType().Equals(typeof(string)))
            {
                PropertyImage = null;
                PropertyString = (string)paintProperty;
            }
            else if (paintProperty.GetType().Equals(typeof(WriteableBitmap)))
            {
                PropertyString = "";
                PropertyImage = (ImageSource)paintProperty;
            }
            IsEnabled = newIsEnabled;
        }

        /// <summary>
        /// Shows an OLC value in italics and holds it against Update. For the listed camera models,
        /// a value of 0 ends any OLC display at once. For other models, 0 and 0xFFFF are logged and
        /// ignored, leaving the display as it was. Any previous timer is stopped, and a new 3500 ms
        /// one-shot timer starts except for the listed models, where the OLC text stays until the
        /// flag is cleared elsewhere and the button repaints.
        /// </summary>
        private void ShowOlcValue(uint olcValue)
        {
            byte cameraModel = NativeInterface.Ptp.GetCameraModel();
            if ((cameraModel == 229 || cameraModel == 228 || cameraModel == 230 || cameraModel == 234 || cameraModel == 245)) // Selnevel 90D prop event - set to unselected state                                                                                                        
            {
                if (olcValue == 0)
                {
                    BlankOLCTimer_Elapsed(this, null);
                    return;
                }
            }
            if (olcValue == 0 || olcValue == 0xFFFF)
            {
                NativeInterface.Ptp.Log(Ptp.LOG_LEVEL_WARNING, "ShutterSpeed:No OLCInfo");
                return;
            }

            NativeInterface.Ptp.Log(Ptp.LOG_LEVEL_DEBUG, $"olcMode = {olcValue}");
            // Painted at mButtonSize, without the squaring or fallback sizes that Update applies.
            PropertyString = (string)PropertyVisual.Visual(mProperty.PropertyCode, mProperty.Name, olcValue, mButtonSize, false, !mProperty.WriteEnabled);
            PropertyFontStyle = FontStyles.Italic;

            mDisplayingOlcInfo = true;
            if (mDisplayingOlcTimer != null)
                mDisplayingOlcTimer.Stop();
            // This is to stop a bug in Selnevel 90D, states that is caused by overriding OLC
            if (cameraModel != 229 && cameraModel != 228 && cameraModel != 230 && cameraModel != 234 && cameraModel != 245)
            {
                mDisplayingOlcTimer = new System.Timers.Timer(3500);
                mDisplayingOlcTimer.Elapsed += new ElapsedEventHandler(BlankOLCTimer_Elapsed);
                mDisplayingOlcTimer.AutoReset = false;
                mDisplayingOlcTimer.Start();
            }
        }

        /// <summary>
        /// Decides whether an OLC value is shown now, after a 200 ms delay, or not at all. Model
        /// 234 with the shutter speed property is always delayed. Otherwise a writable property is
        /// skipped, unless it is ISO and the ISO read returns null or 0, in which case the value is
        /// delayed. A read-only property is shown at once. For example, a writable aperture shows
        /// nothing, while a read-only one shows immediately.
        /// </summary>
        private void Action_OLC_ISO_hack(uint olcValue)
        {
            Action showOlcAction = () =>
            {
                System.Threading.Thread.Sleep(200);
                GalaSoft.MvvmLight.Threading.DispatcherHelper.CheckBeginInvokeOnUI(
                  () =>
                  {
                      ShowOlcValue(olcValue);
                  });
            };

            bool showDelayed = false;
            if (NativeInterface.Ptp.GetCameraModel() == 234 && mProperty.PropertyCode == PropertyCode.EOS_Property_ShutterSpeed)
            {  // Selnevel 90D cannot get a device property update event from the camer before getting the ISO or OLC, look for change manually. 
                showDelayed = true;
            }
            else if (mProperty.WriteEnabled)
            {
                if (mProperty.PropertyCode == PropertyCode.EOS_Property_IsoSpeed)
                {
                    PtpProperty iso = NativeInterface.Ptp.GetProperty(PropertyCode.EOS_Property_IsoSpeed, false);
                    if (iso != null && iso.IntValue != 0)
                        return;
                }
                else
                {
                    return;
                }
                showDelayed = true;
            }

            if (showDelayed)
            {
                // The delay runs on a background thread so the UI thread is not blocked, and the
                // display itself is posted back to the UI thread.
                new System.Threading.Thread(new ThreadStart(showOlcAction)) { IsBackground = true }.Start();
                return;
            }
            ShowOlcValue(olcValue);
        }

        /// <summary>
        /// Posted to the UI thread because the timer raises Elapsed on a thread-pool thread. The
        /// flag must be cleared before Update, or Update would return without repainting.
        /// </summary>
        private void BlankOLCTimer_Elapsed(Object source, ElapsedEventArgs e)
        {
            GalaSoft.MvvmLight.Threading.DispatcherHelper.CheckBeginInvokeOnUI(
              () =>
              {
                  mDisplayingOlcTimer = null;
                  mDisplayingOlcInfo = false;
                  PropertyFontStyle = FontStyles.Normal;
                  Update();
              });
        }     
        
        /// <summary>
        /// Clears the OLC flag only. The OLC text stays until the next event triggers Update, and
        /// the font stays italic, since only BlankOLCTimer_Elapsed restores it.
        /// </summary>
        public void AutoExposureModeChanged()
        {
            mDisplayingOlcInfo = false;
        }

        // Messaging
        private void UpdatedPropertyNotification(PtpProperty propertyInfo)
        {
            // Like the other property event handlers below, ignores the payload and repaints from
            // a fresh read, unless an OLC value is showing.
            Update(); 
        }

        private void TvUpdatedPropertyNotification(PtpProperty propertyInfo)
        {
            Update();
        }

        private void EOSConnectUpdatedPropertyNotification(PtpProperty propertyInfo)
        {
            Update();
        }

        private void ModeChangedPropertyNotification(PtpProperty propertyInfo)
        {
            Update();
        }

        private void FujiISOChangedPropertyNotification(PtpProperty propertyInfo)
        {
            Update();
        }

        /// <summary>
        /// Clears the flag without repainting, so the OLC text remains until the next Update.
        /// </summary>
        private void ProfileChangedNotification(int profileNumber)
        {
           mDisplayingOlcInfo = false;
        }

        /// <summary>
        /// All the OLC handlers go through Action_OLC_ISO_hack, which applies the show, delay or
        /// skip rules.
        /// </summary>
        private void ShutterSpeedOlcChanged(UInt32 olcValue)
        {
            Action_OLC_ISO_hack(olcValue);
        }

        private void ApertureOlcChanged(UInt32 olcValue)
        {
            Action_OLC_ISO_hack(olcValue);
        }

        /// <summary>
        /// Receives the auto exposure property's integer value and passes it down the OLC path as
        /// if it were an OLC value.
        /// </summary>
        private void ApertureExposureModeChanged(UInt32 olcValue)
        {
            Action_OLC_ISO_hack(olcValue);
        }

        private void IsoOlcChanged(UInt32 olcValue)
        {
            Action_OLC_ISO_hack(olcValue);
        }

        private void AutoExposurePropertyNotification(PtpProperty propertyInfo)
        {
            AutoExposureModeChanged();
        }
    }
}
