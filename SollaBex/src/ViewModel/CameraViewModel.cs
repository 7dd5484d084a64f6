/*
 * Tracks the one camera object on screen and the local file of its downloaded image, and drives
 * its commands from messenger traffic. Added objects go through DisplayCameraObject to request
 * thumbnails. A download request starts the full-image download on the UI thread. A downloaded
 * message stores the object and file path through ShowCameraObject. Delete and clear messages
 * reset both fields and the flags bound by the view. Commands act on that shared pair (copy to SD,
 * share, save a copy, delete), toggle the thumbnail strip and controls, or open windows and the
 * about dialog.
 */
#pragma warning disable S2589
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using SollaBex.Views;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using MaterialDesignThemes.Wpf;
using NativeInterface;
using SollaBex.Model;
using SollaBex.Utilities;
using Resources = SollaBex.Properties.Resources;
using Cursors = System.Windows.Input.Cursors;
using MessageBox = System.Windows.MessageBox;
using File = System.IO.File;
using Path = System.IO.Path;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using DialogResult = System.Windows.Forms.DialogResult;

namespace SollaBex.ViewModel
{
    public class CameraViewModel : ViewModelBase
    {

        private PtpObjectInfo _cameraObject;      // the currently displayed image object
        private string _cameraObjectFilename;
        private bool _isImageShown;
        private bool _isImageShownandCanCopyToSd;
        private Visibility _thumbnailStripVisibility;
        private Visibility _controlsVisibility;

        private RelayCommand _copyToSdCommand;
        private RelayCommand _shareCommand;
        private RelayCommand _saveAsCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _showCardContentsCommand;
        private RelayCommand _showThumbnailsCommand;
        private RelayCommand _showControlsCommand;
        private RelayCommand _showSettingsCommand;
        private RelayCommand _showUserGuideCommand;
        private RelayCommand _showAboutCommand;

        public CameraViewModel()
        {
            // CheckBeginInvokeOnUI runs its action at once on the UI thread and posts it to the
            // dispatcher from any other thread, so ObjectAddedKey messages may be sent from any
            // thread.
            Messenger.Default.Register<PtpObjectInfo>(this, MessageKeys.ObjectAddedKey, QueueThumbnailDownload);
            // The full-image download for an object starts when its thumbnail is selected (or a
            // card thumbnail double-clicked), and it is marshalled to the UI thread.
            Messenger.Default.Register<PtpObjectInfo>(this, MessageKeys.DownloadImageKey, obj => 
                DispatcherHelper.CheckBeginInvokeOnUI(() => 
                    Camera.Instance.DownloadImage(obj)));
            // The tuple pairs the object with the local path of its downloaded image.
            // ShowCameraObject keeps both as the displayed object.
            Messenger.Default.Register<Tuple<PtpObjectInfo, string>>(this, MessageKeys.ImageDownloadedKey, ShowCameraObject);
            Messenger.Default.Register<PtpObjectInfo>(this, MessageKeys.ImageDeletedKey, ClearDeletedCameraObject);
            // Only a true payload clears the display. A false payload is ignored by
            // ClearCurrentDisplayedObject.
            Messenger.Default.Register<bool>(this, "ClearCurrentDisplayedObject", ClearCurrentDisplayedObject);

            // Saved objects go through the same thumbnail path, synchronously, inside the
            // constructor. A null result means there is nothing to replay.
            var savedObjects = Camera.Instance.GetSavedObjects();
            if (savedObjects != null)
            {
                foreach (var obj in savedObjects)
                {
                    DisplayCameraObject(obj);
                }
            }
        }

