/*
 * Runs a repeating timed capture sequence, or a single delayed bulb exposure, on the connected
 * camera, and shows a countdown while a sequence runs. The start handler reads the text boxes and
 * checks them against camera state. It then asks for confirmations through dialogs, runs the
 * capture command on BusyRunner and, on success, starts the progress feedback. Messenger
 * registrations made in the constructor send property, live-view, recording, per-shot progress and
 * joystick notices to handlers that re-evaluate control state or refresh the countdown. The fields
 * totalDelaySeconds, bulbDurationInSeconds and numSecondsLeft are written by the input and start
 * handlers and read by the estimate and countdown code, and a System.Timers timer decrements the
 * countdown once per second off the UI thread.
 */
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using MaterialDesignThemes.Wpf;
using System;
using System.Linq;
using System.Threading;
using System.Timers;
using SollaBex.Utilities;
using NativeInterface;
using SollaBex.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using Timer = System.Timers.Timer;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for TimerControl.xaml
    /// </summary>
    public partial class TimerControl : UserControl
    {
        /// <summary>
        /// Assigned only by SetParentPopup; OnCloseClicked dereferences it, so it must be set
        /// before the close button is used.
        /// </summary>
        private Popup popup;
        /// <summary>
        /// Only ever set to false here, and while false the double-shoot confirmation stays
        /// eligible to appear.
        /// </summary>
        private bool startedFromPopup;
        /// <summary>
        /// Once the autofocus blur warning is accepted, it is not shown again for the lifetime of
        /// this control instance.
        /// </summary>
        private bool disclaimerAccepted;
        /// <summary>
        /// Countdown in whole seconds: recomputed by UpdateTimerFeedback on each progress notice
        /// and decremented by each timer tick; UpdateTimeLeft ends the feedback once it drops below
        /// zero.
        /// </summary>
        private int numSecondsLeft;
        /// <summary>
        /// Written by BulbInputTextChanged; an unparsable entry becomes 0, which both start
        /// handlers reject. It holds one second until the bulb box first changes.
        /// </summary>
        private float bulbDurationInSeconds;
        /// <summary>
        /// Initial delay of the last started sequence, kept in a field so UpdateTimerFeedback can
        /// add it to the countdown while the first shot (shotNumber 0) is still pending.
        /// </summary>
        private int totalDelaySeconds;
        /// <summary>
        /// Stopped and replaced on every progress notice and set to null when feedback ends, so at
        /// most one countdown timer is referenced at a time.
        /// </summary>
        private Timer updateTimer;

        public TimerControl()
        {
			InitializeComponent();

			startedFromPopup = false;
			disclaimerAccepted = false;
			bulbDurationInSeconds = 1.0f;

			// The property that triggers re-evaluation depends on the manufacturer: auto-exposure
			// for the value checked here, shutter speed for all others. Both route to
			// HandlePropertyValueChanged.
			if (Ptp.CameraManufacturer == CameraManufacturerValues.Leica)
			{
				Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.AutoExposurePropertyCode()), HandlePropertyValueChanged);
			}
			else
			{
				Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.ShutterSpeedPropertyCode()), HandlePropertyValueChanged);
			}

			// Recording and live-view notices both lead to UpdateControlsForLiveViewStatusChanged;
			// their bool payloads are not used.
			Messenger.Default.Register<bool>(this, LiveViewControl.RECORDING_CHANGED, HandleRecordingStatusChanged);
			Messenger.Default.Register<bool>(this, LiveViewControl.LIVEVIEW_STATUS_CHANGED, HandleLiveviewChange);
			// The tuple carries current shot, total shots and step seconds, in that order, for
			// UpdateTimerFeedback.
			Messenger.Default.Register<Tuple<ushort, ushort, float>>(this, HdrControl.SHOT_INTERVAL_KEY, HandleHdrShotNoticeReceived);
			Messenger.Default.Register<int>(this, Constants.JOYSTICK_BUTTON_PRESSED_KEY, HandleJoystickButtonPressed);
		}

        /// <summary>
        /// Hides the progress panel. When HDR is toggled on, it also re-reads the HDR property from
        /// the camera on a background thread and rebroadcasts it under its event id, so listeners
        /// pick up the value the camera holds after the run.
        /// </summary>
        private void EndTimerFeedback()
        {
            oTimerFeedbackPanel.Visibility = Visibility.Collapsed;

            if (oHdrToggleButton.IsChecked == true)
            {
                Thread t = new Thread(() =>
                {
                    uint prop = HdrControl.PropertyCode();
                    // A broadcast is sent only when the refresh returns OK and the read returns a
                    // property; any other outcome sends nothing.
                    if (Ptp.RefreshPropertyValue(prop) == Ptp.PTP_RC_OK)
                    {
                        PtpProperty p = Ptp.GetProperty(prop, false);
                        if (p != null)
                        {
                            Messenger.Default.Send(p, MessageKeys.FormatEventId(prop));
                        }
                    }
                }) { IsBackground = true };
                t.Start();
            }
        }

        /// <summary>
        /// Eligibility is evaluated first so the bulb and HDR controls match the current camera
        /// state when the control appears.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
			UpdateControlsForEligibility();
			RefreshLiveViewControls();
		}

		private void OnCloseClicked(object sender, RoutedEventArgs args)
        {
            popup.IsOpen = false;
        }

        public void SetParentPopup(Popup popup)
        {
            this.popup = popup;
        }

        /// <summary>
        /// The checks run in a fixed order (shot count, interval, HDR, bulb, autofocus warning,
        /// buffer, double-shoot, final summary), and each one returns early on invalid input or
        /// Cancel. Only when all of them pass is the capture queued. The dialogs are awaited so the
        /// UI stays responsive, and an exception inside the try ends the handler with no further
        /// action.
        /// </summary>
        private async void OnStartTimerClicked(object sender, RoutedEventArgs e)
        {
            bool hdrEnabled = false;
            bool isBulb = false;

            try
            {
                int shotCount = 0;
                int initialDelayMinutes = 0;
                int initialDelaySeconds = 0;
                int intervalMinutes = 0;
                int intervalSeconds = 0;

                // Parse number of shots for validation
                int.TryParse(oNumShotsTextBox.Text, out shotCount);
                // A blank or non-numeric entry parses to 0, so it is reported as missing just like
                // an explicit 0.
                if (shotCount == 0)
                {
                    ImageService.ShowError("Number of shots is required");
                    return;
                }

                // Parse interval and delay for validation
                if (shotCount != 1)
                {
                    // The interval is read only for multi-shot runs. A single shot keeps both
                    // interval values at 0 and also skips the final summary dialog further down.
                    int.TryParse(oIntervalMinutesTextBox.Text, out intervalMinutes);
                    int.TryParse(oIntervalSecondsTextBox.Text, out intervalSeconds);
                    if (intervalMinutes == 0 && intervalSeconds == 0)
                    {
                        ImageService.ShowError("Shooting interval of [mm][ss] required when shots > 1");
                        return;
                    }
                }
                // The delay is optional: unparsable or blank fields count as 0. For example, 2 and
                // 15 give 135 seconds.
                int.TryParse(oInitialDelayMinutesTextBox.Text, out initialDelayMinutes);
                int.TryParse(oInitialDelaySecondsTextBox.Text, out initialDelaySeconds);

                // Get up and running
                totalDelaySeconds = initialDelayMinutes * 60 + initialDelaySeconds;

                // With HDR off, these stay 0, and those zeros are what SendRepeatCapture receives.
                uint hdrPropertyCode = 0;
                uint hdrPropertyValue = 0;
                uint hdrStepSize = 0;
                uint hdrNumShots = 0;
                if (oHdrToggleButton.IsChecked == true)
                {
                    if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony && Ptp.SonyIsDriveModeBracketed())
                    {
                        ImageService.ShowError("Drive mode cannot be set for bracketed shooting when running Joystick Timer on Sony camera.");
                        return;
                    }

                    if (Ptp.IsAutoIso())
                    {
                        ImageService.ShowError("Joystick timer not allowed when HDR is enabled while ISO=Auto.");
                        return;
                    }

                    hdrPropertyCode = HdrControl.PropertyCode();
                    hdrPropertyValue = HdrControl.PropertyValue();
                    hdrStepSize = HdrControl.StepSize();
                    hdrNumShots = HdrControl.NumShots();
                    // A zero in any of the four HDR settings means the HDR control holds no usable
                    // selection.
                    if (hdrPropertyValue == 0 || hdrStepSize == 0 || hdrNumShots == 0 || hdrPropertyCode == 0)
                    {
                        ImageService.ShowError("HDR settings are not valid but HDR is enabled.  Enable again, make sure exposure mode is set Manual and select valid settings.");
                        return;
                    }

                    hdrEnabled = true;
                }

                // Bulb parameter validation
                if (Ptp.IsBulbMode())
                {
                    // Bulb mode can be selected while the camera still reports bulb as unavailable
                    // for the current ISO and aperture, so both conditions are checked.
                    if (!Ptp.IsBulbAvailable())
                    {
                        ImageService.ShowError("Bulb exposure is not available with selected ISO and aperture values.");
                        return;
                    }

                    // Catches a bulb box whose text parsed to zero or less.
                    if (bulbDurationInSeconds <= 0.0f)
                    {
                        ImageService.ShowError("Bulb duration is not valid");
                        return;
                    }

                    isBulb = true;
                }

                // Autofocus confirmation
                if (!disclaimerAccepted && Ptp.FocusMode() == 0 && Ptp.IsFocusAuto())
                {
                    // The dialog result is unboxed to bool. The warning appears only when the
                    // focus mode reads 0 and autofocus is active.
                    bool accepted = (bool)await DialogHost.Show(
                        new ButtonDialog("Look out for blur: with LiveView open, autofocus is done between shots.", Constants.OK, Constants.CANCEL),
                        Constants.GUI_TIMER_POPUP_IDENTIFIER);
                    if (!accepted)
                        return;

                    disclaimerAccepted = true;
                }

                // Estimate buffer requirements
                if (Ptp.CameraManufacturer != CameraManufacturerValues.Sony)
                {
                    // This check is skipped for the manufacturer value tested above. Example: 10
                    // sequences with 3 HDR frames each need 30 shots, so a camera reporting 25
                    // available shots triggers the warning, which the user must accept to go on.
                    uint availableShots = Ptp.GetAvailableCameraShots();
                    uint requiredShots = (uint)shotCount;
                    if (hdrEnabled)
                    {
                        requiredShots *= hdrNumShots;
                    }

                    if (requiredShots > availableShots)
                    {
                        bool accepted = (bool)await DialogHost.Show(
                            new ButtonDialog("The camera may not have enough buffer space to capture all shots.  You may see blur in the \nintermediate LiveView and capture errors during file transfer.  The camera buffer often improves when the camera is \noff for several seconds after transferring files.", Constants.OK, Constants.CANCEL),
                            Constants.GUI_TIMER_POPUP_IDENTIFIER);
                        if (!accepted)
                        {
                            return;
                        }
                    }
                }

                // Double-shoot confirmation
                if (Ptp.CameraManufacturer != CameraManufacturerValues.NikonWireless && !startedFromPopup && Ptp.CouldDoubleShoot())
                {
                    // Shown unless the run was started from the popup or the manufacturer is the
                    // wireless value tested here, and only when the camera reports that a double
                    // shot is possible.
                    bool accepted = (bool)await DialogHost.Show(
                        new ButtonDialog("Caution: a poorly timed manual shot can cause a missed shoot cycle and result in corrupt video. Eliminate double-shooting by setting the variable-delay appropriately or disabling the physical shutter button after starting.", Constants.OK, Constants.CANCEL),
                        Constants.GUI_TIMER_POPUP_IDENTIFIER);
                    if (!accepted)
                    {
                        return;
                    }
                }

                // Final confirmation
                {
                    // D2 zero-pads each part, so 1 minute 5 seconds becomes "01:05".
                    string initialDelayString = String.Format("{0:D2}:{1:D2}", initialDelayMinutes, initialDelaySeconds);
                    string intervalString = String.Format("{0:D2}:{1:D2}", intervalMinutes, intervalSeconds);
                    // The summary dialog appears only for multi-shot runs; a single shot goes
                    // straight to capture.
                    if (shotCount > 1)
                    {
                        string confirmationString;
                        if (hdrEnabled)
                        {
                            // Aperture gets a fixed label, while other properties use the camera's
                            // name string. An empty value string falls back to the raw numeric
                            // value.
                            string hdrPropertyName = (hdrPropertyCode == PtpProperty.AperturePropertyCode()) ? "Aperture" : Ptp.StringForPropertyCode(hdrPropertyCode);
                            string hdrStartValue = Ptp.StringForPropertyCodeValue(hdrPropertyCode, hdrPropertyValue);
                            if (string.IsNullOrEmpty(hdrStartValue))
                                hdrStartValue = hdrPropertyValue.ToString();
                            confirmationString = String.Format("Initial delay = [{0}]\n Number of Sequences = {1}\n Inter-sequence delay = [{2}]\n Shutter sequence = {3}, step {4}, {5}\n Total time = [estimate error]", initialDelayString, shotCount, intervalString, hdrNumShots, hdrPropertyName, hdrStartValue, hdrStepSize);
                        }
                        else if (isBulb)
                        {
                            // The bulb duration shows the box text as typed rather than the parsed
                            // float.
                            confirmationString = String.Format("Initial delay = [{0}]\n Number of shots = {1}\n Bulb shot duration = {2} secs\n Interval = [{3}]\n Total time = [estimate error]", initialDelayString, shotCount, oBulbDurationTextBox.Text, intervalString);
                        }
                        else
                        {
                            confirmationString = String.Format("Initial delay = [{0}]\n Number of shots = {1}\n Interval = [{2}]\n Total time = [estimate error]", initialDelayString, shotCount, intervalString);
                        }

                        bool accepted = (bool)await DialogHost.Show(
                             new ButtonDialog(confirmationString, Constants.START, Constants.CANCEL),
                            Constants.GUI_TIMER_POPUP_IDENTIFIER);
                        if (!accepted)
                        {
                            return;
                        }
                    }
                }

                Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "User accepted Confirmation in TimerControl");
                // A timer run sets no sequence flags.
                byte sequenceFlags = 0;
                float sequenceDelay = Utilities.Settings.SequenceDelay;
                // The stored setting can be below 0.01, so it is raised to at least 0.01 seconds
                // before being passed on.
                if (sequenceDelay < 0.01f) sequenceDelay = 0.01f; // Guaranteed minimum

                // Starts the timer
                BusyRunner.ResultFunc task = () =>
                {
                    // Turn LiveView off while running outside timer.
                    if (Ptp.CameraManufacturer == CameraManufacturerValues.NikonWireless && SollaBex.Model.Camera.CurrentLiveViewStatus != LiveViewStatus.NotInLiveView)
                    {
                        // The semaphore starts at 0 with a maximum of 1, so Wait blocks this
                        // background task until the semaphore handed to ToggleLiveView is
                        // released. This keeps the capture command from being sent while live view
                        // is still being turned off.
                        SemaphoreSlim sig = new SemaphoreSlim(0, 1);
                        SollaBex.Model.Camera.Instance.ToggleLiveView(false, sig);
                        sig.Wait();
                    }

                    int interval = intervalMinutes * 60 + intervalSeconds;
                    // The interval is recombined into seconds (2 min 30 s gives 150). The bulb
                    // duration is passed only in bulb mode and is 0 otherwise.
                    return CameraCommands.SendRepeatCapture(shotCount, totalDelaySeconds, interval, isBulb ? bulbDurationInSeconds : 0.0f, hdrPropertyCode, hdrPropertyValue, (int)hdrStepSize, (int)hdrNumShots, sequenceFlags, sequenceDelay, true);
                };
                // Three outcomes: a busy response means the camera refused to start, OK starts the
                // feedback, and any other code is logged and shown as a camera error.
                BusyRunner.CompletedCallback completion = result =>
                {
                    Ptp.Log(Ptp.LOG_LEVEL_TRACE, "--- Intervalometer end");

                    if (result == PtpConstants.AUTOMATE_RESPONSE_BUSY)
                    {
                        Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Could not start Drive mode, is this camera already in drive mode?");
                        ImageService.ShowError("Could not start timer. Is this camera already in drive mode?");
                        return;
                    }
                    if (result == Ptp.PTP_RC_OK)
                    {
                        // Feedback starts at shot 0, so the first countdown also includes the
                        // initial delay.
                        UpdateTimerFeedback(0, shotCount, intervalMinutes * 60 + intervalSeconds);
                        return;
                    }
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, String.Format("Error starting timer:{0}", result));
                    ImageService.ShowPtpError("Could not start timer. Unknown camera error", (ushort)result);
                };
                BusyRunner.Run(task, completion, Constants.JOYSTICK_TIMER_IDENTIFIER, false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The bulb exposure is stopped only when the cancel succeeded and the camera is in bulb
        /// mode. The status returned to the completion callback is always the cancel status.
        /// </summary>
        private void OnCancelTimerClicked(object sender, RoutedEventArgs e)
        {
            BusyRunner.ResultFunc task = () =>
            {
                ushort status = CameraCommands.CancelDelay();
                if (status == Ptp.PTP_RC_OK && Ptp.IsBulbMode())
                {
                    Ptp.StopBulb();
                }
                return status;
            };
            BusyRunner.CompletedCallback completion = result =>
            {
                if (result != Ptp.PTP_RC_OK)
                {
                    ImageService.ShowError("Could not cancel the timer");
                }
            };
            BusyRunner.Run(task, completion, "Cancelling timer", false);
        }

        /// <summary>
        /// Starts one bulb exposure using its own delay boxes. The local totalDelaySeconds shadows
        /// the field, so the sequence countdown's delay is left untouched.
        /// </summary>
        private void OnStartBulbClicked(object sender, RoutedEventArgs e)
        {
            if (bulbDurationInSeconds <= 0.0f)
            {
                ImageService.ShowError("Enter a bulb duration greater than zero");
                return;
            }

            int totalDelaySeconds = 0;
            int delayMinutes;
            int.TryParse(oBulbInitialDelayMinutesTextBox.Text, out delayMinutes);
            int delaySeconds;
            int.TryParse(oBulbInitialDelaySecondsTextBox.Text, out delaySeconds);
            totalDelaySeconds = delayMinutes * 60 + delaySeconds;

            BusyRunner.ResultFunc task = () =>
            {
                Ptp.Log(Ptp.LOG_LEVEL_TRACE, "Starting bulb exposure");
                // One shot with no interval, no HDR and no sequence delay; the final argument is
                // false here and true for timer runs.
                return CameraCommands.SendRepeatCapture(1, totalDelaySeconds, 0.0f, bulbDurationInSeconds, 0, 0, 0, 0, 0, 0.0f, false);
            };
            BusyRunner.CompletedCallback completion = result =>
            {
                if (result != Ptp.PTP_RC_OK)
                {
                    ImageService.ShowPtpError("Could not start bulb exposure", (ushort)result);
                }
            };
            BusyRunner.Run(task, completion, "Starting bulb exposure", false);
        }

        /// <summary>
        /// Predicts the box text after the typed characters are inserted at the caret, and rejects
        /// the keystroke if that text is not a valid double. The prediction does not remove any
        /// selected text.
        /// </summary>
        private void HandleTextBoxInput(object sender, TextCompositionEventArgs e)
        {
            TextBox textbox = sender as TextBox;
            string text = textbox.Text.Insert(textbox.SelectionStart, e.Text);
            double value;
            e.Handled = !double.TryParse(text, out value);
        }

        /// <summary>
        /// The same prediction for integers. For example, typing "-" into an empty box yields "-",
        /// which fails Int32.TryParse, so the keystroke is rejected.
        /// </summary>
        private void HandleIntegerInput(object sender, TextCompositionEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            string text = textBox.Text.Insert(textBox.SelectionStart, e.Text);
            int intVar;
            e.Handled = !Int32.TryParse(text, out intVar);
        }

        /// <summary>
        /// Reformats the field to at least two digits when it loses focus: "5" becomes "05",
        /// unparsable text becomes "00", and "120" stays "120".
        /// </summary>
        private void HandleMinuteSecondLostFocus(object sender, RoutedEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            string text = textBox.Text;
            int value = 0;
            Int32.TryParse(text, out value);
            textBox.Text = String.Format("{0:D2}", value);
        }

        private void InputTextChanged(object sender, TextChangedEventArgs args)
        {
            // Any edit to the timer fields refreshes the estimated duration.
            UpdateStatusText();
        }

        /// <summary>
        /// Stores the parsed duration before refreshing the estimate, so the estimate always uses
        /// the newest value. Failed parsing stores 0.
        /// </summary>
        private void BulbInputTextChanged(object sender, TextChangedEventArgs args)
        {
            float value;
            float.TryParse((sender as TextBox).Text, out value);
            bulbDurationInSeconds = value;
            UpdateStatusText();
        }

        #region Private

        /// <summary>
        /// Runs on the UI thread and first discards the previous countdown timer. When shotNumber
        /// equals numShots the feedback ends. Otherwise it rebuilds numSecondsLeft from the
        /// remaining shots, the HDR frames and the exposure time, shows it, and starts a new
        /// one-second countdown.
        /// </summary>
        private void UpdateTimerFeedback(int shotNumber, int numShots, int stepSeconds)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                updateTimer?.Stop();
                updateTimer = null;
                if (shotNumber == numShots)
                {
                    EndTimerFeedback();
                }
                else
                {
                    if (oTimerFeedbackPanel.Visibility != Visibility.Visible)
                        oTimerFeedbackPanel.Visibility = Visibility.Visible;
                    oFeedbackTextBlock.Text = String.Format("{0} of {1}", shotNumber, numShots);
                    // Each remaining shot counts its step plus one second, and shot 0 is treated
                    // like shot 1. For example, shot 2 of 10 with a 5-second step gives (10 - 2) ×
                    // 6 = 48 seconds.
                    numSecondsLeft = (numShots - Math.Max(1, shotNumber)) * (stepSeconds + 1);
                    // The initial delay is still ahead only before the first shot.
                    if (shotNumber == 0)
                        numSecondsLeft += totalDelaySeconds;

                    bool hdrEnabled = oHdrToggleButton.IsChecked == true;
                    uint hdrPropertyCode = 0;
                    uint hdrPropertyValue = 0;
                    uint hdrNumShots = 0;
                    if (hdrEnabled)
                    {
                        hdrPropertyCode = HdrControl.PropertyCode();
                        hdrPropertyValue = HdrControl.PropertyValue();
                        uint hdrStepSize = HdrControl.StepSize();
                        hdrNumShots = HdrControl.NumShots();
                        // Adds one second per HDR frame for each remaining sequence, for example 3
                        // frames × 8 sequences = 24 seconds.
                        numSecondsLeft = numSecondsLeft + ((int)hdrNumShots * (numShots - Math.Max(shotNumber, 1)));
                    }

                    // Give a crude estimate to the remaining overage from the metered shutter speed value.
                    if (Ptp.IsBulbMode())
                    {
                        if (hdrEnabled)
                        {
                            // The bulb length is multiplied by the frames per sequence and by the
                            // remaining sequences (with shot 0 counted as shot 1), then rounded.
                            numSecondsLeft = numSecondsLeft + (int)Math.Round(bulbDurationInSeconds * hdrNumShots * (numShots - Math.Max(shotNumber, 1)));
                        }
                        else
                        {
                            // Without HDR, the remaining count is numShots - shotNumber. For shot
                            // 0 of 4 with 2.5 s bulbs, Math.Round(10.0) adds 10 seconds.
                            numSecondsLeft = numSecondsLeft + (int)Math.Round(bulbDurationInSeconds * (numShots - shotNumber));
                        }
                    }
                    else if (hdrEnabled)
                    {
                        // Uses the HDR starting value's exposure plus 1000 ms per frame. For 250
                        // ms, 4 remaining sequences and 3 frames: 1250 × 4 × 3 = 15000 ms, which
                        // adds 15 seconds. Totals under 0.5 seconds are not added.
                        float ms = Ptp.MillisecondsForShutterSpeed(hdrPropertyValue);
                        ms = (1000.0f + ms) * (numShots - shotNumber) * hdrNumShots;
                        ms /= 1000.0f; // milliseconds to seconds
                        if (ms >= 0.5f)
                        {
                            numSecondsLeft = numSecondsLeft + (int)Math.Round(ms);
                        }
                    }
                    else
                    {
                        // Reads the shutter speed property without forcing a refresh; if it is
                        // null, no exposure time is added.
                        PtpProperty p = Ptp.GetProperty(PtpProperty.ShutterSpeedPropertyCode(), false);
                        if (p != null)
                        {
                            float ms = Ptp.MillisecondsForShutterSpeed(p.IntValue);
                            ms = (1000.0f + ms) * (numShots - shotNumber); // 1000 milliseconds for sleep
                            ms /= 1000.0f; // milliseconds to seconds
                            if (ms >= 0.5f)
                            {
                                numSecondsLeft = numSecondsLeft + (int)Math.Round(ms);
                            }
                        }
                    }
                    UpdateTimeLeft(numSecondsLeft);
                    // Percentage complete, for example shot 3 of 12 gives 25.
                    oFeedbackProgressBar.Value = (double)shotNumber / numShots * 100.0;
                    // With AutoReset set, Elapsed fires every 1000 ms on a thread-pool thread
                    // until the timer is stopped.
                    updateTimer = new Timer(1000.0);
                    updateTimer.AutoReset = true;
                    updateTimer.Elapsed += HandleUpdateTimerTick;
                    updateTimer.Start();
                }
            });
        }

        /// <summary>
        /// Runs on a timer thread, so the decrement happens off the UI thread; only the text update
        /// is marshalled through UpdateTimeLeft.
        /// </summary>
        private void HandleUpdateTimerTick(Object source, ElapsedEventArgs args)
        {
            numSecondsLeft--;
            UpdateTimeLeft(numSecondsLeft);
        }

        /// <summary>
        /// Splits the seconds into hours, minutes and seconds, so 3725 shows as 01:02:05. A
        /// negative value instead stops the timer and ends the feedback.
        /// </summary>
        private void UpdateTimeLeft(int remainingSeconds)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                if (remainingSeconds >= 0)
                {
                    int numHours = remainingSeconds / 3600;
                    int numMin = (remainingSeconds - numHours * 3600) / 60;
                    int numSec = remainingSeconds - numHours * 3600 - numMin * 60;
                    oFeedbackTimeTextBlock.Text = String.Format("{0:D2}:{1:D2}:{2:D2}", numHours, numMin, numSec);
                }
                else
                {
                    updateTimer?.Stop();
                    updateTimer = null;
                    EndTimerFeedback();
                }
            });
        }

        /// <summary>
        /// The HDR toggle stays enabled only when the HDR control has a property and more than one
        /// shot, and the exposure mode is manual or bulb. In every other case it is disabled and
        /// unchecked, except when the auto-exposure property is missing, which leaves the toggle
        /// unchanged.
        /// </summary>
        private void UpdateControlsForPropertyChange()
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                // Disable HDR?
                if (HdrControl.PropertyCode() > 0 && HdrControl.NumShots() > 1)
                {
                    PtpProperty p = Ptp.GetProperty(PtpProperty.AutoExposurePropertyCode(), false);
                    if (p == null)
                    {
                        Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Aborting. AE property is null");
                        return;
                    }
                    if (Ptp.IsAutoExposureModeManual(p.IntValue) || Ptp.IsBulbMode())
                    {
                        oHdrToggleButton.IsEnabled = true;
                        return;
                    }
                }
                oHdrToggleButton.IsEnabled = false;
                oHdrToggleButton.IsChecked = false;
            });
        }

        private void UpdateControlsForLiveViewStatusChanged()
        {
            // While standard live view or movie recording is active, the bulb and HDR eligibility
            // is not re-evaluated.
            LiveViewStatus status = SollaBex.Model.Camera.CurrentLiveViewStatus;
            if (status == LiveViewStatus.StandardLiveViewOn || status == LiveViewStatus.MovieRecording)
            {
                RefreshLiveViewControls();
                return;
            }
            UpdateControlsForEligibility();
        }

        private void RefreshLiveViewControls()
        {
            if (SollaBex.Model.Camera.CurrentLiveViewStatus == LiveViewStatus.StandardLiveViewOn || SollaBex.Model.Camera.CurrentLiveViewStatus == LiveViewStatus.MovieRecording)
            {
                DispatcherHelper.CheckBeginInvokeOnUI(() => { });
            }
        }

        /// <summary>
        /// The first reason that applies wins, in this order: bulb unavailable, not in bulb mode,
        /// then live view active. Any reason disables the HDR toggle and shows the reason text;
        /// none re-enables the toggle, unchecks it and hides the notice.
        /// UpdateControlsForPropertyChange then runs and can override the toggle's enabled state
        /// again.
        /// </summary>
        private void UpdateControlsForEligibility()
        {
            // Enable the bulb group only if bulb and Live View
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                bool hasBulb = Ptp.IsBulbAvailable();
                string reasonString = String.Empty;
                if (!hasBulb)
                {
                    reasonString = "Bulb not enabled, set ISO and aperture to allow bulb mode";
                }
                else if (!Ptp.IsBulbMode())
                {
                    reasonString = "Bulb not available, select Bulb via shutter speed control";
                }
                else if (SollaBex.Model.Camera.CurrentLiveViewStatus != LiveViewStatus.NotInLiveView)
                {
                    reasonString = "Bulb not available while LiveView is active";
                }

                if (!String.IsNullOrEmpty(reasonString))
                {
                    oHdrToggleButton.IsEnabled = false;
                    oBulbDisabledGrid.Visibility = Visibility.Visible;
                    oBulbDisabledTextBlock.Text = reasonString;
                }
                else
                {
                    oHdrToggleButton.IsEnabled = true;
                    oHdrToggleButton.IsChecked = false;
                    oBulbDisabledGrid.Visibility = Visibility.Collapsed;
                }
                UpdateControlsForPropertyChange();
                UpdateStatusText();
            });
        }

        private void UpdateStatusText()
        {
            // TextChanged can fire while InitializeComponent is still building the tree, before
            // this element is assigned.
            if (oStatusTextBlock == null)
            {
                return;
            }

            int numShots, intervalMinutes, intervalSeconds, initialDelayMinutes, initialDelaySeconds;
            // If any field fails to parse, the estimate is cleared rather than shown.
            if (!int.TryParse(oNumShotsTextBox.Text, out numShots) || !int.TryParse(oIntervalMinutesTextBox.Text, out intervalMinutes) || !int.TryParse(oIntervalSecondsTextBox.Text, out intervalSeconds) || !int.TryParse(oInitialDelayMinutesTextBox.Text, out initialDelayMinutes) || !int.TryParse(oInitialDelaySecondsTextBox.Text, out initialDelaySeconds))
            {
                oStatusTextBlock.Text = "";
                return;
            }
            // Shots minus one intervals plus the initial delay. For example, 10 shots, a 0:30
            // interval and a 1:00 delay give 9 × 30 + 60 = 330 seconds.
            int seconds = (numShots - 1) * (intervalMinutes * 60 + intervalSeconds) + initialDelayMinutes * 60 + initialDelaySeconds;

            bool hdrEnabled = false;
            if (oHdrToggleButton != null)
            {
                hdrEnabled = oHdrToggleButton.IsChecked == true;
            }
            uint hdrPropertyCode = 0;
            uint hdrPropertyValue = 0;
            uint hdrNumShots = 0;
            if (hdrEnabled)
            {
                hdrPropertyCode = HdrControl.PropertyCode();
                hdrPropertyValue = HdrControl.PropertyValue();
                uint hdrStepSize = HdrControl.StepSize();
                hdrNumShots = HdrControl.NumShots();
            }


            if (Ptp.IsBulbMode())
            {
                // Bulb mode adds the bulb length once per shot, rounded: 10 shots at 2.5 s add 25
                // seconds.
                seconds += (int)Math.Round(bulbDurationInSeconds * numShots);
            }
            else if (hdrEnabled)
            {
                float ms = Ptp.MillisecondsForShutterSpeed(hdrPropertyValue);
                // Unlike the live countdown, no per-frame one-second pause is added here, and the
                // threshold is strictly greater than 0.5 seconds.
                ms = ms * numShots * hdrNumShots;
                ms = ms / 1000.0f; // milliseconds to seconds
                if (ms > 0.5f)
                {
                    seconds += (int)Math.Round(ms);
                }
            }
            // Give a crude estimate to the shutter speed value.
            else
            {
                PtpProperty p = Ptp.GetProperty(PtpProperty.ShutterSpeedPropertyCode(), false);
                if (p != null)
                {
                    float ms = Ptp.MillisecondsForShutterSpeed(p.IntValue);
                    ms *= numShots;
                    ms = ms / 1000.0f; // milliseconds to seconds
                    if (ms > 0.5f)
                    {
                        seconds += (int)Math.Round(ms);
                    }
                }
            }
            // Clamped so a negative shot count or delay cannot produce a negative display.
            seconds = Math.Max(seconds, 0);
            int numHours = seconds / 3600;
            int numMin = (seconds - numHours * 3600) / 60;
            int numSec = seconds - numHours * 3600 - numMin * 60;
            // Footage length is the shot count played at 24 frames per second, in whole seconds:
            // 1500 shots give 62 seconds, shown as "01:02".
            int footageSeconds = numShots / 24;
            int footageMin = footageSeconds / 60;
            int footageSec = footageSeconds - footageMin * 60;

            // For example, 330 seconds with 10 shots shows "00:05:30 (00:00 at 24fps)".
            oStatusTextBlock.Text = $"{numHours:D2}:{numMin:D2}:{numSec:D2} ({footageMin:D2}:{footageSec:D2} at 24fps)";
        }

        #endregion

        #region Message handlers

        private void HandlePropertyValueChanged(PtpProperty prop)
        {
            UpdateControlsForEligibility();
        }

        private void HandleRecordingStatusChanged(bool isRecording)
        {
            UpdateControlsForLiveViewStatusChanged();
        }

        private void HandleLiveviewChange(bool isOn)
        {
            UpdateControlsForLiveViewStatusChanged();
        }

        private void HandleHdrShotNoticeReceived(Tuple<ushort, ushort, float> progress)
        {
            // The float step is truncated to whole seconds when cast to int.
            DispatcherHelper.CheckBeginInvokeOnUI(() => UpdateTimerFeedback(progress.Item1, progress.Item2, (int)progress.Item3));
        }

        private void HandleJoystickButtonPressed(int obj)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() => OnJoystickButtonPressed());
        }

        private void OnJoystickButtonPressed()
        {
            // Any joystick button press hides the feedback panel; the payload value is not
            // inspected.
            EndTimerFeedback();
        }
        #endregion
    }
}
