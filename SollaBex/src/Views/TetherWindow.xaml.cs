/*
 * Shows a tether window that fetches camera images as they appear. On construction it subscribes
 * to connection-status and object-added messages, then feeds objects the camera has already saved
 * through the same download path. DownloadImageObject skips objects the camera declines and movie
 * formats. For other objects it shows progress and fetches the cached image on a background worker
 * thread. Messenger callbacks are marshalled to the UI thread before touching controls. The window
 * closes when the status leaves camera-connected, and it unregisters from the messenger while
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using SollaBex.Model;
using SollaBex.Utilities;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using NativeInterface;

namespace SollaBex.Views
{
    public partial class TetherWindow : Window
    {
        /// <summary>
        /// The open error notification, or null. Its Closed handler resets this field, so a later
        /// failure can open a new one. While one is open, further errors open no second window.
        /// </summary>
        private NotificationWindow _notificationPanel;
        // Constructor
        public TetherWindow()
        {
            InitializeComponent();
            this.oStatusBarControl.SetParentWindow(this);

            // if the command line contains an argument, show it in the Title
            string[] args = Environment.GetCommandLineArgs();
            // args[0] is the program path, so only a second element, the first user argument, is
            // appended to the title.
            if (args.Length > 1)
            {
                this.Title = "SybeRel for Windows " + args[1];
            }

            // Registered with a token from ResourceStrings, so only ConnectionStatus messages sent
            // with that same token reach this handler.
            Messenger.Default.Register<ConnectionStatus>(this, ResourceStrings.eii(4538), ConnectionStatusChanged);
            Messenger.Default.Register<PtpObjectInfo>(this, MessageKeys.ObjectAddedKey, ObjectInfoAdded);
            ShowProgressControls();
            List<PtpObjectInfo> savedObjects = Camera.Instance.GetSavedObjects();
            if (savedObjects != null)
            {
                foreach (PtpObjectInfo objectInfo in savedObjects)
                {
                    // Saved objects take the same path as newly added ones, each starting its own
                    // worker thread.
                    DownloadImageObject(objectInfo);
                }
            }
        }

        private void ConnectionStatusChanged(ConnectionStatus status)
        {
            // Messages may arrive on any thread, and a WPF window may only be closed from its
            // dispatcher thread.
            DispatcherHelper.CheckBeginInvokeOnUI(() => ConnectionStatusChangedInMainThread(status));
        }

        private void ConnectionStatusChangedInMainThread(ConnectionStatus status)
        {
            // Any other status closes the window, which runs Window_Closing and ends both
            // subscriptions.
            if (status != ConnectionStatus.ConnectionCameraConnected)
            {
                this.Close();
            }
        }

        // new object
        private void ObjectInfoAdded(PtpObjectInfo objectInfo)
        {
            // Marshalled because DownloadImageObject writes to the status text and progress bar
            // before it starts its worker.
            DispatcherHelper.CheckBeginInvokeOnUI(() => DownloadImageObject(objectInfo));
        }

        private void DownloadImageObject(PtpObjectInfo objectInfo)
        {
            Ptp.Log(Ptp.LOG_LEVEL_INFO, $"{objectInfo.FileName} shown in control");

            if (!Camera.Instance.ShouldDownloadThumbnail(objectInfo))
            {
                Ptp.Log(Ptp.LOG_LEVEL_INFO, "    skipped");
                return;
            }

            if (Ptp.IsMovieFormat(objectInfo.Format))
            {
                Ptp.Log(Ptp.LOG_LEVEL_INFO, "    Cannot download movie");
                return;
            }

            oStatusTextBlock.Text = $"Preparing {objectInfo.FileName} ...";
            oProgressBar.Visibility = Visibility.Visible;
            // A background thread keeps the UI responsive during the fetch and does not keep the
            // process alive on exit.
            new Thread(() =>
            {
                ushort errorCode = ImageService.GetCachedImagePath(objectInfo, out string downloadPath, false, out bool _);
                if (errorCode != Ptp.PTP_RC_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, $"DownloadImageObject: {objectInfo.FileName} error code {errorCode}");
                    ShowDownloadErrorWindow($"Cannot download {objectInfo.FileName}");
                }
                // Runs after success and after failure alike, restoring the status text and hiding
                // the bar. It marshals itself to the UI thread, so calling it from the worker is
                // allowed.
                ShowProgressControls();
            }) { IsBackground = true }.Start();
        }

        private void ShowDownloadErrorWindow(string message)
        {
            // Called from the worker thread, so the notification window is created on the UI
            // thread.
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                // show notification
                if (_notificationPanel == null)
                {
                    _notificationPanel = new NotificationWindow();
                    _notificationPanel.Closed += (sender, e) =>
                    {
                        this._notificationPanel = null;
                    };
                    this._notificationPanel.DoShow("Error Downloading", NotificationWindow.NotificationType.NotificationTypeError, message, false);
                }
            });
            // Called for every failure, even when a notification is already open and no new one is
            // shown.
            ImageService.ShowError(message);
        }

        private void ShowProgressControls()
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                oStatusTextBlock.Text = "Starting Tether Window ...";
                oProgressBar.Visibility = Visibility.Hidden;
            });
        }

        // Event Handlers
        // show settings window
        private void ShowSettings_Button_Click(object sender, RoutedEventArgs e)
        {
            SettingsWindow.ShowSettingsWindow();
        }
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Messenger.Default.Unregister(this);
        }
    }
}