        void QueueThumbnailDownload(PtpObjectInfo obj)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() => DisplayCameraObject(obj));
        }

        /// <summary>
        /// Objects the camera says need no thumbnail are skipped before the end-marker check, so
        /// the notification fires only for an object that passes that check.
        /// </summary>
        void DisplayCameraObject(PtpObjectInfo obj)
        {
            if (!Camera.Instance.ShouldDownloadThumbnail(obj)) return;

            if (obj.ObjectId == uint.MaxValue)
            {
                // the last object has been downloaded
                // tell anyone interested
                Messenger.Default.Send(0, "LastCameraObjectThumbnailDownloaded");
            }
            // The end-marked object still has its thumbnail requested after the notification. The
            // flag is true only when Settings.AutoView equals 1; AutoView 0 or 2 both give false.
            Camera.Instance.DownloadThumbnail(obj, Settings.AutoView == 1);
        }

        #region Properties

        /// <summary>
        /// Each of these setters returns early on an unchanged value, so bound views get a change
        /// notification only on a real change.
        /// </summary>
        public bool IsImageShown
        {
            get => _isImageShown;

            set
            {
                if (_isImageShown == value) return;

                _isImageShown = value;
                RaisePropertyChanged(() => IsImageShown);
            }
        }

        /// <summary>
        /// Set to true only by ShowCameraObject, and only for Nikon or Sony cameras. It is cleared
        /// together with IsImageShown.
        /// </summary>
        public bool IsImageShownAndCanCopyToSd
        {
            get => _isImageShownandCanCopyToSd;

            set
            {
                if (_isImageShownandCanCopyToSd == value) return;

                _isImageShownandCanCopyToSd = value;
                RaisePropertyChanged(() => IsImageShownAndCanCopyToSd);
            }
        }

        public Visibility ThumbnailStripVisibility
        {
            get => _thumbnailStripVisibility;

            set
            {
                if (_thumbnailStripVisibility == value) return;

                _thumbnailStripVisibility = value;
                RaisePropertyChanged(() => ThumbnailStripVisibility);
            }
        }

        public Visibility ControlsVisibility
        {
            get => _controlsVisibility;

            set
            {
                if (_controlsVisibility == value) return;

                _controlsVisibility = value;
                RaisePropertyChanged(() => ControlsVisibility);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is built on first read and cached in its backing field, so bindings always
        /// get the same instance. This one does nothing while no object is displayed.
        /// </summary>
        public RelayCommand CopyToSdCommand =>
            _copyToSdCommand ?? (_copyToSdCommand = new RelayCommand(() =>
            {
                if (_cameraObject == null) return;

                SybeRel.SaveCameraObjectToSdCard(_cameraObject);
            })); 

        /// <summary>
        /// Both fields are set together in ShowCameraObject and cleared together. The check stops a
        /// share before any image has been downloaded or after the display was cleared.
        /// </summary>
        public RelayCommand ShareCommand =>
            _shareCommand ?? (_shareCommand = new RelayCommand(() =>
            {
                if (_cameraObject == null || _cameraObjectFilename == null) return;

                Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Sending to clients. File:" + _cameraObject.FileName, 224, "CameraViewModel.ShareCommand()");
                // Settings.QuickRaw is passed with the object. The result is compared against
                // PTP_RC_OK.
                ushort result = Ptp.SendImageToClients(_cameraObject, Settings.QuickRaw);
                // PTP_RC_OK is the only result treated as success; any other value is logged and
                // shown to the user.
                if (result != Ptp.PTP_RC_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Failed with result:" + result, 233, "CameraViewModel.ShareCommand()");
                    ImageService.ShowError("Error saving image->" + result);
                }
            }));

        public RelayCommand SaveAsCommand =>
            _saveAsCommand ?? (_saveAsCommand = new RelayCommand(() =>
            {
                if (_cameraObject == null || _cameraObjectFilename == null) return;

                // The dialog opens in the folder of the local downloaded copy and proposes its
                // name. The default extension comes from the camera-side file name;
                // Path.GetExtension returns it with the dot, e.g. ".jpg".
                var saveFileDialog = new SaveFileDialog
                {
                    InitialDirectory = Path.GetDirectoryName(_cameraObjectFilename),
                    FileName = Path.GetFileName(_cameraObjectFilename),
                    OverwritePrompt = true,
                    DefaultExt = Path.GetExtension(_cameraObject.FileName)
                };

                // Cancelling or closing the dialog leaves the file system untouched.
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                // User has chosen path
                try
                {
                    // File.Copy without an overwrite flag throws when the target exists, so the
                    // existing file is deleted first. The user has already confirmed the overwrite
                    // through OverwritePrompt.
                    if (File.Exists(saveFileDialog.FileName)) File.Delete(saveFileDialog.FileName);
                    File.Copy(_cameraObjectFilename, saveFileDialog.FileName);
                }
                catch (Exception ex)
                {
                    // Any failure in the delete or copy, such as a missing source or a denied
                    // target, is logged and shown. It is not rethrown, so the command does not
                    // fail.
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Error saving image->" + ex.Message, 271, "CameraViewModel.SaveAsCommand()");
                    ImageService.ShowError("Error saving image->" + ex.Message);
                }
            }));

        /// <summary>
        /// The display is not changed here. It is cleared only when ClearDeletedCameraObject
        /// receives an ImageDeletedKey message for this same object.
        /// </summary>
        public RelayCommand DeleteCommand =>
            _deleteCommand ?? (_deleteCommand = new RelayCommand(() =>
            {
                Camera.DeleteObject(_cameraObject, true);
            }));

        public RelayCommand ShowCardContentsCommand =>
            _showCardContentsCommand ?? (_showCardContentsCommand = new RelayCommand(
                () => CardContentsWindow.ShowCardContentsWindow()));
            

        /// <summary>
        /// The field starts at the enum default, Visible, so the first run collapses the strip.
        /// AreThumbnailsVisible has no notification of its own, so it is raised here.
        /// </summary>
        public RelayCommand ShowThumbnailsCommand =>
            _showThumbnailsCommand ?? (_showThumbnailsCommand = new RelayCommand(() =>
            {
                ThumbnailStripVisibility =
                    ThumbnailStripVisibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                RaisePropertyChanged(() => AreThumbnailsVisible);
            }));

        /// <summary>
        /// The value is derived from ThumbnailStripVisibility. Assignments are discarded, so only
        /// ShowThumbnailsCommand changes it.
        /// </summary>
        public bool AreThumbnailsVisible
        {
            get => ThumbnailStripVisibility == Visibility.Visible;

            set {}
        }


        public RelayCommand ShowControlsCommand =>
            _showControlsCommand ?? (_showControlsCommand = new RelayCommand(() =>
            {
                // This follows the same toggle as the thumbnail strip: it starts Visible, and the
                // first run collapses the controls.
                ControlsVisibility = ControlsVisibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                RaisePropertyChanged(() => AreControlsVisible);
            }));

        /// <summary>
        /// Derived from ControlsVisibility; a bound setter has no effect.
        /// </summary>
        public bool AreControlsVisible
        {
            get => ControlsVisibility == Visibility.Visible;

            set {}
        }

        public RelayCommand ShowSettingsCommand =>
            _showSettingsCommand ?? (_showSettingsCommand = new RelayCommand(
                () => SettingsWindow.ShowSettingsWindow()));


        public RelayCommand ShowUserGuideCommand =>
            _showUserGuideCommand ?? (_showUserGuideCommand = new RelayCommand(() =>
            {
            }));

        public RelayCommand ShowAboutCommand =>
            _showAboutCommand ?? (_showAboutCommand = new RelayCommand(() =>
                {
                    // The version is that of the executing assembly, appended after the app name.
                    var message = Resources.AppName + ", version " +
                                  Assembly.GetExecutingAssembly().GetName().Version;

                    // The battery level is appended only while the camera is connected and the
                    // query returns PTP_RC_OK; otherwise the dialog shows the name and version only.
                    int AppendBatteryLevel()
                    {
                        // The battery line is added only when both conditions hold. The byte is
                        // written as a percentage on a new line, e.g. 80 gives "Battery Level: 80
                        // %".
                        if (SybeRel.ConnectionStatus == ConnectionStatus.ConnectionCameraConnected &&
                            CameraCommands.GetHardwareVersion(out byte level) == Ptp.PTP_RC_OK)
                            message += string.Format(" \nBattery Level: {0} %", level);

                        // The return value is always 0 and carries no data. ShowInfoDialog ignores
                        // its argument.
                        return 0;
                    }

                    void ShowInfoDialog(int _)
                    {
                        // The dialog reads message as it is when it runs, so it includes the
                        // battery line only if AppendBatteryLevel has already added it.
                        var d = new ButtonDialog(message, Resources.Copyright, "OK");
                        try
                        {
                            // An exception thrown by DialogHost.Show on MainDialogHost is
                            // swallowed, and no dialog appears. The returned task is not awaited.
                            DialogHost.Show(d, "MainDialogHost");
                        }
                        catch
                        {
                            // ignored
                        }
                    }

                    // Both local functions are handed to BusyRunner.Run with a resource string and
                    // true.
                    BusyRunner.Run(AppendBatteryLevel, ShowInfoDialog, ResourceStrings.eii(9283), true);
                }));
        #endregion


        /// <summary>
        /// Equals decides whether the deleted object is the displayed one. Deleting any other
        /// object leaves the display as it is.
        /// </summary>
        void ClearDeletedCameraObject(PtpObjectInfo cameraObj)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                // Clears the display only when the deleted object is the one on screen.
                if (_cameraObject != null && _cameraObject.Equals(cameraObj))
                {
                    // delete the image that was displayed
                    _cameraObject = null;
                    _cameraObjectFilename = null;
                    IsImageShown = false;
                    IsImageShownAndCanCopyToSd = false;
                }
            });
        }

        /// <summary>
        /// Unlike the other handlers, this one sets fields and properties directly on the thread
        /// that delivers the message.
        /// </summary>
        void ShowCameraObject(Tuple<PtpObjectInfo, string> tuple)
        {
            _cameraObject = tuple.Item1;
            _cameraObjectFilename = tuple.Item2;
            IsImageShown = true;
            // Copying to the SD card is offered only for Nikon or Sony cameras. For any other
            // maker the image is shown, but copying stays off.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon || Ptp.CameraManufacturer == CameraManufacturerValues.Sony)
            {
                IsImageShownAndCanCopyToSd = true;
            }
            else
            {
                IsImageShownAndCanCopyToSd = false;
            }
        }

        /// <summary>
        /// Unlike ClearDeletedCameraObject, this clears whatever object is displayed, with no
        /// comparison.
        /// </summary>
        void ClearCurrentDisplayedObject(bool delete)
        {
            if (!delete) return;

            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                // The displayed object is cleared and the properties are set so bound views are
                // updated.
                _cameraObject = null;
                _cameraObjectFilename = null;
                IsImageShown = false;
                IsImageShownAndCanCopyToSd = false;
            });
        }
    }
}
#pragma warning restore S2589
