/*
 * Hosts the camera control window, which reacts to messenger messages registered in its
 * constructor by updating the image view, opening or closing the property popup, or closing
 * itself. A selected thumbnail records the shown object and displays its file. A deletion message
 * clears the view only for that same object, and any live view frame drops the record. After
 * loading, a background thread runs a sharing check that can block on a UI-thread dialog before
 * the camera's session check runs. Closing unregisters every message and then tears down the
 * settings control, view model, event loop and live view.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;

using NativeInterface;

using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Input;

using SollaBex.Model;
using SollaBex.Utilities;

namespace SollaBex.Views {
    /// <summary>
    ///  MainWindow - Window class for the SollaBex's Camera control.
    /// </summary>
    public partial class CameraWindow : Window
    {
        /// <summary>
        /// Comparing this field by Equals lets a deletion clear only the image it belongs to. Live
        /// view frames null it, so deleting that object later leaves the live frame on screen.
        /// </summary>
        private PtpObjectInfo m_ptpObjectInfoDoubleClicked;

        #region MainWindow() - Constructor

        public CameraWindow() {
            this.InitializeComponent();

            oStatusBarControl.SetParentWindow(this);

            // The object whose image is currently shown; cleared when that object is deleted.
            m_ptpObjectInfoDoubleClicked = null;

            // Element 0 is the program path, so args[1] is the first user argument, and it is
            // appended directly to the title.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1) {
                this.Title = @"SybeRel 2 - Diagnostic Mode" + args[1];
            }

            // Messenger handlers run on the sending thread. The handlers that touch controls
            // without the dispatcher (property values, close popup, exposure compensation)
            // therefore rely on those messages being sent from the UI thread.
            Messenger.Default.Register<Tuple<PtpObjectInfo, string>>(this, CrDefines.MSG_SELECTED_THUMBNAIL_ITEM, (obj_file_path) => ShowObjectImage(obj_file_path));
            Messenger.Default.Register<PtpObjectInfo>(this, CrDefines.MSG_PTP_OBJECT_DELETED, (deletedObject) => OnPtpObjectDeleted(deletedObject));

            Messenger.Default.Register<Tuple<IntPtr, uint>>(this, CrDefines.MSG_NEW_LIVE_VIEW_IMAGE, (kvp) => NewLiveViewImage(kvp));

            Messenger.Default.Register<ConnectionStatus>(this, CrDefines.MSG_CONNECTION_STATUS, (connectionStatus) => ConnectionStatusChanged(connectionStatus));
            Messenger.Default.Register<PtpProperty>(this, CrDefines.MSG_PTP_PROPERTY_VALUES, (ptpPropertyValues) => OnPtpPropertyValues(ptpPropertyValues));
            Messenger.Default.Register<int>(this, CrDefines.MSG_CLOSE_POPUP, (nClosePopup) => ClosePopup(nClosePopup));

            Messenger.Default.Register<bool>(this, CrDefines.MSG_EXPOSURE_COMPENSATION, (showSlider) => ExposureCompensation(showSlider));
        }

        #endregion

        #region Event Handlers

        private void MainWindow_Closing(object sender, CancelEventArgs e) {
            // Unregistering first stops handlers from running against controls that are being
            // cleaned up in the following steps.
            Messenger.Default.Unregister(this);

            oCameraSettingsControl.Cleanup();
            ((ViewModelBase)this.DataContext).Cleanup();
            Ptp.StopEventCheckLoop();

            Camera.KillLiveView();
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e) {
            // Runs on a background thread so the sleeps and the semaphore wait don't freeze the
            // UI. IsBackground keeps it from holding the process open after the window closes.
            new Thread(new ThreadStart(CheckSession)) { IsBackground = true }.Start();
        }

        #endregion

        private void CheckSession() {
            Thread.Sleep(CrDefines.MILLISECONDS_150);

            SessionTest();

            // Reached only after SessionTest returns, meaning either sharing was off or the dialog
            // has been answered and disabling sharing was attempted.
            Camera.Instance.CheckSession();
        }

        private void SessionTest() {
            if (CameraCommands.IsSharingOn()) {
                Thread.Sleep(CrDefines.MILLISECONDS_150);

                // The async lambda makes Dispatcher.Invoke return at its first await, so this
                // semaphore, starting at 0, is what actually blocks this thread until the dialog
                // work finishes.
                SemaphoreSlim dialogClosed = new SemaphoreSlim(0, 1);
                Application.Current.Dispatcher.Invoke(new Action(async () =>
                {
                    ButtonDialog buttonDialog = new ButtonDialog(@"Camera returned \'Device Busy\' error.", "Retry", "Ignore");
                    try {
                        // A false result ends the process with exit code 0. Any other result, or
                        // an exception from showing the dialog or casting its result, falls
                        // through to the attempt to turn sharing off.
                        var dialogResult = await MaterialDesignThemes.Wpf.DialogHost.Show(buttonDialog, @"DiagnosticDialogHost");
                        if ((bool)dialogResult == false) {
                            System.Environment.Exit(0);
                        }
                    }
                    catch {
                    }

                    if (!CameraCommands.DisableSharingSucceeded()) {
                        ImageService.ShowError(@"Unable to turn off camera sharing.");
                    }

                    // Releasing here lets dialogClosed.Wait() return, after the error message (if
                    // any) has been shown.
                    dialogClosed.Release();
                }));
                dialogClosed.Wait();
            }
        }

        #region PreviewKeyDown / PreviewKeyUp Event Handlers

        private void MainWindow_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            // Key down presses and key up releases the shutter, so holding the space bar holds the
            // shutter. The space goes no further, so it never also clicks the focused button.
            if (e.Key == System.Windows.Input.Key.Space) {
                Camera.Instance.ShutterPress();
                e.Handled = true;
            }
        }

        private void MainWindow_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e) {
            if (e.Key == System.Windows.Input.Key.Space) {
                Camera.Instance.ShutterRelease();
                e.Handled = true;
            }
        }

        #endregion

        #region Event Subscriptions

        #region NewImage()

        /// <summary>
        /// Item1 is the object and Item2 the file path to display. The field is set on the sending
        /// thread before the UI update is queued, so a deletion arriving meanwhile still matches
        /// it.
        /// </summary>
        private void ShowObjectImage(Tuple<PtpObjectInfo, string> obj_file_path) {
            m_ptpObjectInfoDoubleClicked = obj_file_path.Item1;

            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                oImageViewControl.ShowImage(obj_file_path.Item2, (ExifOrientation)obj_file_path.Item1.ObjectStruct.orientation);
            });
        }

        #endregion

        #region PtpObjectDeleted()

        /// <summary>
        ///  Check if we need to clear out our Image because it may have been deleted from the Camera.
        /// </summary>
        /// <param name="deletedObject"></param>
        private void OnPtpObjectDeleted(PtpObjectInfo deletedObject) {
            // The null check covers the case where nothing has been shown yet, or live view has
            // taken over the view.
            if (m_ptpObjectInfoDoubleClicked != null && m_ptpObjectInfoDoubleClicked.Equals(deletedObject)) {
                m_ptpObjectInfoDoubleClicked = null;
                oImageViewControl.ClearImage();
            }
        }

        #endregion

        #region LiveView()

        private void NewLiveViewImage(Tuple<IntPtr, uint> dataPointer_lengthInBytes) {
            // No object is associated with a live frame, so a later deletion message can't clear
            // it.
            m_ptpObjectInfoDoubleClicked = null;
            // The native pointer and byte length are used when the queued UI call runs, so the
            // buffer has to remain valid until then.
            DispatcherHelper.CheckBeginInvokeOnUI(() => oImageViewControl.ShowLiveViewImage(dataPointer_lengthInBytes.Item1, dataPointer_lengthInBytes.Item2));
        }

        #endregion

        #region ConnectionStatusChanged()

        private void ConnectionStatusChanged(ConnectionStatus connectionStatus) {
            DispatcherHelper.CheckBeginInvokeOnUI(() => 
            {
                // Any status other than connected closes the window. Closing raises
                // MainWindow_Closing, which unregisters the messages and stops live view.
                if (connectionStatus != ConnectionStatus.ConnectionCameraConnected) {
                    Close();
                }
            });
        }

        #endregion

        #region OnPtpPropertyValues()

        /// <summary>
        ///  Shows the popup with the control that edits the given property.
        /// </summary>
        /// <param name="ptpPropertyValues"></param>
        private void OnPtpPropertyValues(PtpProperty ptpPropertyValues) {
            // All five editors are hidden first, so exactly one is made visible by the branches
            // below.
            oPopup.IsOpen = true;

            oPropertyValuesControl.Visibility = Visibility.Hidden;
            oImageFormatControl.Visibility = Visibility.Hidden;
            oPropertyComboBoxControl.Visibility = Visibility.Hidden;
            oPropertyUpDownControl.Visibility = Visibility.Hidden;
            oExposureCompensationEditControl.Visibility = Visibility.Hidden;

            // The up/down editor is used when numValidValues is 255, or for a Nikon without normal
            // property controls editing exposure compensation or aperture. For example, a Nikon
            // aperture in that mode gets the up/down control at width 200.
            if (ptpPropertyValues.numValidValues == 255u ||
                (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon && !Ptp.SupportsNormalPropertyControls() &&
                (ptpPropertyValues.PropertyCode == (uint)NikonProperty.ExposureCompensation || ptpPropertyValues.PropertyCode == (uint)NikonProperty.Aperture))) {
                // The aperture gets a narrower up/down control (200) than the other codes (300).
                if (ptpPropertyValues.PropertyCode == (uint)NikonProperty.Aperture) {
                    oPropertyUpDownControl.Width = 200;
                }
                else {
                    oPropertyUpDownControl.Width = 300;
                }

                oPropertyUpDownControl.Visibility = Visibility.Visible;
                oPropertyUpDownControl.LoadButtons(ptpPropertyValues);
            }
            else if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony && ptpPropertyValues.PropertyCode == 0x5018u) {
                oPropertyComboBoxControl.Visibility = Visibility.Visible;
                oPropertyComboBoxControl.LoadButtons(ptpPropertyValues);
            }
            else if (ptpPropertyValues.PropertyCode == PtpProperty.ImageFormatPropertyCode()) {
                oImageFormatControl.Visibility = Visibility.Visible;
                oImageFormatControl.LoadButtons(ptpPropertyValues);
            }
            else {
                // Every other property falls back to the generic value list.
                oPropertyValuesControl.Visibility = Visibility.Visible;
                oPropertyValuesControl.LoadButtons(ptpPropertyValues);
            }
        }

        /// <summary>
        /// Closes the popup whatever editor it currently shows.
        /// </summary>
        private void ClosePopup(int nClosePopup) {
            oPopup.IsOpen = false;
        }

        /// <summary>
        ///  Show only the ExposureCompensationEditControl.
        /// </summary>
        /// <param name="showSlider"></param>
        private void ExposureCompensation(bool showSlider) {
            // True shows the exposure compensation editor alone and opens the popup. False hides
            // only that editor and closes the popup, so the other editors keep their current
            // visibility.
            if (showSlider) {
                oPropertyValuesControl.Visibility = Visibility.Hidden;
                oImageFormatControl.Visibility = Visibility.Hidden;
                oPropertyComboBoxControl.Visibility = Visibility.Hidden;
                oPropertyUpDownControl.Visibility = Visibility.Hidden;
                oExposureCompensationEditControl.Visibility = Visibility.Visible;
            }
            else {
                oExposureCompensationEditControl.Visibility = Visibility.Hidden;
            }

            oPopup.IsOpen = showSlider;
        }

        #endregion

        #endregion
    }
}
