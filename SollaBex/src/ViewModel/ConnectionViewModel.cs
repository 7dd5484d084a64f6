/*
 * Turns connection status messages into the stored connection state, follow-on actions and user
 * notifications. The constructor prepares the dispatcher helper and routes two message keys to the
 * same handler. It also starts a background thread that makes sure the image folder exists.
 * ConnectionChanged reads the previous status held on SybeRel, stores the new one, and picks an
 * action or message from the transition. A message is shown plainly, or with a one-shot retry when
 * a camera was connected earlier and AutoReconnect is on. _wasConnected links ConnectCommand, the
 * camera-connected case and the retry timer.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using SollaBex.Views;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using MaterialDesignThemes.Wpf;
using NativeInterface;
using Model = SollaBex.Model;
using SollaBex.Utilities;
using Resources = SollaBex.Properties.Resources;
using Timer = System.Timers.Timer;
using Cursors = System.Windows.Input.Cursors;
using MessageBox = System.Windows.MessageBox;

namespace SollaBex.ViewModel
{
    public class ConnectionViewModel : ViewModelBase
    {
        /// <summary>
        /// Set when a camera session starts and cleared by ConnectCommand. It decides whether a
        /// failure message schedules an automatic reconnect.
        /// </summary>
        private bool _wasConnected;
        private RelayCommand _connectCommand;
        private RelayCommand _showSettingsCommand;

        public ConnectionViewModel()
        {
            // DispatcherHelper captures the dispatcher of the current thread. CheckBeginInvokeOnUI
            // calls in the handler depend on this having run on the UI thread.
            DispatcherHelper.Initialize();
            Messenger.Default.Register<ConnectionStatus>(this, "StatusChanged", StatusChanged);
            Messenger.Default.Register<ConnectionStatus>(this, ResourceStrings.eii(4538), StatusChanged);
            // A background thread does not keep the process alive at exit. The work below,
            // including its sleep, stays off the UI thread.
            var imageFolderThread = new Thread(EnsureImageFolder) {IsBackground = true};
            imageFolderThread.Start();
        }

        #region Properties

        /// <summary>
        /// This passes straight through to Settings and raises no change notification.
        /// </summary>
        public bool ImageTransferOnlyMode
        {
            get => Settings.ImageTransferOnlyMode;

            set => Settings.ImageTransferOnlyMode = value;
        }
        
        #endregion

        #region Commands

        public RelayCommand ConnectCommand =>
            _connectCommand ?? (_connectCommand = new RelayCommand(() =>
            {
                // The flag is cleared before a manual attempt, so failures during it get a plain
                // notification and no automatic retry until a camera connects again.
                _wasConnected = false;
                Model.SybeRel.ConnectToServer();
            }));

        public RelayCommand ShowSettingsCommand =>
            _showSettingsCommand ?? (_showSettingsCommand = new RelayCommand(
                () => SettingsWindow.ShowSettingsWindow()));

        #endregion
        #region Utilities

        void EnsureImageFolder()
        {
            Thread.Sleep(1250);
            try
            {
                if (string.IsNullOrEmpty(Settings.FilePath))
                {
                    // With no saved path, the images folder defaults to a SybeRel folder in the
                    // user profile, and that path is saved to Settings.
                    Settings.FilePath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) +
                                        Path.DirectorySeparatorChar + "SybeRel";
                }
                // CreateDirectory does nothing when the folder already exists, so this is safe on
                // every start. The cache is initialized only after the folder exists.
                Directory.CreateDirectory(Settings.FilePath);
                ImageService.InitializeCache();
            }
            catch (Exception e)
            {
                // A failure in path setup, folder creation or cache initialization is shown with
                // the path and the exception message.
                ImageService.ShowError(string.Format(ResourceStrings.eii(10038), Settings.FilePath, e.Message));
            }
        }

        /// <summary>
        /// Returns true only when the dialog closes with a boolean true. Any other result,
        /// including null or a non-bool value, or an exception from the dialog gives false.
        /// </summary>
        async Task<bool> ShowTripodOnlyDevice()
        {
            var d = new ButtonDialog(Resources.AppName + " doesn't connect to the " +
                                     "Manfrotto Tripod Only device. Click ok to close and " +
                                     "continue to another device, otherwise cancel", Resources.Copyright, "OK");
            try
            {
                var result = await DialogHost.Show(d, "MainDialogHost");
                return result is bool b && b;
            }
            catch
            {
                return false;
            }
        }

        void ShowTripodOnlyWindow()
        {
            TripodOnlyWindow.ShowTripodOnlyWindow();
        }

        /// <summary>
        /// This has no parameters and no result, so it can be passed to CheckBeginInvokeOnUI as an
        /// action. The tripod-only window opens only after confirmation.
        /// </summary>
        async void ConfirmTripodOnlyDevice()
        {
            if (await ShowTripodOnlyDevice())
            {
                ShowTripodOnlyWindow();
            }
        }


        void StatusChanged(ConnectionStatus status)
        {
            ConnectionChanged(status);
        }

        /// <summary>
        /// The previous status must be read before it is overwritten, because the messages depend
        /// on the transition. For example, Connecting to SybeRelDisconnected gives the help message
        /// about Wi-Fi.
        /// </summary>
        void ConnectionChanged(ConnectionStatus status)
        {
            var message = string.Empty;
            var caption = string.Empty;
            var oldStatus = Model.SybeRel.ConnectionStatus;
            Model.SybeRel.ConnectionStatus = status;

            switch (status)
            {
                case ConnectionStatus.ConnectionSybeRelDisconnected:
                    if (oldStatus == ConnectionStatus.ConnectionSybeRelConnecting)
                    {
                        message = Resources.AppName + " can't find a camera. Please ensure that your iPhone or iPad is on Wi-Fi.";
                        caption = Resources.Help;
                    }
                    else if (oldStatus == ConnectionStatus.ConnectionCameraConnecting)
                    {
                        message = "The camera device has disconnected";
                    }
                    else if (oldStatus != ConnectionStatus.ConnectionSybeRelDisconnected)
                    {
                        message = "Lost connection to the " + Resources.AppName +
                                  " server. Make sure your iPhone or iPad is on Wi-Fi";
                    }
                    break;

                case ConnectionStatus.ConnectionSybeRelConnected:
                {
                    // When a connected status follows camera connecting, a true Authenticate
                    // result leads to the tripod-only confirmation. The early return skips the
                    // notification step. A false result reports the communication failure.
                    if (oldStatus == ConnectionStatus.ConnectionCameraConnecting)
                    {
                        if (SerialInterface.Authenticate())
                        {
                            DispatcherHelper.CheckBeginInvokeOnUI(ConfirmTripodOnlyDevice);
                            return;
                        }
                        message = "The " + Resources.AppName
                                         + " app could not communicate with the camera device";
                        caption = Resources.Help;
                    }
                    else
                    {
                        // From any other previous status, a connected server leads straight to a
                        // camera connection attempt with a null argument.
                        Model.SybeRel.ConnectToCamera(null);
                    }
                    break;
                }
                
                case ConnectionStatus.ConnectionCameraConnected:
                {
                    // In image-transfer-only mode, HostMode is switched off before the session
                    // starts.
                    if (ImageTransferOnlyMode)
                    {
                        Settings.HostMode = false;
                    }
                    Model.Camera.Instance.StartSession();
                    _wasConnected = true;
                    break;
                }

                case ConnectionStatus.ConnectionStatusUnknown:
                    message = "The" + Resources.AppName
                              + " app could not communicate with the " + Resources.AppName + " server";
                    break;

                case ConnectionStatus.ConnectionCameraDisconnected:
                    message = Resources.AppName + " can't find a camera. Please ensure that your camera is on and connected to "
                                + Resources.AppName;
                    caption = Resources.Help;
                    break;
            }

            if (!string.IsNullOrEmpty(message))
            {
                // Automatic reconnect applies only after a camera connection made during this
                // attempt, with AutoReconnect enabled.
                if (_wasConnected && Settings.AutoReconnect)
                {
                    ImageService.ShowNotification(message + ". Attempting automatic reconnection",
                        caption, true);
                    // AutoReset false makes the timer fire once, after 3000 ms, on a timer thread.
                    Timer reconnectTimer = new Timer(3000) {AutoReset = false};
                    reconnectTimer.Elapsed += delegate
                    {
                        // _wasConnected is checked again because ConnectCommand may have cleared
                        // it during the wait. In that case the retry is dropped.
                        if (!_wasConnected) return;
                        Model.SybeRel.ConnectToServer();
                    };
                    reconnectTimer.Start();
                }
                else
                {
                    ImageService.ShowNotificationSimple(message, caption);
                }
            }
        }
        #endregion
    }
}
