/*
 * Lets the user edit application settings and pushes some of those changes straight to the
 * connected camera, the controller or the image cache. The constructor records the current file
 * path, subscribes Settings_SettingChanging to the shared settings object's SettingChanging event,
 * and enables, disables or hides controls according to connection status and camera manufacturer.
 * While the window is open, each setting change is routed by name to the matching call, and most
 * camera-bound calls run only when a camera is connected. On close the handler is removed, and the
 * image directory is reconfigured if the file path changed.
 */
using SollaBex.Model;
using SollaBex.Utilities;
using MaterialDesignThemes.Wpf;
using Microsoft.Win32;
using NativeInterface;
using System;
using System.Configuration;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace SollaBex.Views
{
    public partial class SettingsWindow : Window
    {
        #region Properties

        #endregion

        #region Variables
        /// <summary>
        /// File path captured when the window opened; SettingsWindow_Closed compares it with the
        /// current value to decide whether the image directory must be reconfigured.
        /// </summary>
        private string _filePath;
        #endregion

        #region Constructors
        /// <summary>
        /// Keeps a single modeless instance: if one is already among the application's windows it
        /// is brought to the front and no second window is created.
        /// </summary>
        public static void ShowSettingsWindow()
        {
            foreach (Window w in System.Windows.Application.Current.Windows)
            {
                if (w is SettingsWindow)
                {
                    w.Activate();
                    return;
                }
            }
            SettingsWindow dlg = new SettingsWindow();
            dlg.Show();
        }

        /// <summary>
        /// Opens a new modal instance owned by the given window, skips the single-instance check,
        /// and blocks until that window closes.
        /// </summary>
        public static void ShowSettingsWindow(Window parentWindow)
        {
            SettingsWindow dlg = new SettingsWindow();
            dlg.Owner = parentWindow;
            dlg.ShowDialog();
        }

        public SettingsWindow()
        {
            InitializeComponent();
            _filePath = Settings.FilePath;
            var _ = Settings.FilePrefix;
            // The settings object is shared and outlives this window, so this subscription must be
            // removed in SettingsWindow_Closed.
            SollaBex.Properties.Settings.Default.SettingChanging += Settings_SettingChanging;
            // Host mode stays editable while the controller is disconnected or only plugged in, or
            // for either of the two manufacturers named here; in any other state the checkbox is
            // disabled.
            if (SybeRel.ConnectionStatus != ConnectionStatus.ConnectionSybeRelDisconnected &&
                SybeRel.ConnectionStatus != ConnectionStatus.ConnectionSybeRelPluggedIn &&
                Ptp.CameraManufacturer != CameraManufacturerValues.Sony &&
                Ptp.CameraManufacturer != CameraManufacturerValues.Fujifilm)
            {
                oHostModeCheckBox.IsEnabled = false;
            }
            else
            {
                oHostModeCheckBox.IsEnabled = true;
            }
            // AutoView is stored as a combo box index, so the item order in the markup defines
            // what each stored value means; oAutoViewComboBox_SelectionChanged writes it back.
            oAutoViewComboBox.SelectedIndex = Settings.AutoView;
            // Hidden rather than Collapsed, so the checkbox keeps its layout space when it is not
            // shown.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel &&
                Ptp.SupportsMirrorUp() == true)
            {
                oMirrorUpCheckBox.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                oMirrorUpCheckBox.Visibility = System.Windows.Visibility.Hidden;
            }
            // only enable 200 as preferred live view size if present
            o200LiveViewCheckBox.IsEnabled = Ptp.Has200ZoomLevel();
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
            {
                oClassicFocusStackingCheckBox.IsEnabled = false;
            }
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm ||
                Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
            {
                oSdCardAutoTransferCheckBox.IsEnabled = false;
            }


            // Sets the sharing controls from the stored flag; Settings_SettingChanging calls the
            // overload again when that flag changes.
            UpdateSharingControls();
        }

        private void UpdateSharingControls()
        {
            UpdateSharingControls(Settings.SybeRelShareEnabled);
        }

        /// <summary>
        /// Image and thumbnail sharing follow the enable argument, but live-view sharing stays
        /// disabled for one manufacturer whatever it says.
        /// </summary>
        private void UpdateSharingControls(bool enable)
        {
            oAutoShareImages.IsEnabled = enable;
            oAutoShareThumbnails.IsEnabled = enable;
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
            {
                // no live view for nikon
                oShareLiveView.IsEnabled = false;
            }
            else
            {
                oShareLiveView.IsEnabled = enable;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// SettingChanging fires before the new value is stored, so e.NewValue holds the incoming
        /// value while Settings still returns the old one; the MirrorUp branch relies on this to
        /// skip the camera call when nothing changes. Only the first branch whose condition matches
        /// runs.
        /// </summary>
        private void Settings_SettingChanging(object sender, SettingChangingEventArgs e)
        {
            if (e.SettingName.Equals("HostMode") && SybeRel.ConnectionStatus == ConnectionStatus.ConnectionCameraConnected)
            {
                Camera.SetHostMode((bool)e.NewValue);
            }
            else if (e.SettingName.Equals("SaveFujiRaws") && SybeRel.ConnectionStatus == ConnectionStatus.ConnectionCameraConnected)
            {
                SybeRel.SetFujiSaveRaws((bool)e.NewValue);
            }
            else if ((e.SettingName.Equals("SdCardAutoTransfer") || e.SettingName.Equals("hostMode")) && 
                SybeRel.ConnectionStatus == ConnectionStatus.ConnectionCameraConnected)
            {
                // SD transfer is applied on a background thread after a 250 ms pause, so this
                // handler returns without waiting for the controller call.
                new Thread(new ThreadStart(delegate
                {
                    Thread.Sleep(250);
                    SybeRel.SetSdTransfer();
                })) { IsBackground = true }.Start();
            }
            else if (e.SettingName.Equals("FilePrefix"))
            {
                // Each prefix setting is paired with the other one's stored value, because only
                // the setting that is changing is available in e.NewValue.
                PtpCache.SetCacheCustomPrefix((string)e.NewValue, Settings.PrependFilePrefix);
            }
            else if (e.SettingName.Equals("PrependFilePrefix"))
            {
                PtpCache.SetCacheCustomPrefix(Settings.FilePrefix, (bool)e.NewValue);
            }
            else if (e.SettingName.Equals("MirrorUp") && Settings.MirrorUp != (bool)e.NewValue)
            {
                Camera.SetSelnevelMirrorUpMode((bool)e.NewValue);
            }
            else if (e.SettingName.Equals("SybeRelShareEnabled"))
            {
                UpdateSharingControls((bool)e.NewValue);
                // only update if we're connected
                if (SybeRel.ConnectionStatus == ConnectionStatus.ConnectionCameraConnected)
                {
                    CameraCommands.SetSharing((bool)e.NewValue);
                }
            }
            else if (e.SettingName.Equals("ShareLiveView"))
            {
                // Live view is shared only when sharing as a whole is also enabled.
                SybeRel.RefreshLiveViewSharing(Settings.SybeRelShareEnabled && (bool)e.NewValue);
            }
        }

        private void SettingsWindow_Closed(object sender, EventArgs e)
        {
            // Without this, the shared settings object would keep a reference to the closed window
            // and keep calling into it.
            SollaBex.Properties.Settings.Default.SettingChanging -= Settings_SettingChanging;
            string settingsFilePath = Settings.FilePath;
            if (!settingsFilePath.Equals(_filePath))
            {
                ImageService.ConfigureImageDirectory();
            }
        }

        private void btnSelectPath_Click(object sender, RoutedEventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = Settings.FilePath;
                DialogResult result = fbd.ShowDialog();

                // Cancelling the dialog or picking a blank path leaves FilePath unchanged.
                if (result == System.Windows.Forms.DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    Settings.FilePath = fbd.SelectedPath;
                }
            }
        }

        private void oDeleteAllPhotosButton_Click(object sender, RoutedEventArgs e)
        {
            PtpCache.ClearCache(ImageService.CacheDirectory);
            // After the cache is cleared, the current custom prefix is applied to it again.
            PtpCache.SetCacheCustomPrefix(Settings.FilePrefix, Settings.PrependFilePrefix);
            ImageService.ShowInfoMessage("All photos deleted.");
        }

        private void oBatteryInfoButton_Click(object sender, RoutedEventArgs e)
        {
            if (SybeRel.ConnectionStatus == ConnectionStatus.ConnectionCameraConnected)
            {
                SybeRel.ShowSybeRelBatteryInfo();
            }
            else
            {
                ImageService.ShowWarning("You must be connected to your camera to view SybeRel's battery information.");
            }
        }

        private void oAutoViewComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Settings.AutoView = oAutoViewComboBox.SelectedIndex;
        }
        #endregion

        #region Utility Methods
        #endregion
    }
}
