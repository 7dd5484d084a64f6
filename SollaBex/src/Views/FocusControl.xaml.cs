/*
 * WPF user control that drives a camera lens in manual focus steps, stores two focus positions,
 * and runs a focus stack between them, or a native classic stack from a shot count and step size
 * when Settings.ClassicFocusStacking is on. The constructor subscribes to Messenger notifications
 * for camera property changes. These feed UpdateStackingStatus, CheckFocalLength and
 * UpdateInformation, which refresh the disabled banners, the focal length, the suggested step and
 * the shot count. Focus positions are tracked in drive units in mCurrentFocusPosition and the two
 * position fields; on Fujifilm the position is instead read back from a camera property. Lens
 * moves and stacks run in BusyRunner delegates or background threads with liveview locked, and
 * every UI change is marshalled through DispatcherHelper. The position fields and mAbortFocusStack
 * are shared between the UI thread and the stacking thread.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using SollaBex.Model;
using SollaBex.Utilities;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using MaterialDesignThemes.Wpf;
using NativeInterface;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for FocusControl.xaml
    /// </summary>
    public partial class FocusControl : UserControl
    {
        /// <summary>
        /// Set by the overlay's cancel handler outside classic mode, reset to false when each
        /// stacking thread starts, and polled by RepositionCameraFocus between moves and shots.
        /// </summary>
        bool mAbortFocusStack;
        /// <summary>
        /// Focal length shown in the UI and passed to CalculateStep; 0 means not yet read, which
        /// for Selnevel turns the Start button into Find.
        /// </summary>
        uint mMaxFocalLength;
        /// <summary>
        /// Total shot count of the running sequence, set by ShowLongDistanceChangeStartMessage and
        /// used by ShowLongDistanceChangeProgress as the denominator of the progress percentage.
        /// </summary>
        int mFocusStackSequence;
        /// <summary>
        /// Assigned through SetParentPopup; ToggleSimpleBack_Click dereferences it, so it must be
        /// set before that button can be pressed.
        /// </summary>
        Popup mParentPopup;
        /// <summary>
        /// Outside Fujifilm this is the signed sum of drive units sent since the last zeroing,
        /// which happens in InitializeToAdvancedMode or when position 1 is set. On Fujifilm it
        /// holds the absolute position read from the camera.
        /// </summary>
        int mCurrentFocusPosition;
        /// <summary>
        /// The two stored positions use the same units as mCurrentFocusPosition, and mMaxFocusValue
        /// marks a position as unset.
        /// </summary>
        int mFocusPosition1;
        int mFocusPosition2;
        /// <summary>
        /// These flags are recomputed from the position values in SetFocusPositionStateInUiItems
        /// and decide whether the Set buttons record or clear a position.
        /// </summary>
        bool mFocusPosition1Set;
        bool mFocusPosition2Set;
        /// <summary>
        /// Unset marker for both stored positions; every validity check in the control compares
        /// against it.
        /// </summary>
        readonly int mMaxFocusValue = Int32.MaxValue;
        /// <summary>
        /// This is not a step size. ChangeMotor and MoveToPosition use it as a selector, and any
        /// value other than mGoToPosition2 means "go to position 1".
        /// </summary>
        readonly int mGoToPosition1 = 1;
        /// <summary>
        /// The only selector value that ChangeMotor treats as position 2.
        /// </summary>
        readonly int mGoToPosition2 = 2;

        /// <summary>
        /// Property codes used both as Messenger event keys and for reads; the first two are
        /// subscribed only for Nikon, and the Fuji one is read after each Fujifilm move.
        /// </summary>
        const uint FocalLengthPropertyCode = 20488;
        const uint FocusModePropertyCode = 20490;
        const uint FujiFocusPositionPropertyCode = 53617;

        /**
         * Method:      FocusControl
         * Task:        Class constructor, it prepare and register event handling methods, the small images for the buttons and
         *              calls to initialize all.
         **/
        public FocusControl()
        {
            // init screen
            InitializeComponent();

            // register to receive PTP messages of interest
            Messenger.Default.Register<bool>(this, "DriveLensResult", DriveLensResultHandler);
            // Bool results from lens driving and focus-mode queries arrive under these string
            // keys; both handlers re-dispatch to the UI thread.
            Messenger.Default.Register<bool>(this, "FocusModeResult", FocusModeResultHandler);
            Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.AperturePropertyCode()), AperturePropertyChangedHandler);
            Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.AutoExposurePropertyCode()), AutoExposurePropertyChangedHandler);
            // The manufacturer is read once here, so the set of manufacturer-specific handlers is
            // fixed at construction.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
            {
                Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(FocalLengthPropertyCode), NikonFocalLengthPropertyChangedHandler);
                Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(FocusModePropertyCode), NikonFocusModePropertyChangedHandler);
            }

            if (Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm ||
                Ptp.CameraManufacturer == CameraManufacturerValues.OM)
            {
                Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.FocusModePropertyCode()), FocusModePropertyChangedHandler);
            }
            // A page change clears both stored positions and the zero through
            // ClearStackingPositions; the int payload is ignored.
            Messenger.Default.Register<int>(this, "CrPageChanged", ClearStackingPositions);
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel)
            {
                Messenger.Default.Register<UInt32>(this, MessageKeys.FocalLengthUpdatedKey, SelnevelFocalLengthPropertyChangedHandler);
            }

            // Up and down arrows at three sizes, one pair per step size of the farther and closer
            // buttons.
            oLargeFartherChangeImage.Source = IconImageFactory.CreateFocusUpImage(
                new Size(25, 25));
            oMediumFartherChangeImage.Source = IconImageFactory.CreateFocusUpImage(
                new Size(18, 18));
            oSmallFartherChangeImage.Source = IconImageFactory.CreateFocusUpImage(
                new Size(12, 12));
            oLargeCloserChangeImage.Source = IconImageFactory.CreateFocusDownImage(
                new Size(25, 25));
            oMediumCloserChangeImage.Source = IconImageFactory.CreateFocusDownImage(
                new Size(18, 18));
            oSmallCloserChangeImage.Source = IconImageFactory.CreateFocusDownImage(
                new Size(12, 12));

            // Cancelling the overlay reaches oBusyOverlay_Cancelled, which is the only way shown
            // here to stop a running stack.
            oBusyOverlay.SetAllowCancellation(true /*will set cancel button visible*/);
            oBusyOverlay.Cancelled += new BusyOverlayControl.CancelOverlayDelegate(oBusyOverlay_Cancelled);

            // set initial states
            InitializeToAdvancedMode();
        }

        /// <summary>
        /// Checks run in priority order, and the first failing one shows its message in
        /// oFocusDisabledBlock and returns. The exposure-mode check and the focal length refresh
        /// therefore run only when focus can be driven at all.
        /// </summary>
        private void UpdateStackingStatus()
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                // focus can only be controlled while liveview is running (except Fuji)
                if (Ptp.CameraManufacturer != CameraManufacturerValues.Fujifilm &&
                    Camera.CurrentLiveViewStatus == LiveViewStatus.NotInLiveView)
                {
                    oFocusDisabledTextBlock.Text = "Liveview must be running to control focus.";
                    oFocusDisabledBlock.Visibility = Visibility.Visible;
                    return;
                }

                if (Ptp.CameraManufacturer == CameraManufacturerValues.OM ||
                    Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm)
                {
                    // On OM and Fujifilm, an auto focus mode blocks manual driving entirely.
                    if (Ptp.IsFocusAuto())
                    {
                        oFocusDisabledTextBlock.Text = "Camera is in auto focus mode, please use manual focus.";
                        oFocusDisabledBlock.Visibility = Visibility.Visible;
                        return;
                    }
                }

                // On Nikon, NikonIsAutoFocus(true) returning false blocks the whole panel with the
                // message below.
                if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon && !Ptp.NikonIsAutoFocus(true))
                {
                    oFocusDisabledTextBlock.Text = "You must focus at least once before doing focus stacking with Nikon";
                    oFocusDisabledBlock.Visibility = Visibility.Visible;
                    return;
                }

                oFocusDisabledBlock.Visibility = Visibility.Collapsed;

                // An incompatible exposure mode re-reads the auto exposure property and shows the
                // same text in both the advanced and classic stack banners. The focal length is
                // then left untouched.
                if (!Ptp.IsExposureModeCompatibleWithFocusStacking())
                {
                    Ptp.GetProperty(PtpProperty.AutoExposurePropertyCode(), false);
                    oFocusStackDisabledBlock.Visibility = Visibility.Visible;
                    oFocusStackDisabledTextBlock.Text = "Focus stacking is not available in the current exposure mode."
                        + Environment.NewLine + "Please switch the camera to a compatible exposure mode.";
                    oClassicFocusStackDisabledBlock.Visibility = Visibility.Visible;
                    oClassicFocusStackDisabledTextBlock.Text = oFocusStackDisabledTextBlock.Text;
                    return;
                }

                oFocusStackDisabledBlock.Visibility = Visibility.Collapsed;
                oClassicFocusStackDisabledBlock.Visibility = Visibility.Collapsed;
                // Reached only when every check passes; this refreshes the focal length and,
                // through it, the Start button mode.
                CheckFocalLength();
            });
        }

        /// <summary>
        /// Classic stacking uses no focal length, so nothing is refreshed in that mode. The value
        /// is read from the camera only while the cache is still 0, except on Nikon, where it is
        /// re-read on every call. For example, a first read of 50 shows "50 mm", and later
        /// non-Nikon calls reuse 50.
        /// </summary>
        public void CheckFocalLength()
        {
            if (Settings.ClassicFocusStacking)
            {
                return;
            }
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                // update value in UI
                if (mMaxFocalLength == 0 || Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
                {
                    mMaxFocalLength = Camera.FocalLength();
                }
                oFocalLengthTextBox.Text = mMaxFocalLength.ToString() + " mm";
                CheckStartCapability();
            });
        }

        /// <summary>
        /// The button's background brush doubles as the mode flag read by
        /// AdvancedMethodStartButton_Click, so Content and Background must change together. In the
        /// Start case, IsEnabled is left to SetFocusPositionStateInUiItems.
        /// </summary>
        private void CheckStartCapability()
        {
            // Selnevel reports no focal length until one is found, so Start is turned into a "Find"
            // action.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel &&
                mMaxFocalLength == 0)
            {
                // allow special operation to find focal length
                oStartButton.Content = "Find";
                oStartButton.Background = System.Windows.Media.Brushes.Purple;
                oStartButton.IsEnabled = true;

            }
            else
            {
                oStartButton.Content = "Start";
                oStartButton.Background = System.Windows.Media.Brushes.Green;
            }
        }

        /// <summary>
        /// Stores the popup that hosts this control so the back button can close it.
        /// </summary>
        public void SetParentPopup(Popup popup)
        {
            mParentPopup = popup;
        }

        /// <summary>
        /// Only ever makes the classic grid visible; hiding it is done in Grid_Loaded.
        /// </summary>
        private void ShowClassicStackingGrid()
        {
            if (Settings.ClassicFocusStacking)
            {
                oClassicFocusStackingGrid.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Message handler for the page change; the argument is unused and the positions are reset.
        /// </summary>
        private void ClearStackingPositions(int a)
        {
            InitializeToAdvancedMode();
        }

        /// <summary>
        /// DriveLensClassic - drives the lens by the raw button value while liveview is locked
        /// </summary>
        /// <param name="pos"></param>
        private void DriveLensClassic(int pos)
        {
            // The first delegate locks liveview and drives by the raw Tag value; its return code
            // reaches the second delegate, which unlocks. This path does not update
            // mCurrentFocusPosition.
            BusyRunner.Run(() =>
            {
                Camera.LockLiveView();
                return Ptp.DriveLens(pos);
            }, result =>
            {
                Camera.UnlockLiveView();
                // A failure is logged and shown as a generic error without the code.
                if (result != PTP_OK) // if not OK
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, "DriveLens() returned an error", 234, "_oChangeFocus_Click");
                    ImageService.ShowError("camera failed to change focus");
                }
            }, "Changing focus...", false);
        }

        /**
         * Method:      oChangeFocus_Click
         * Task:        Used by the + and - buttons to change the focus distance.
         **/
        private void oChangeFocus_Click(object sender, RoutedEventArgs e)
        {
            // The button Tag holds a signed integer as a string: the sign gives the direction and
            // the magnitude the step size. int.Parse throws if the Tag is not such a string.
            int pos = int.Parse((sender as Button).Tag as string);

            if (Settings.ClassicFocusStacking)
            {
                DriveLensClassic(pos);
                return;
            }

            var direction = pos > 0 ? 1 : -1;

            // The magnitude is converted to camera drive units by ConvertFocus; for example, Tag
            // "-3" gives direction -1 and ConvertFocus(3) as the amount.
            pos = Math.Abs(pos);

            // new universal process
            pos = CameraCommands.ConvertFocus((ushort)pos);

            // Liveview is locked inside the work delegate and unlocked in the result delegate, so
            // both paths, including errors, release it.
            BusyRunner.Run(() =>
            {
                // as of v1.2.3, camera must be idle BEFORE executing lens driving below; in some circumstances, previous
                // drive compensation delay can still be engaged causing this action to return busy, so lock liveview never turns non-busy
                Camera.LockLiveView();
                // The camera must accept the move before the tracked position may change.
                ushort iRes = CameraCommands.SendFocusChange(direction, (ushort)pos);
                // On Fujifilm, the absolute position is read back after a successful move, and any
                // read error becomes the result shown by the callback below.
                if (iRes == PTP_OK && Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm)
                {
                    // Fuji reports its absolute focus position, so read it back
                    iRes = Ptp.RefreshPropertyValue(FujiFocusPositionPropertyCode);
                    if (iRes != PTP_OK)
                    {
                        Ptp.Log(Ptp.LOG_LEVEL_ERROR, string.Format("RefreshPropertyValue(FujiFocalDistance) returned {0}", iRes), 265, "_oChangeFocus_Click");
                        return iRes;
                    }
                    PtpProperty prop = Ptp.GetProperty(FujiFocusPositionPropertyCode, false);
                    if (prop == null)
                    {
                        Ptp.Log(Ptp.LOG_LEVEL_ERROR, "GetProperty(FujiFocalDistance) returned null prop.", 271, "_oChangeFocus_Click");
                        return PROPERTY_NOT_FOUND;
                    }
                    // Fujifilm updates the tracked position here in the work delegate; other
                    // cameras update it in the result delegate.
                    mCurrentFocusPosition = (int)prop.IntValue;
                }
                return iRes;
            }, result =>
            {
                Camera.UnlockLiveView();

                // CAMERA_UNMOUNTED shows its own guidance and also clears both stored positions
                // and the zero.
                if (result == CAMERA_UNMOUNTED)
                {
                    ImageService.ShowError("Camera is not able to change focus in current state; leaving liveview or other major function, perhaps restoring liveview and retrying might fix this.");
                    InitializeToAdvancedMode();
                    return;
                }
                // Any other failure shows the PTP code and likewise clears the stored positions.
                if (result != PTP_OK) // if not OK
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, string.Format("camera failed to change focus by {0} x {1} (returned: {2})", pos, direction, result), 288, "_oChangeFocus_Click");
                    ImageService.ShowPtpError("camera failed to change focus", (ushort)result);
                    InitializeToAdvancedMode();
                    return;
                }
                // For other cameras the counter moves by the converted amount times the direction;
                // for example, 40 units with direction -1 subtracts 40.
                if (Ptp.CameraManufacturer != CameraManufacturerValues.Fujifilm)
                {
                    mCurrentFocusPosition += pos * direction;
                    UpdateFocusPositionControls();
                }
            }, "Changing focus...", false);
        }

        /// <summary>
        /// Runs synchronously on the caller's thread, which is a BusyRunner work delegate or the
        /// stacking thread, and reports its own errors, so callers only pass the code on. Any
        /// selector other than mGoToPosition2 targets position 1.
        /// </summary>
        private ushort ChangeMotor(int pos)
        {
            ushort driveLensResult = PTP_OK;

            Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "ChangeMotor: " + pos.ToString(), 632, "_ChangeMotor");

            if (Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm)
            {
                var p = mFocusPosition1;
                if (pos == mGoToPosition2) p = mFocusPosition2;

                // On Fujifilm the absolute target is sent as a short, and the tracked position is
                // set only on success.
                driveLensResult = Ptp.FujiSetFocalDistance((short)p);
                if (driveLensResult == PTP_OK)
                {
                    mCurrentFocusPosition = p;
                }
            }
            else
            {
                // Other cameras move relatively. With position 1 at 0 and the current position at
                // -120, delta is 120: 120 units are sent in direction +1 and the current position
                // becomes 0.
                var delta = 0;

                if (pos == mGoToPosition2)
                    delta = mFocusPosition2 - mCurrentFocusPosition;

                else
                    delta = mFocusPosition1 - mCurrentFocusPosition;

                // A zero delta sends nothing and leaves the result PTP_OK, so the success branch
                // below still refreshes the readout.
                if (delta != 0)
                {
                    var val = Math.Abs(delta);
                    driveLensResult = CameraCommands.SendFocusChange(delta > 0 ? 1 : -1, (ushort)val);

                    if (driveLensResult == PTP_OK)
                    {
                        mCurrentFocusPosition += delta;
                    }
                }
            }

            // notify of result; often need to offer tips on how to fix (cameras require already successfully doing this to be working one time, etc.)
            if (driveLensResult == CAMERA_UNMOUNTED)
            {
                // Clears the stored positions as well, because the camera refused to drive in its
                // current state.
                ImageService.ShowWarning("Camera is not able to change focus in current state; leaving liveview or other major function, perhaps restoring liveview and retrying might fix this.");
                InitializeToAdvancedMode();
            }
            else if (driveLensResult != PTP_OK)
            {
                // Other failures only show the PTP code; the positions are kept.
                ImageService.ShowPtpError("camera failed to change focus", driveLensResult);
            }
            else
            {
                UpdateFocusPositionControls();
            }
            return driveLensResult;
        }

        /// <summary>
        /// MoveToPosition - drives the lens to stored focus position 1 or 2 while liveview is locked
        /// </summary>
        /// <param name="position"></param>
        private void MoveToPosition(int position)
        {
            // The result delegate ignores the code because ChangeMotor has already shown any
            // error; it only releases the liveview lock.
            BusyRunner.Run(() =>
            {
                Camera.LockLiveView();
                return ChangeMotor(position);
            }, result =>
            {
                Camera.UnlockLiveView();
            }, "Changing focus...", false);
        }

        /// <summary>
        /// Drives the lens back to stored position 1.
        /// </summary>
        private void Position1Button_Click(object sender, RoutedEventArgs e)
        {
            MoveToPosition(mGoToPosition1);
        }

        /// <summary>
        /// Drives the lens to stored position 2.
        /// </summary>
        private void Position2Button_Click(object sender, RoutedEventArgs e)
        {
            MoveToPosition(mGoToPosition2);
        }

        /// <summary>
        /// ShowLongDistanceChangeStartMessage - switch overlay to say specific distance and put busy spinning wheel there for when a multi-shot sequence is going
        /// </summary>
        /// <param name="number"></param>
        private void ShowLongDistanceChangeStartMessage(int number)
        {
            // When called from the UI thread this runs immediately. From a background thread it is
            // queued ahead of the progress updates that read mFocusStackSequence.
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                mFocusStackSequence = number;
                oBusyOverlay.UpdateTitle(string.Format("Stacking sequence starting, taking {0} shots", number));
                oBusyOverlay.Visibility = System.Windows.Visibility.Visible;
                oBusyOverlay.UpdateProgress(0);

                // same size as the original busy overlay
                oBusyOverlay.Width = this.Width;
                // The overlay is stretched to the control's own size so it covers the whole panel.
                oBusyOverlay.Height = this.Height;
            });
        }
        private void ShowLongDistanceChangeProgress(int number)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                oBusyOverlay.UpdateTitle(string.Format("Stacking sequence no. {0} of {1}", number, mFocusStackSequence));
                // Percentage of shots done; for example, shot 3 of 12 gives round(25.0), which is
                // 25.
                oBusyOverlay.UpdateProgress((int)Math.Round(100.0 * number / mFocusStackSequence));
            });
        }

        /// <summary>
        /// SetFocusPositionStateInUiItems - enable buttons showing set focus positions, update start focus enabled if it makes any sense
        /// </summary>
        private void SetFocusPositionStateInUiItems(Button changedButton)
        {
            // The Set flags are derived from the values. A sentinel means unset, and when both
            // positions are equal, the flag of the position not just changed is cleared while its
            // value is kept. A null changedButton, as from InitializeToAdvancedMode, leaves only
            // the sentinel test.
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                if ((mFocusPosition1 == mFocusPosition2 && changedButton == oSetPosition2Button) || mFocusPosition1 == mMaxFocusValue)
                {
                    oPosition1Icon.Kind = PackIconKind.LockQuestion;
                    oSetPosition1Button.Content = "Set";
                    oPosition1Button.IsEnabled = false;
                    mFocusPosition1Set = false;
                }
                else
                {
                    oPosition1Icon.Kind = PackIconKind.LockRemove;
                    oSetPosition1Button.Content = "Reset";
                    oPosition1Button.IsEnabled = true;
                    mFocusPosition1Set = true;
                }

                if ((mFocusPosition1 == mFocusPosition2 && changedButton == oSetPosition1Button) || mFocusPosition2 == mMaxFocusValue)
                {
                    oPosition2Icon.Kind = PackIconKind.LockQuestion;
                    oSetPosition2Button.Content = "Set";
                    oPosition2Button.IsEnabled = false;
                    mFocusPosition2Set = false;
                }
                else
                {
                    oPosition2Icon.Kind = PackIconKind.LockRemove;
                    oSetPosition2Button.Content = "Reset";
                    oPosition2Button.IsEnabled = true;
                    mFocusPosition2Set = true;
                }

                // Start is enabled only for two distinct set positions; this can also disable a
                // button that CheckStartCapability enabled in Find mode.
                bool isEnabled = AreStartPositionsValid();
                oStartButton.IsEnabled = isEnabled;
                // Refreshes the relative position readout after the flags change.
                UpdateFocusPositionControls();
            });
        }

        #region focus stack sequence by changing step
        /// <summary>
        /// The estimate is recomputed only when both positions are set and differ; otherwise the
        /// previous text stays. showMsg is true only when called from UpdateFocusPositionControls.
        /// </summary>
        private void UpdateInformation(bool showMsg = false)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                // update suggested step and number of shots
                if (mFocusPosition2 != mFocusPosition1 && mFocusPosition2 != mMaxFocusValue && mFocusPosition1 != mMaxFocusValue)
                {
                    // The aperture is read fresh on each call, so an aperture change is reflected
                    // here.
                    float apertureValue = Ptp.ApertureValue();

                    // An f-stop near zero cannot feed the formula, so both fields show n/a.
                    if (Math.Abs(apertureValue) < .001) // it can naturally be as low as 2.0
                    {
                        Ptp.Log(Ptp.LOG_LEVEL_ERROR, "CameraGetFStop returned 0, this is not suppose to happen.", 437, "_UpdateInformation");
                        if (showMsg) ImageService.ShowError("Warning: could not read f-stop for automatically calculating step.");
                        // calculate nothing - user must use manual method of planning
                        oStepSizeTextBox.Text = "n/a";
                        oNumShotsTextBox.Text = "n/a";
                    }
                    else
                    {
                        // A step of 0 or less, as on manufacturers CalculateStep has no constant
                        // for, also gives n/a.
                        int calcValue = CalculateStep(apertureValue, MaxFocalLength());
                        if (calcValue <= 0)
                        {
                            oStepSizeTextBox.Text = "n/a";
                            oNumShotsTextBox.Text = "n/a";
                            return;
                        }

                        // CalculateStep made step in steps of 15 for nikon, show it in liveview units
                        if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
                        {
                            // The Nikon step is in units 15 times the liveview step, so it is
                            // displayed divided by 15. For example, 51 shows as 3.
                            int nikonStep = (int)Math.Round(calcValue / 15.0);
                            this.oStepSizeTextBox.Text = nikonStep.ToString();
                        }
                        else
                        {
                            this.oStepSizeTextBox.Text = calcValue.ToString();
                        }

                        // The shot count that follows is ceil(|pos2 - pos1| / step) + 1. For
                        // example, positions 0 and -100 with step 6 give ceil(16.67) + 1, which is
                        // 18.
                        Ptp.Log(Ptp.LOG_LEVEL_TRACE, $"focusPos1: {mFocusPosition1} focusPos2: {mFocusPosition2}", 459, "_UpdateInformation");

                        // calculate number of pictures to take. Remember that positions are not ordered lower/upper.
                        int numShots = (int)Math.Ceiling((double)Math.Abs(mFocusPosition2 - mFocusPosition1) / calcValue) + 1;
                        this.oNumShotsTextBox.Text = numShots.ToString();
                    }
                }
            });
        }

        /// <summary>
        /// AdvancedMethodStartButton_Click - start the simple sequence focus stack on 2 user points
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdvancedMethodStartButton_Click(object sender, RoutedEventArgs e)
        {
            // The purple background is set only by CheckStartCapability, for Selnevel with no known
            // focal length. In that case it acts as the "Find" mode flag rather than starting a
            // stack.
            if (oStartButton.Background == System.Windows.Media.Brushes.Purple)
            {
                // In Find mode the button triggers a capture meant to obtain the focal length
                // instead of starting a stack.
                Camera.TakeImageForFocalLength();
                return;
            }

            // Both positions must be set before the shot count is checked.
            if (!mFocusPosition1Set)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, "unable to start sequence until focus position 1 is set.", 835, "_AdvancedMethodStartButton_Click");
                ImageService.ShowError("You must set focus position 1 first.");
                return;
            }
            if (!mFocusPosition2Set)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, "unable to start sequence until focus position 2 is set.", 841, "_AdvancedMethodStartButton_Click");
                ImageService.ShowError("You must set focus position 2 first.");
                return;
            }
            // Nikon repeats the same precondition that UpdateStackingStatus shows as a banner.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon && !Ptp.NikonIsAutoFocus(true))
            {
                ImageService.ShowError("You must focus at least once before doing focus stacking with Nikon");
                return;
            }

            // check the number of shots
            int NumberOfShots = 0;
            // The shot count comes from the textbox filled by UpdateInformation, so n/a or
            // anything below 2 is rejected.
            if (int.TryParse(oNumShotsTextBox.Text, out NumberOfShots) == false
                || NumberOfShots <= 1)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, "unable to start sequence without valid integer greater than one in the Shots edit control", 856, "_AdvancedMethodStartButton_Click");
                ImageService.ShowError("You must set a valid integer greater than one in the Shots edit control.");
                return;
            }

            // spread the shots evenly between the two positions
            int stepSize = (int)Math.Ceiling(Math.Abs((mFocusPosition2 - mFocusPosition1) / (NumberOfShots - 1d)));

            // The step computed above spreads the shots evenly. For example, a span of 100 with 18
            // shots gives ceil(100 / 17), which is 6. The overlay is shown before the thread
            // starts.
            ShowLongDistanceChangeStartMessage(NumberOfShots);

            // the main operation here, this can be a LONG operation
            var stackingThread = new Thread(delegate ()
            {
                // at this point busy overlay is up; it will go away when we take away the busy spinning overlay
                Camera.LockLiveView();

                // main work
                mAbortFocusStack = false;
                // The abort flag is cleared just before the sequence, and the result code is not
                // used afterwards.
                RepositionCameraFocus(stepSize);

                // Liveview is unlocked on this thread after the sequence returns, whatever its
                // result.
                Camera.UnlockLiveView();

                // remove busy spinning overlayControl
                DispatcherHelper.CheckBeginInvokeOnUI(() =>
                {
                    // The overlay is hidden on the UI thread once the thread's work is finished.
                    oBusyOverlay.Visibility = System.Windows.Visibility.Collapsed;
                });
            })
            { IsBackground = true };

            // A background thread does not keep the process alive if the application exits
            // mid-stack.
            stackingThread.Start();
        }

        private void AdvancedMethodMorePointsButton_Click(object sender, RoutedEventArgs e)
        {
            // A null IsChecked is treated as unchecked.
            bool? showAdvanced = oToggleAdvancedButton.IsChecked;
            if (showAdvanced == true)
            {
                oAdvancedGrid.Visibility = Visibility.Visible;
            }
            else
            {
                oAdvancedGrid.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// SetPosition1Button_Click - Set position 1 button click event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetPosition1Button_Click(object sender, RoutedEventArgs e)
        {
            // A second press clears the position instead of recording it.
            if (mFocusPosition1Set) // was set, unset it
            {
                mFocusPosition1 = mMaxFocusValue;
            }
            else if (Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm)
            {
                // Fujifilm records the absolute position from the camera. A position 2 above the
                // new position 1 is cleared, including a sentinel, which is simply reset again.
                PtpProperty prop = Ptp.GetProperty(FujiFocusPositionPropertyCode, false);
                if (prop == null)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, "GetProperty(FujiFocalDistance) returned null prop.", 917, "_SetPosition1Button_Click");
                    return;
                }
                mFocusPosition1 = (int)prop.IntValue;
                if (mFocusPosition2 > mFocusPosition1) // out of order, reset 2
                {
                    mFocusPosition2 = mMaxFocusValue;
                }
            }
            else
            {
                // keep a focus position we're recording relative to zero, so need to subtract that zero
                if (mFocusPosition2 != mMaxFocusValue)
                {
                    // Other cameras re-zero at position 1. A set position 2 is shifted so it keeps
                    // its physical place: with position 2 at 30 and current 80, it becomes -50 and
                    // current and position 1 become 0.
                    mFocusPosition2 -= mCurrentFocusPosition;
                }
                // IMPORTANT: simplification obsoletes different style operation per camera-type
                mCurrentFocusPosition = 0;

                // now they start from 0, and if number 2 is out of order, clear it
                mFocusPosition1 = mCurrentFocusPosition;
                // Position 2 must lie at or below position 1, because RepositionCameraFocus steps
                // with direction -1; otherwise it is cleared.
                if (mFocusPosition1 < mFocusPosition2)
                {
                    mFocusPosition2 = mMaxFocusValue;
                }
            }
            // The flags and buttons are refreshed with position 1 named as the changed one.
            SetFocusPositionStateInUiItems(oSetPosition1Button);
        }

        private void SetPosition2Button_Click(object sender, RoutedEventArgs e)
        {
            // A second press clears position 2.
            if (mFocusPosition2Set) // was set, unset it
            {
                mFocusPosition2 = mMaxFocusValue;
            }
            else if (Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm)
            {
                // set it to current camera focus
                PtpProperty prop = Ptp.GetProperty(FujiFocusPositionPropertyCode, false);
                // On Fujifilm a failed read logs and leaves every value unchanged.
                if (prop == null)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, "GetProperty(FujiFocalDistance) returned null prop.", 960, "_SetPosition2Button_Click");
                    return;
                }
                // A set position 1 that is now below position 2 is cleared to keep the same
                // ordering rule.
                mFocusPosition2 = (int)prop.IntValue;
                if (mFocusPosition1 != mMaxFocusValue && mFocusPosition2 > mFocusPosition1) // out of order, reset 1
                {
                    mFocusPosition1 = mMaxFocusValue;
                }
            }
            else
            {
                // IMPORTANT: this is different than position 1's setting
                mFocusPosition2 = mCurrentFocusPosition;
                // Position 2 is recorded relative to the existing zero without re-zeroing. For
                // example, with position 1 at 0 and current at 20, position 2 becomes 20, which is
                // above position 1, so position 1 is cleared.
                if (mFocusPosition1 != mMaxFocusValue && mFocusPosition1 < mFocusPosition2)
                {
                    mFocusPosition1 = mMaxFocusValue; // out of order, reset 1
                }
            }
            // Refreshes the flags and buttons with position 2 as the changed one.
            SetFocusPositionStateInUiItems(oSetPosition2Button);
        }

        private bool AreStartPositionsValid()
        {
            // Same condition UpdateInformation uses before computing an estimate.
            return (mFocusPosition2 != mFocusPosition1 && mFocusPosition1 != mMaxFocusValue && mFocusPosition2 != mMaxFocusValue);
        }

        /// <summary>
        /// On Selnevel the value is re-read on every call, so a zoom change is picked up. Other
        /// cameras use the value cached by CheckFocalLength.
        /// </summary>
        private uint MaxFocalLength()
        {
            // Selnevel focal length is refreshed on every use, so a zoom change is picked up.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel)
            {
                mMaxFocalLength = Camera.FocalLength();
            }
            return mMaxFocalLength;
        }

        /// <summary>
        /// The step is aperture × constant / focalLength², using per-manufacturer constants and
        /// multipliers; manufacturers without a branch keep a step of 0. For example, Fujifilm at
        /// f/8 and 100 mm gives 8 × 7500 / 10000, which is 6. Nikon gives 3.464 × 15 = 51.96.
        /// </summary>
        private int CalculateStep(float apertureValue, float focalLength)
        {
            float step = 0;

            // step grows with the aperture and shrinks with the square of the focal length
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel)
            {
                step = apertureValue * 5775f * (float)Math.Pow(focalLength, -2d);
                step *= 5;
            }
            else if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
            {
                step = apertureValue * 4330f * (float)Math.Pow(focalLength, -2d);
                // for nikon, liveview focus closer / farther*15 //
                step *= 15;
            }
            else if (Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm)
            {
                step = apertureValue * 7500f * (float)Math.Pow(focalLength, -2d);
            }

            // The user correction factor scales every manufacturer's step, and the result is
            // floored, so 51.96 becomes 51.
            step *= Settings.FocusStackCorrectionFactor;

            Ptp.Log(Ptp.LOG_LEVEL_TRACE, $"CalculateStep({apertureValue},{focalLength}) => {step}", 487, "_CalculateStep");

            return (int)Math.Floor(step);
        }

        private uint RunClassicFocusStack(int numShots, int stepSize)
        {
            // ensure we turn off auto view when shooting to transfer images, which will double queue messages and quickly crash the app
            Settings.AutoView = 0;

            // The delay is in seconds and is passed to the native call in milliseconds; for
            // example, SequenceDelay 2 gives 2500.
            var sequenceDelay = 0.5f + Settings.SequenceDelay;

            // enable busy spinning overlayControl again for clear next stack starts
            ShowLongDistanceChangeStartMessage(numShots);

            // stop liveview stream during operation
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm)
            {
                // On Fujifilm the lock is released around stopping the stream and taken again, so
                // it is held on return as on entry and the caller's UnlockLiveView stays balanced.
                if (Camera.Instance.IsLiveViewOn(true))
                {
                    Camera.UnlockLiveView();
                    bool success = Camera.Instance.StopLiveViewStream(true);
                    Camera.LockLiveView();

                    if (!success)
                    {
                        return GETLIVEVIEW_FAILURE;
                    }
                }
            }

            // The native routine runs the whole stack, and each value it reports is forwarded to
            // the progress overlay.
            var v = Ptp.DoFocusStack((uint)numShots, (uint)stepSize, (uint)(sequenceDelay * 1000), (int value) =>
            {
                ShowLongDistanceChangeProgress(value);
            });

            return (uint)v;
        }

        private void StartClassicFocusStack()
        {
            // OM in auto focus mode cannot be stepped, so the stack is refused up front.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.OM)
            {
                if (NativeInterface.Ptp.IsFocusAuto())
                {
                    ImageService.ShowError("Cannot focus in auto, please use manual focus.");
                    return;
                }
            }

            int stepSize, numShots;
            try
            {
                // Non-numeric text makes Parse throw; the catch turns that into 0, which the check
                // below rejects.
                numShots = int.Parse(oClassicNumShotsTextBox.Text);
            }
            catch
            {
                numShots = 0;
            }
            if (numShots <= 0)
            {
                ImageService.ShowError("Number of pictures to take must be specified (as a positive whole number greater than zero)");
                return;
            }

            // The step is the combo position plus one, so the first entry means 1 and no selection
            // means 0.
            stepSize = (oClassicStepSizeComboBox.SelectedIndex + 1);

            new Thread(delegate ()
            {
                Camera.LockLiveView();

                ushort iRes = (ushort)RunClassicFocusStack(numShots, stepSize);

                Camera.UnlockLiveView();

                // A cancelled stack reports DRIVELENSCANCEL_OK and shows no error.
                if (iRes != PTP_OK && iRes != DRIVELENSCANCEL_OK)
                {
                    ImageService.ShowPtpError("camera failed to step focus", iRes);
                }

                // remove busy spinning overlayControl
                DispatcherHelper.CheckBeginInvokeOnUI(delegate ()
                {
                    oBusyOverlay.Visibility = System.Windows.Visibility.Collapsed;
                });

            })
            { IsBackground = true }.Start();
        }

        private void oClassicStartButton_Click(object sender, RoutedEventArgs e)
        {
            // The button acts only in classic mode.
            if (Settings.ClassicFocusStacking)
            {
                StartClassicFocusStack();
            }
        }
        #endregion

        /// <summary>
        /// _BusyOverlay_Cancelled event handler - cancels operations including focus stacking motions
        /// </summary>
        /// <param name="sender"></param>
        void oBusyOverlay_Cancelled(BusyOverlayControl sender)
        {
            // In classic mode the native stack is cancelled directly. Otherwise only the flag is
            // set, so the current move or shot finishes before RepositionCameraFocus checks it.
            // The overlay is hidden at once in both cases.
            if (Settings.ClassicFocusStacking)
            {
                Ptp.CancelFocusStack();
            }
            else
            {
                mAbortFocusStack = true;
            }
            oBusyOverlay.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void ToggleSimpleBack_Click(object sender, RoutedEventArgs e)
        {
            // Closes the hosting popup set through SetParentPopup.
            mParentPopup.IsOpen = false;
        }

        #region Second Sequence means to use the end points start:first:end encoded in 2 set buttons

        /// <summary>
        /// Result codes compared against the ushort values returned by Ptp and CameraCommands; the
        /// names are as given.
        /// </summary>
        const ushort PTP_OK = 8193;
        const ushort DEVICE_BUSY = 8217;
        const ushort CAMERA_UNMOUNTED = 40972;
        const ushort GETLIVEVIEW_FAILURE = 65281;
        const ushort PROPERTY_NOT_FOUND = 65301;
        const ushort DRIVELENSCANCEL_OK = 65302;

        /// <summary>
        /// RepositionCameraFocus - move to position 1, then step towards position 2 taking a picture at each step
        /// </summary>
        /// <returns></returns>
        private ushort RepositionCameraFocus(int stepSize)
        {
            // Drives to position 1, waits the full delay, and shoots. It then repeats step, half
            // delay, shot, half delay while the current position is above position 2. Cancelling
            // is honoured only at the flag checks between these stages.
            ushort iRes;
            int steps = 1;
            var sequenceDelay = Settings.SequenceDelay;

            // Delays below 3 seconds get one extra second; for example, 1 becomes 2, while 3 or
            // more stays unchanged.
            if (sequenceDelay < 3)
            {
                sequenceDelay++;
            }

            // Automatic viewing is switched off for the whole sequence.
            Settings.AutoView = 0;

            // move the camera to our starting position
            iRes = ChangeMotor(mGoToPosition1);

            // ChangeMotor has already shown any error, so it is only returned here.
            if (iRes != PTP_OK)
            {
                return iRes;
            }

            // wait for the camera to focus
            System.Threading.Thread.Sleep((int)(sequenceDelay * 1000));

            if (mAbortFocusStack)
            {
                return DRIVELENSCANCEL_OK;
            }

            // On Fujifilm the liveview stream is stopped once, after the first move and before the
            // first shot, with the lock released around the call.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm && Camera.CurrentLiveViewStatus != LiveViewStatus.NotInLiveView)
            {
                Camera.UnlockLiveView();
                bool success = Camera.Instance.StopLiveViewStream(true);
                Camera.LockLiveView();
                if (!success)
                {
                    return GETLIVEVIEW_FAILURE;
                }
            }

            // take the first picture
            iRes = Ptp.TakeAndWaitForShotToComplete();
            if (iRes != PTP_OK)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, "camera failed to return shot " + iRes.ToString(), 749, "_RepositionCameraFocus");

                ImageService.ShowPtpError("camera could not stop sequence", iRes);

                return iRes;
            }

            // update the message and progress bar
            ShowLongDistanceChangeProgress(steps);

            // The loop may step past position 2. For example, from 0 towards -100 with step 6 it
            // stops at -102 after 17 steps, giving 18 shots, which matches the count
            // UpdateInformation computes.
            while (mCurrentFocusPosition > mFocusPosition2)
            {
                Ptp.Log(Ptp.LOG_LEVEL_DEBUG, string.Format("current focus position {0}, end position {1}", mCurrentFocusPosition, mFocusPosition2), 757, "_RepositionCameraFocus");

                if (mAbortFocusStack)
                {
                    return 0;
                }

                // wait a few ticks each time
                System.Threading.Thread.Sleep(500);

                // Repeats the same step while the camera answers DEVICE_BUSY, pausing 500 ms
                // between attempts.
                do
                {
                    iRes = CameraCommands.SendFocusChange(-1, (ushort)stepSize);
                    if (iRes == DEVICE_BUSY) // device busy
                    {
                        Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "first busy version of changeFocus returned busy", 770, "_RepositionCameraFocus");
                        // wait a little before trying again
                        System.Threading.Thread.Sleep(500);
                    }
                }
                while (iRes == DEVICE_BUSY);

                // CAMERA_UNMOUNTED ends the sequence here without a message of its own.
                if (iRes == CAMERA_UNMOUNTED)
                {
                    return iRes;
                }

                if (iRes != PTP_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, string.Format("camera failed to change focus by {0} x {1} (returned: {2})", 1, stepSize, iRes), 782, "_RepositionCameraFocus");
                    ImageService.ShowPtpError("camera failed to change focus", iRes);
                    return iRes;
                }

                // The counter moves only after the camera accepts the step, so the readout follows
                // the actual drives.
                mCurrentFocusPosition -= stepSize;

                UpdateFocusPositionControls();

                // wait for the motor driving to stop
                System.Threading.Thread.Sleep((int)(sequenceDelay * 500));

                if (mAbortFocusStack)
                {
                    return DRIVELENSCANCEL_OK;
                }

                // take picture
                iRes = Ptp.TakeAndWaitForShotToComplete();

                if (iRes != PTP_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, "camera failed to return shot " + iRes.ToString(), 803, "_RepositionCameraFocus");
                    ImageService.ShowPtpError("camera could not stop sequence", iRes);
                    return iRes;
                }

                // The shot counter starts at 1 for the shot at position 1 and feeds the progress
                // overlay.
                steps++;

                // update the message and progress bar
                ShowLongDistanceChangeProgress(steps);

                // wait for the camera to take a picture and cache it so we can ask for it
                System.Threading.Thread.Sleep((int)(sequenceDelay * 500));

                if (mAbortFocusStack)
                {
                    return DRIVELENSCANCEL_OK;
                }
            }
            return PTP_OK;
        }
        #endregion

        #region property change notification handlers

        /// <summary>
        /// A new focal length from Selnevel refreshes the display and the Start button mode.
        /// </summary>
        private void SelnevelFocalLengthPropertyChangedHandler(uint obj)
        {
            CheckFocalLength();
        }
        /// <summary>
        /// A focus-mode change on OM or Fujifilm can enable or block the panel.
        /// </summary>
        private void FocusModePropertyChangedHandler(PtpProperty obj)
        {
            UpdateStackingStatus();
        }
        /// <summary>
        /// Same as above for Nikon's focus-mode property.
        /// </summary>
        private void NikonFocusModePropertyChangedHandler(PtpProperty obj)
        {
            UpdateStackingStatus();
        }
        /// <summary>
        /// Nikon focal length changes are re-read through CheckFocalLength, which always re-reads
        /// on Nikon.
        /// </summary>
        private void NikonFocalLengthPropertyChangedHandler(PtpProperty obj)
        {
            CheckFocalLength();
        }
        /// <summary>
        /// An exposure mode change affects both the estimate and the stack-availability banners.
        /// </summary>
        private void AutoExposurePropertyChangedHandler(PtpProperty obj)
        {
            UpdateInformation(false);
            UpdateStackingStatus();
        }

        /// <summary>
        /// The aperture feeds CalculateStep, so the step and shot estimate is recomputed.
        /// </summary>
        private void AperturePropertyChangedHandler(PtpProperty obj)
        {
            UpdateInformation(false);
        }
        #endregion

        #region message handling from background thread - forces back to UI

        /// <summary>
        /// The bool payload is ignored; the result only reveals the classic grid, and only in
        /// classic mode.
        /// </summary>
        private void DriveLensResultHandler(bool isMoving)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                ShowClassicStackingGrid();
            });
        }

        /// <summary>
        /// A focus-mode query result re-runs the full status check on the UI thread.
        /// </summary>
        private void FocusModeResultHandler(bool result)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                UpdateStackingStatus();
            });
        }

        /// <summary>
        /// Shows positions relative to the current one. With position 1 set, Pos1 is pos1 - current
        /// and Pos2 is pos1 - pos2; for example, pos1 0, pos2 -90 and current -30 give "Pos1: 30
        /// Pos2: 90". On Nikon, integer division by 15 truncates toward zero, so -40 shows as -2.
        /// </summary>
        private void UpdateFocusPositionControls()
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                if (mFocusPosition1Set)
                {
                    int diff1 = mFocusPosition1 - mCurrentFocusPosition;
                    int diff2 = mFocusPosition1 - mFocusPosition2;
                    if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
                    {
                        diff1 /= 15;
                        diff2 /= 15;
                    }
                    if (mFocusPosition2Set)
                    {
                        oFocusPositionTextBlock.Text = $"Focus Pos1: {diff1}  Pos2: {diff2}";
                        // With both positions set, the estimate is refreshed and a failed f-stop
                        // read is shown to the user.
                        UpdateInformation(true);
                        return;
                    }
                    oFocusPositionTextBlock.Text = $"Focus Pos: {diff1}";
                    return;
                }

                // Without position 1, the readout is the negated distance from the last zero.
                int diff = -mCurrentFocusPosition;
                if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
                {
                    diff /= 15;
                }
                oFocusPositionTextBlock.Text = $"Focus Pos: {diff}";
            });
        }
        #endregion

        #region various utility and helpers

        /// <summary>
        /// initialize the control here
        /// </summary>
        private void InitializeToAdvancedMode()
        {
            // Resets the zero and marks both positions unset with the sentinel, then refreshes the
            // buttons with no changed button.
            mCurrentFocusPosition = 0;
            mFocusPosition1 = mMaxFocusValue;
            mFocusPosition2 = mMaxFocusValue;
            mFocusPosition1Set = false;
            mFocusPosition2Set = false;
            SetFocusPositionStateInUiItems(null);
        }
        #endregion

        private void oAdjustmentFactorTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            var textbox = sender as TextBox;
            // The typed text is inserted at the caret, and the keystroke is rejected when the
            // resulting string would not parse as a double.
            string currentText = textbox.Text.Insert(textbox.SelectionStart, e.Text);
            double d;
            e.Handled = !Double.TryParse(currentText, out d);
        }

        private void oAdjustmentFactorTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // A text that does not parse throws and is swallowed, so the stored factor and the
                // estimate change only for valid numbers.
                Settings.FocusStackCorrectionFactor = float.Parse(oAdjustmentFactorTextBox.Text);
                UpdateInformation(false);
            }
            catch { }
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            // The unsupported banner is shown first; UpdateStackingStatus at the end of this
            // method sets this same block's visibility again from its own checks.
            if (!NativeInterface.Ptp.IsFocusStackSupported())
            {
                oFocusStackDisabledBlock.Visibility = Visibility.Visible;
                oFocusStackDisabledTextBlock.Text = $"Focus stacking is not supported via PTP.";
            }

            // Exactly one of the two stacking grids is visible, chosen by the classic setting.
            if (Settings.ClassicFocusStacking)
            {
                oClassicFocusStackingGrid.Visibility = Visibility.Visible;
                oFocusStackingGrid.Visibility = Visibility.Collapsed;
            }
            else
            {
                oClassicFocusStackingGrid.Visibility = Visibility.Collapsed;
                oFocusStackingGrid.Visibility = Visibility.Visible;
            }

            // Setting this text raises TextChanged; the label text does not parse as a float, so
            // the stored factor is left as it is.
            oAdjustmentFactorTextBox.Text = $"Factor: {Settings.FocusStackCorrectionFactor}";
            UpdateStackingStatus();
        }
    }
}
