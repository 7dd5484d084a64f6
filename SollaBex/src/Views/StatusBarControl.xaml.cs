/*
 * Status bar that shows the camera name, the remaining shots, camera and controller battery
 * levels, and the controller's SD card space, and warns when any of these runs low. All setup
 * happens in the constructor, and only when a camera is connected: it registers Messenger handlers
 * for shots, battery and SD card messages, does a first refresh of every indicator, and starts a
 * repeating timer that polls the controller battery. Controller battery and SD card queries run on
 * background threads and post their UI changes through DispatcherHelper. Each warning has an armed
 * flag that is cleared when the warning is shown and set again only after the reading recovers
 * past a higher threshold, so the warning is not repeated while the value stays low.
 */
using SollaBex.Model;
using SollaBex.Utilities;
using MaterialDesignThemes.Wpf;
using NativeInterface;
using System;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using System.Runtime.CompilerServices;

namespace SollaBex.Views
{
    public partial class StatusBarControl : UserControl
    {
        #region Properties

        #endregion

        #region Variables
        /// <summary>
        /// Armed flags: true means the next low reading may raise its warning. Each is cleared when
        /// its warning is shown and set again once the reading recovers.
        /// </summary>
        private bool _cameraBatteryWarningArmed;
        private bool _sybeRelBatteryWarningArmed;
        private bool _outOfShotsWarningArmed;
        /// <summary>
        /// Set after the constructor registers its handlers, and cleared the first time SD card
        /// info reports no free space, so the format dialog can appear at most once.
        /// </summary>
        bool _sybeRelSetup;
        private System.Timers.Timer _batteryTimer;
        /// <summary>
        /// Window closed when the SD format dialog returns false; it stays null until
        /// SetParentWindow is called.
        /// </summary>
        private Window _parentWindow;
        #endregion

        #region Constructors
        public StatusBarControl()
        {
            InitializeComponent();
            _cameraBatteryWarningArmed = true;
            _sybeRelBatteryWarningArmed = true;
            _outOfShotsWarningArmed = true;
            if (SybeRel.ConnectionStatus == ConnectionStatus.ConnectionCameraConnected)
            {
                string cameraName = Ptp.GetCameraName();
                if (!string.IsNullOrEmpty(cameraName))
                {
                    if (cameraName.Contains("(MTP)"))
                    {
                        cameraName = cameraName.Replace("(MTP)", "");
                    }
                    // Strips the protocol and mode words from the reported name for display. For
                    // example "Cam PTP Mode" becomes "Cam  Mode" and then "Cam  ", keeping the
                    // spaces.
                    cameraName = cameraName.Replace("PTP", "");
                    cameraName = cameraName.Replace("Mode", "");
                }

                // Nikon doesn't report available shots
                if (Ptp.CameraManufacturer != CameraManufacturerValues.Nikon)
                {
                    // register to get updates to the available shots
                    Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.AvailableShotsPropertyCode()), shots => GetCameraShots(shots));
                }
                else
                {
                    oCameraNumShotsTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                }

                // register for battery events for both the camera and CR
                Messenger.Default.Register<int>(this, MessageKeys.CameraBatteryUpdatedKey, percent => OnCameraBatteryChanged(percent));
                // These two messages are keyed by plain strings rather than by MessageKeys, so
                // senders must use exactly these names.
                Messenger.Default.Register<int>(this, "SybeRelBattery", percent => OnSybeRelBattery(percent));
                Messenger.Default.Register<int>(this, "SybeRelSdCard", percent => OnSybeRelSdCard(percent));
                _sybeRelSetup = true;

