/*
 * Edits exposure compensation and bracketing as pending changes against the camera. The
 * constructor reads both camera properties into original and current stop values and sets the
 * view's ranges. The step buttons change only the current values and redraw. Set writes each value
 * that differs from its original by more than 0.1 stop. Property-change messages reread the camera
 * and reset original to current, which drops pending edits; after construction, this is the only
 * place the originals change.
 */
using SollaBex.Model;
using SollaBex.Utilities;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using NativeInterface;
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for ExposureCompensationEditControl.xaml
    /// </summary>
    public partial class ExposureCompensationEditControl : UserControl
    {
        /// <summary>
        /// Property codes used only for one manufacturer. The first two also route bracketing
        /// messages. The third is the compensation write target during live view when the camera
        /// supports it.
        /// </summary>
        private const uint SonyStillCaptureBracketCode = 0xD0C0;
        private const uint SonyMovieBracketCode = 0xD0C2;
        private const uint SonyLiveViewExposureCode = 0xD1AB;

        /// <summary>
        /// Original values hold the camera's last reported stops and current values hold the user's
        /// pending edits, both in stops rather than raw property values.
        /// </summary>
        private float _currentExposureCompensation;
        private float _originalExposureCompensation;
        private float _currentExposureBracketing;
        private float _originalExposureBracketing;
        private PtpProperty _ev;
        private PtpProperty _bracket;

        public ExposureCompensationEditControl()
        {
            InitializeComponent();

            Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.ExposureCompensationPropertyCode()), ExposureCompensationChanged);
            Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.ExposureBracketingPropertyCode()), ExposureBracketingChanged);
            // For the manufacturer checked here, two more property codes also report bracketing
            // changes, so they feed the same handler.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony)
            {
                Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(SonyStillCaptureBracketCode), ExposureBracketingChanged);
                Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(SonyMovieBracketCode), ExposureBracketingChanged);
            }

            _ev = Ptp.GetProperty(PtpProperty.ExposureCompensationPropertyCode(), false);
            _originalExposureCompensation = Ptp.StopForExposureCompensationValue((int)_ev.IntValue);

            _bracket = Ptp.GetProperty(PtpProperty.ExposureBracketingPropertyCode(), false);
            // When bracketing is not reported the bracketing baseline is zero; the compensation
            // just read stays.
            if (_bracket == null)
            {
                _originalExposureBracketing = 0;
            }
            else
            {
                _originalExposureBracketing = Ptp.StopForExposureBracketValue(_bracket.IntValue);
            }
            _currentExposureCompensation = _originalExposureCompensation;
            _currentExposureBracketing = _originalExposureBracketing;

            LiveViewStatus status = Camera.CurrentLiveViewStatus;
            bool liveView = (status == LiveViewStatus.StandardLiveViewOn || status == LiveViewStatus.MovieLiveViewOn);

            var maxComp = Ptp.MaxExposureCompensationStop(liveView);
            // When the maximum compensation is effectively zero (under 0.1), the pending value
            // starts at zero while the original keeps the camera's reading.
            if (Math.Abs(maxComp) < 0.1)
            {
                _currentExposureCompensation = 0;
            }
            oExposureCompensationView.MaxExposureComp = maxComp;
            oExposureCompensationView.MinExposureComp = Ptp.MinExposureCompensationStop(liveView);
            oExposureCompensationView.MaxExposureBracket = Ptp.MaxExposureBracketStop();
            // The bracketing range is symmetric around zero.
            oExposureCompensationView.MinExposureBracket = -oExposureCompensationView.MaxExposureBracket;
            // Passes the raw step-size code unchanged; the view divides one stop by it.
            oExposureCompensationView.Spacing = Ptp.ExposureCompensationStepSize();
        }

        /// <summary>
        /// Fills the button states and bracket marks from the values the constructor read.
        /// </summary>
        void ExposureCompensationEditControl_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateBracketingControls();
            UpdateExposureCompensationControls();
        }

        /// <summary>
        /// The message payload is ignored; the property is read again from the camera.
        /// </summary>
        private void ExposureCompensationChanged(PtpProperty property)
        {
            UpdateExposureCompensationStops();
        }

        private void ExposureBracketingChanged(PtpProperty property)
        {
            UpdateExposureBracketingStops();
        }

        private void UpdateExposureBracketingStops()
        {
            _bracket = Ptp.GetProperty(PtpProperty.ExposureBracketingPropertyCode(), false);
            // A missing property leaves the earlier bracketing values and controls as they were.
            if (_bracket == null)
            {
                return;
            }
            _currentExposureBracketing = Ptp.StopForExposureBracketValue(_bracket.IntValue);
            // The camera's value becomes the new baseline, so a pending bracket edit is dropped
            // and Set turns off unless compensation differs.
            _originalExposureBracketing = _currentExposureBracketing;
            UpdateBracketingControls();
        }

        private void UpdateBracketingControls()
        {
            LiveViewStatus status = Camera.CurrentLiveViewStatus;
            bool liveviewMode = (status == LiveViewStatus.StandardLiveViewOn || status == LiveViewStatus.MovieLiveViewOn);
            // Bracketing cannot be edited in live view. Otherwise decrease needs more than 0.1
            // stop, and increase needs 0.1 stop of headroom: with a maximum of 3, a value of 2.7
            // allows increase but 3.0 does not.
            if (liveviewMode)
            {
                oDecreaseExposureBracketingButton.IsEnabled = false;
                oIncreaseExposureBracketingButton.IsEnabled = false;
            }
            else
            {
                oDecreaseExposureBracketingButton.IsEnabled = (_currentExposureBracketing > .1);
                oIncreaseExposureBracketingButton.IsEnabled = (_currentExposureBracketing + .1 < Ptp.MaxExposureBracketStop());
            }
            
            float[] brackets;
            int count = Ptp.GetExposureBracketingStops(_currentExposureBracketing, out brackets);
            // A count outside 1 to 9 returns early, leaving the old marks and the Set button state
            // unchanged.
            if (count <= 0 || count > 9)
            {
                return;
            }
            // AddBracket does not redraw, so Refresh is needed after the loop.
            oExposureCompensationView.ClearBrackets();
            for (int i = 0; i < count; i++)
            {
                oExposureCompensationView.AddBracket(brackets[i]);
            }
            oExposureCompensationView.Refresh();
            // Goes through the UI dispatcher helper so this also works when reached off the UI
            // thread.
            DispatcherHelper.CheckBeginInvokeOnUI(UpdateSetButton);
        }
        private void UpdateExposureCompensationStops()
        {
            _ev = Ptp.GetProperty(PtpProperty.ExposureCompensationPropertyCode(), false);
            if (_ev == null)
            {
                return;
            }
            _currentExposureCompensation = Ptp.StopForExposureCompensationValue((int)_ev.IntValue);
            // This is the same baseline reset as for bracketing: a pending compensation edit is
            // lost when the camera reports a change.
            _originalExposureCompensation = _currentExposureCompensation;
            UpdateExposureCompensationControls();
        }

        private void UpdateExposureCompensationControls()
        {
            oIncreaseExposureCompensationButton.IsEnabled = true;
            oDecreaseExposureCompensationButton.IsEnabled = true;
            // A read-only property disables both buttons. Otherwise each button turns off when its
            // limit is near zero or the current value is within 0.1 of it; for example, minimum -3
            // with current -3.0 disables decrease.
            if (!_ev.WriteEnabled)
            {
                oIncreaseExposureCompensationButton.IsEnabled = false;
                oDecreaseExposureCompensationButton.IsEnabled = false;
            }
            else
            {
                LiveViewStatus status = Camera.CurrentLiveViewStatus;
                bool liveviewMode = (status == LiveViewStatus.StandardLiveViewOn || status == LiveViewStatus.MovieLiveViewOn);
                float maximumStop = Ptp.MaxExposureCompensationStop(liveviewMode);
                if (Math.Abs(maximumStop) < 0.1 || Math.Abs(maximumStop - _currentExposureCompensation) < 0.1)
                {
                    oIncreaseExposureCompensationButton.IsEnabled = false;
                }
                float minimumStop = Ptp.MinExposureCompensationStop(liveviewMode);
                if (Math.Abs(minimumStop) < 0.1 || Math.Abs(minimumStop - _currentExposureCompensation) < 0.1)
                {
                    oDecreaseExposureCompensationButton.IsEnabled = false;
                }
            }
            oExposureCompensationView.ExposureOffset = _currentExposureCompensation;
            DispatcherHelper.CheckBeginInvokeOnUI(UpdateSetButton);
        }

        private void SetExposureCompensation(int direction)
        {
            // Step-size code 1 means half stops, 0 whole stops, and any other value third stops;
            // code 2 stepping up from 0 gives about 0.333. Only the pending value changes, and
            // limits are kept by the buttons' enabled state.
            int size = Ptp.ExposureCompensationStepSize();
            float increment = (float)(1.0 / 3.0);
            if (size == 1)
            {
                increment = (float)(1.0 / 2.0);
            }
            else if (size == 0)
            {
                increment = 1;
            }
            _currentExposureCompensation += direction * increment;
            UpdateExposureCompensationControls();
        }

        private void SetBracketing(int direction)
        {
            // GetNextBracketStep returns a delta that is added to the current value.
            _currentExposureBracketing += Ptp.GetNextBracketStep(_currentExposureBracketing, direction);
            UpdateBracketingControls();
        }

        private void DecreaseExposureCompensationButton_Click(object sender, RoutedEventArgs e)
        {
            SetExposureCompensation(-1);
        }

        private void IncreaseExposureCompensationButton_Click(object sender, RoutedEventArgs e)
        {
            SetExposureCompensation(1);
        }

        private void DecreaseExposureBracketingButton_Click(object sender, RoutedEventArgs e)
        {
            SetBracketing(-1);
        }

        private void IncreaseExposureBracketingButton_Click(object sender, RoutedEventArgs e)
        {
            SetBracketing(1);
        }

        private void SetButton_Click(object sender, RoutedEventArgs e)
        {
            if (Math.Abs(_originalExposureCompensation - _currentExposureCompensation) > .1)
            {
                UInt32 exposureCompValue;
                UInt32 exposureCompProp;

                exposureCompProp = PtpProperty.ExposureCompensationPropertyCode();
                // In live view, for that manufacturer and when the live view property is
                // supported, compensation goes to that property instead of the standard one.
                if (Ptp.CameraManufacturer == NativeInterface.CameraManufacturerValues.Sony && Ptp.IsPropertySupported(SonyLiveViewExposureCode))
                {
                    if (Camera.CurrentLiveViewStatus == LiveViewStatus.StandardLiveViewOn || Camera.CurrentLiveViewStatus == LiveViewStatus.MovieLiveViewOn)
                    {
                        exposureCompProp = SonyLiveViewExposureCode;
                    }
                }
                // The stop is converted back to the camera's raw value and written synchronously.
                // The originals are not updated here, so Set stays enabled until a property-change
                // message resets them.
                exposureCompValue = Ptp.ExposureCompensationValueForStop(_currentExposureCompensation);
                Camera.SetProperty(exposureCompProp, exposureCompValue);
            }
            if (Math.Abs(_originalExposureBracketing - _currentExposureBracketing) > .1)
            {
                // Bracketing is written through BusyRunner: the first delegate produces a result
                // code and the second handles it. A code other than OK is logged and shown as an
                // error.
                BusyRunner.Run(() =>
                {
                    var exposureBracketValue = Ptp.ExposureBracketValueForStop(_currentExposureBracketing);
                    return Ptp.SetBracketing(exposureBracketValue);
                }, (int result) =>
                {
                    if (result != Ptp.PTP_RC_OK)
                    {
                        Ptp.Log(Ptp.LOG_LEVEL_ERROR, string.Format("Error: {0}", result), 0x110, MethodBase.GetCurrentMethod().Name);
                        ImageService.ShowPtpError(Constants.CouldNotSendCommand, (ushort)result);
                        return;
                    }
                }, "Exposure Bracket", false);
            }
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // This control only sends false on the dialog token; closing is left to whoever
            // receives the message.
            Messenger.Default.Send(false, Constants.ShowExposureCompensationDialog);
        }

        /// <summary>
        /// Enabled when either pending value differs from its original by more than 0.1 stop, so
        /// float drift from third-stop steps does not count as a change.
        /// </summary>
        private void UpdateSetButton()
        {
            bool enabled = false;
            if (Math.Abs(_originalExposureCompensation - _currentExposureCompensation) > .1)
            {
                enabled = true;
            }
            else if (Math.Abs(_originalExposureBracketing - _currentExposureBracketing) > .1)
            {
                enabled = true;
            }
            oSetButton.IsEnabled = enabled;
        }
    }
}