                oCameraNameTextBlock.Text = cameraName;
                // Takes a first reading of every indicator so the bar does not wait for the first
                // message or timer tick.
                GetCameraShots();
                Camera.CheckBattery();
                GetSybeRelSdCardInfo();
                GetSybeRelBatteryInfo();
                // The controller battery is polled every 30 s and the timer keeps repeating.
                // Elapsed runs on a thread-pool thread, but GetSybeRelBatteryInfo does its UI
                // work through the dispatcher.
                _batteryTimer = new System.Timers.Timer(30000);
                _batteryTimer.Elapsed += OnBatteryTimerEvent;
                _batteryTimer.AutoReset = true;
                _batteryTimer.Start();
            }
        }

        /// <summary>
        /// Stops the polling timer when the control is finalized.
        /// </summary>
        ~StatusBarControl()
        {
            if (_batteryTimer != null)
            {
                _batteryTimer.Stop();
                _batteryTimer = null;
            }
        }

        public void SetParentWindow(Window parentWindow)
        {
            _parentWindow = parentWindow;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs on a thread-pool thread; GetSybeRelBatteryInfo starts its own thread and reaches
        /// the UI only through the dispatcher.
        /// </summary>
        private void OnBatteryTimerEvent(Object source, ElapsedEventArgs e)
        {
            GetSybeRelBatteryInfo();
        }
        private void GetSybeRelSdCard()
        {
            GetSybeRelSdCardInfo();
        }
        /// <summary>
        /// The battery icon is redrawn on every reading. The warning shows once at 10 or below and
        /// re-arms only above 20, so 11 to 20 change nothing. For example, 8 warns and disarms, 15
        /// keeps it disarmed, and 25 re-arms it.
        /// </summary>
        private void OnCameraBattery(int percentage)
        {
            // set the battery indicator for the camera
            oCameraBatteryPercentageImage.Source = IconImageFactory.CreateBatteryImage(new System.Windows.Size(120, 120), percentage, false);
            if (percentage <= 10 && _cameraBatteryWarningArmed == true)
            {
                _cameraBatteryWarningArmed = false;
                ImageService.ShowWarning(Properties.Resources.FriendlyCameraBatteryLow);
            }
            else if (percentage > 20)
            {
                _cameraBatteryWarningArmed = true;
            }

        }

        /// <summary>
        /// The native query runs on a background thread. If it returns anything other than
        /// PTP_RC_OK, the error is logged and the icon and text keep their previous values.
        /// </summary>
        private void GetSybeRelBatteryInfo()
        {
            new Thread(new ThreadStart(delegate
            {
                // call the library and get the battery info from CamRange
                BatteryInfoStruct batteryInfo = new BatteryInfoStruct();

                Ptp.Log(Ptp.LOG_LEVEL_INFO, "Getting SybeRel battery info.");

                // get the battery info
                ushort ret = Ptp.GetSybeRelBatteryInfo(ref batteryInfo);
                if (ret != Ptp.PTP_RC_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, "GetSybeRelBatteryInfo failed with " + ret);
                    return;
                }

                DispatcherHelper.CheckBeginInvokeOnUI(() =>
                {
                    oSybeRelBatteryPercentageImage.Source = IconImageFactory.CreateBatteryImage(new System.Windows.Size(120, 120), (int)batteryInfo.stateOfCharge, batteryInfo.timeToEmpty == 0xFFFF);
                    oSybeRelBatteryPercentageTextBlock.Text = String.Format(Properties.Resources.BatteryStatsSybeRel, batteryInfo.stateOfCharge);

                    bool shouldShowBatteryWarning = false;
                    bool shouldResetBatteryWarning = false;

                    // with a low state of health status the warning is based on the voltage,
                    // otherwise on the state of charge
                    if (batteryInfo.stateOfHealthStatus < 2)
                    {
                        // Voltage thresholds leave a gap: a reading from 3400 to 3600 neither
                        // warns nor re-arms.
                        shouldShowBatteryWarning = batteryInfo.voltage < 3400;
                        shouldResetBatteryWarning = batteryInfo.voltage > 3600;
                    }
                    else
                    {
                        // A charge from 10 to 15 keeps the current armed state. For example, 8
                        // warns and disarms, 12 stays silent, and 16 re-arms.
                        shouldShowBatteryWarning = batteryInfo.stateOfCharge < 10;
                        shouldResetBatteryWarning = batteryInfo.stateOfCharge > 15;
                    }

                    // While charging the current value should be postive so always reset battery warning when we detect the current to be postive
                    if (batteryInfo.instantaneousCurrent > 0)
                    {
                        shouldShowBatteryWarning = false;
                        shouldResetBatteryWarning = true;
                    }

                    if (true == shouldShowBatteryWarning && true == _sybeRelBatteryWarningArmed)
                    {
                        _sybeRelBatteryWarningArmed = false;
                        ImageService.ShowWarning(Properties.Resources.FriendlySybeRelBatteryLow);
                    }
                    else if (shouldResetBatteryWarning)
                    {
                        _sybeRelBatteryWarningArmed = true;
                    }
                });
            })) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Awaits the dialog's result; if it is false and a parent window has been set, that window
        /// is closed. CameraCommands.FormatSd is then called after the dialog in either case.
        /// </summary>
        private async void ShowSdCardFormatDialog()
        {
            object result = await DialogHost.Show(new ButtonDialog("Please ensure you do not run Camera Reset or Format on your SybeRel. This option is for future use.", "Do not Format or Reset", UILibrary.FormatButtonText), UILibrary.RootDialogIdentifier);
            if (!(bool)result && _parentWindow != null)
            {
                _parentWindow.Close();
            }
            CameraCommands.FormatSd();
        }

        /// <summary>
        /// Timer callbacks run on a thread-pool thread, so the dialog is reopened through the UI
        /// dispatcher.
        /// </summary>
        private void ReopenTimerEvent(object source, ElapsedEventArgs e)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                OnBarcodeButtonEditClick(this, null);
            });
        }

        /// <summary>
        /// The manufacturer decides how a full card is reported. The two manufacturers checked here
        /// get the format dialog, and all others get an error only when auto transfer is enabled.
        /// Both flags are read on the background thread before the query.
        /// </summary>
        private void GetSybeRelSdCardInfo()
        {
            new Thread(new ThreadStart(delegate
            {
                bool showsSdCardStatus = false;
                bool autoTransferEnabled = false;

                if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon || Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm)
                {
                    showsSdCardStatus = true;
                }
                else
                {
                    autoTransferEnabled = Settings.SdCardAutoTransfer;
                }

                Ptp.Log(Ptp.LOG_LEVEL_INFO, "Getting SybeRel SD card info");
                // call the library and get the SD card info from CamRange
                ulong sdCardFreeSpace = 0;
                ulong sdCardRemainingBytes = 0;
                ushort ret = CameraCommands.GetSdInfo(out sdCardFreeSpace, out sdCardRemainingBytes);
                // On failure an error is shown and the SD card display keeps its previous values.
                if (ret != Ptp.PTP_RC_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, "GetSybeRelSdCardInfo failed with " + ret);
                    ImageService.ShowPtpError(Properties.Resources.FriendlySDCardCommsFailure, ret);
                    return;
                }

                DispatcherHelper.CheckBeginInvokeOnUI(() =>
                {
                    // if no free space, the card can't be used
                    if (sdCardFreeSpace == 0)
                    {
                        oSybeRelSdCardImage.Opacity = 0.25;
                        oSybeRelSdCardTextBlock.Text = "";

                        // depending on the camera, notify the user
                        if (_sybeRelSetup == true && showsSdCardStatus == true)
                        {
                            ShowSdCardFormatDialog();
                        }
                        else if (autoTransferEnabled == true)
                        {
                            ImageService.ShowError(Properties.Resources.FriendlySDCardCameraNotInstalled);
                        }
                        _sybeRelSetup = false;
                        return;
                    }

                    oSybeRelSdCardImage.Opacity = 1.0;

                    // mark < 500 MB red
                    if (sdCardRemainingBytes <= 500000000)
                    {
                        oSybeRelSdCardTextBlock.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else
                    {
                        oSybeRelSdCardTextBlock.Foreground = new SolidColorBrush(Colors.White);
                    }

                    // display in GB (one decimal) if more than 1 GB, 
                    // otherwise  MB
                    float gigabytesLeft = (float)sdCardRemainingBytes / 1000000000f;
                    // For example, 2,360,000,000 bytes gives 2.36 and shows "2.4GB", and
                    // 750,000,000 shows "750MB". Exactly 1,000,000,000 fails the > 1 test and
                    // shows "1000MB".
                    if (gigabytesLeft > 1)
                    {
                        oSybeRelSdCardTextBlock.Text = String.Format("{0:0.0}GB", gigabytesLeft);
                    }
                    else
                    {
                        Int32 megabytesLeft = (Int32)((float)sdCardRemainingBytes / 1000000f);
                        oSybeRelSdCardTextBlock.Text = String.Format("{0}MB", megabytesLeft);
                    }
                });
            })) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Shows the prefix input dialog, and any exception thrown while showing it ends the method
        /// without changes. If the user accepts, the new prefix is stored and pushed to the cache.
        /// </summary>
        private async void OnBarcodeButtonEditClick(object sender, RoutedEventArgs e)
        {
            bool accepted = false;
            InputDialog dialog = new InputDialog(Settings.FilePrefix);
            try
            {
                accepted = (bool)await DialogHost.Show(dialog, UILibrary.RootDialogIdentifier);
            }
            catch
            {
                return;
            }
            if (accepted)
            {
                // update the camera prefix
                Settings.FilePrefix = dialog.FilePrefix();
                // be sure to update the cache as well
                PtpCache.SetCacheCustomPrefix(Settings.FilePrefix, Settings.PrependFilePrefix);
                // if the setting is on, reopen the dialog with the newly
                // entered string
                if (Settings.BarcodeDialogReopen == true)
                {
                    // A one-shot 500 ms timer reopens the dialog through ReopenTimerEvent, so
                    // entries can follow one another while BarcodeDialogReopen stays on. Each
                    // acceptance creates a new timer.
                    System.Timers.Timer reopenTimer = new System.Timers.Timer(500);
                    reopenTimer.Elapsed += ReopenTimerEvent;
                    reopenTimer.AutoReset = false;
                    reopenTimer.Start();
                }
            }
        }

        /// <summary>
        /// Ignores the message payload and reads the count again from the camera.
        /// </summary>
        private void GetCameraShots(PtpProperty ignored)
        {
            GetCameraShots();
        }

        /// <summary>
        /// Posted through the dispatcher so that OnCameraBattery updates the image on the UI
        /// thread, whichever thread sent the message.
        /// </summary>
        private void OnCameraBatteryChanged(int batteryLevel)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                OnCameraBattery(batteryLevel);
            });
        }

        private void OnSybeRelBattery(int percent)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                GetSybeRelSdCardInfo();
            });
        }

        /// <summary>
        /// The dispatcher hop only schedules the query; GetSybeRelSdCardInfo then runs it on its
        /// own background thread.
        /// </summary>
        private void OnSybeRelSdCard(int percent)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                GetSybeRelSdCard();
            });
        }
        #endregion

        #region Utility Methods

        /// <summary>
        /// Writes control properties, so it must run on the UI thread. The text is cleared when the
        /// camera does not expose the available-shots property. Five or fewer shows red, so 3 shows
        /// "(3)" in red. The out-of-shots error appears once at 0, and any nonzero count re-arms
        /// it.
        /// </summary>
        private void GetCameraShots()
        {
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
            {
                oCameraNumShotsTextBlock.Text = "";
                return;
            }

            if (Ptp.GetProperty(PtpProperty.AvailableShotsPropertyCode(), false) == null)
            {
                oCameraNumShotsTextBlock.Text = "";
                return;
            }

            UInt32 shots = Ptp.GetAvailableCameraShots();
            oCameraNumShotsTextBlock.Text = String.Format("({0})", shots);
            if (shots <= 5)
            {
                oCameraNumShotsTextBlock.Foreground = new SolidColorBrush(Colors.Red);
            }
            else
            {
                oCameraNumShotsTextBlock.Foreground = new SolidColorBrush(Colors.White);
            }

            if (shots == 0)
            {
                if (_outOfShotsWarningArmed == true)
                {
                    ImageService.ShowError(Properties.Resources.FriendlyOutOfShots);
                    _outOfShotsWarningArmed = false;
                }
            }
            else
            {
                _outOfShotsWarningArmed = true;
            }
        }
        #endregion
    }
}
