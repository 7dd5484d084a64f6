/*
 * Keeps a WPF control panel of camera settings, shutter, live view and movie controls in step with
 * the connected camera, using MvvmLight Messenger messages in both directions. The constructor
 * registers message handlers, some only for one CameraManufacturer value; the Loaded handler then
 * builds the PropertyButtonViewModel list that ties property codes to buttons, registers more
 * handlers and seeds _ExposureCompensationView, and Unloaded unregisters the view models and the
 * control. Property events go through PropertyUpdated, which rereads the property from Ptp and
 * turns it into an exposure offset and bracket marks through UpdateExposureOffset and
 * UpdateBrackets. Some methods compare the current thread with mainThreadId and rerun themselves
 * on a new background thread, while others post work to the UI thread with DispatcherHelper.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using System.Windows.Controls;
using SollaBex.Model;
using SollaBex.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using NativeInterface;
using Timer = System.Timers.Timer;

namespace SollaBex.Views
{
	/// <summary>
	/// Interaction logic for CameraSettingsControl.xaml
	/// </summary>
	public partial class CameraSettingsControl
	{
		#region Property codes
		/// <summary>
		/// Device property codes passed to Ptp.GetProperty, Ptp.IsPropertySupported and the
		/// MessageKeys formatters to read properties, build button view models and form message
		/// tokens.
		/// </summary>
		private const uint ExposureCompensationCode = 20496;
		private const uint StillCaptureModeCode = 20499;
		private const uint BurstNumberCode = 20504;
		private const uint NikonLiveViewFocusModeCode = 53345;
		private const uint NikonAutoIsoCode = 53429;
		private const uint NikonBracketSetCode = 53440;
		private const uint NikonBracketVariationCode = 53442;
		private const uint SelnevelMovieFocusModeCode = 53625;
		private const uint NikonLiveViewDriveModeCode = 53665;
		private const uint NikonMovieShutterSpeedCode = 53672;
		private const uint NikonMovieFNumberCode = 53673;
		private const uint NikonMovieIsoCode = 53674;
		private const uint NikonMovieExposureCompensationCode = 53675;
		private const uint NikonMovieMeteringModeCode = 53679;
		private const uint NikonExposureIndicatorCode = 53681;
		private const uint SelnevelEvfOutputDeviceCode = 53695;
		private const uint SelnevelWpdFocusModeCode = 53769;
		private const uint SonyAutofocusStatusCode = 53779;
		private const uint SonyAutoFocusAreaCode = 53804;
		/// <summary>
		/// PTP response code for OK; the result of Ptp.SetFocusMode is compared against it.
		/// </summary>
		private const int PtpResponseOk = 0x2001;
		#endregion Property codes

		/// <summary>
		/// Static, so every instance compares against the thread of the most recently constructed
		/// instance; PropertyUpdated, UpdateExposureOffset and UpdateBrackets use it to tell
		/// whether they were called on that thread.
		/// </summary>
		private static int mainThreadId;
		#region Properties for buttons
		/// <summary>
		/// Built in ConnectViewModel and walked in UserControlUnloaded (to unregister each entry)
		/// and in PropertyUpdated (to report auto exposure changes).
		/// </summary>
		private List<PropertyButtonViewModel> liveViewButtonViewModels;
		// Current EC value
		private float lastExposureCompensation;
		// Saved bracket value
		private float savedBracket;
		/// <summary>
		/// One-second repeating timer that drives the elapsed-time caption on the capture button;
		/// it exists only while the flag from the first bool message is true.
		/// </summary>
		private Timer movieTimer;
		/// <summary>
		/// Seconds counted by UpdateMovieTime; reset to zero each time the timer is created.
		/// </summary>
		private int elapsedSeconds;
		/// <summary>
		/// While true, UpdateExposureOffset returns at once, so the offset set by
		/// ShowTemporaryExposureOffset is not overwritten until its delay thread clears the flag.
		/// </summary>
		private bool isShowingTemporaryOffset;
		private Thread delayedECThread;
		/// <summary>
		/// Volatile because the delay thread in ShowTemporaryExposureOffset reads it to learn
		/// whether a newer value arrived while it slept.
		/// </summary>
		private volatile uint lastECSetting;
		#endregion Properties for buttons

		#region Shutter button
		/// <summary>
		/// Each flag records that a press was sent, so the matching release goes out once, and only
		/// after a press, whether it comes from mouse up or mouse leave.
		/// </summary>
		private bool fullyPressed;
		private bool halfPressed;
		#endregion Shutter button

		#region Constructor

		/// <summary>
		/// Registers all message handlers that do not depend on the view models;
		/// manufacturer-specific tokens are registered only for the matching CameraManufacturer
		/// value.
		/// </summary>
		public CameraSettingsControl()
		{
			InitializeComponent();
			// Taken on the thread that builds the control, which is the thread the background-hop
			// checks compare against.
			mainThreadId = Thread.CurrentThread.ManagedThreadId;

			// Register for various messages we may receive
			Messenger.Default.Register<bool>(this, ResourceStrings.eii(5942), isLiveViewActive =>
			{
				// Posts to the UI thread, since the message may be sent from another thread and
				// the handler touches buttons.
				DispatcherHelper.CheckBeginInvokeOnUI(() =>
				{
					if (isLiveViewActive)
					{
						_CaptureButton.Content = string.Format("Capturing...");
						elapsedSeconds = 0;
						// When true, the caption is set and a timer counting from zero is started;
						// when false the caption is restored and the timer stopped and dropped.
						movieTimer = new Timer(1000)
						{
							AutoReset = true
						};
						movieTimer.Elapsed += MovieTimer_Elapsed;
						movieTimer.Start();
					}
					else
					{
						_CaptureButton.Content = "_CaptureStillImage";
						if (movieTimer != null)
						{
							movieTimer.Stop();
						}

						movieTimer = null;
					}

					// The half-press button is disabled while the flag is true.
					_halfpressButton.IsEnabled = !isLiveViewActive;
				});
			});

			Messenger.Default.Register<bool>(this, ResourceStrings.eii(5923), HandleLiveViewStatus);
			Messenger.Default.Register<bool>(this, MessageKeys.MovieModeToggledKey, MovieModeMessageReceived);
			// Maps a recording flag to a LiveViewStatus: true gives MovieLiveViewOn, false gives
			// StandardLiveViewOn.
			Messenger.Default.Register<bool>(this, MessageKeys.MovieRecordingToggledKey, isRecording => Nikon_HandleLiveViewStatus(isRecording ? LiveViewStatus.MovieLiveViewOn : LiveViewStatus.StandardLiveViewOn));

			// Any focus mode change reruns UpdateCaptureButton, which refreshes the AF toggle and,
			// on Selnevel_WPD, the half-press button.
			Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.FocusModePropertyCode()), property => UpdateCaptureButton());
			// At most one of these branches runs, chosen by Ptp.CameraManufacturer at construction
			// time.
			if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel)
			{
				Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(SelnevelEvfOutputDeviceCode), HandleSelnevelEvfOutputDeviceProperty);
				Messenger.Default.Register<uint>(this, MessageKeys.FormatOlcId(64u), ShowTemporaryExposureOffset);
			}
			else if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony)
			{
				Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(SonyAutofocusStatusCode), FocusPropertyUpdated);
			}
			else if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
			{
				Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(NikonLiveViewFocusModeCode), property => UpdateCaptureButton());
				Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(NikonBracketSetCode), ExposureCompensationBracketingUpdated);
			}
			else if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel_WPD)
			{
				Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(SelnevelWpdFocusModeCode), FocusPropertyUpdated);
			}

			// On Nikon, movie exposure compensation events reach HandleMovieExposureCompensation
			// here and, when the property is supported, PropertyUpdated too, registered in
			// ConnectViewModel.
			if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
			{
				Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(NikonMovieExposureCompensationCode), HandleMovieExposureCompensation);
			}

			Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.ExposureBracketingPropertyCode()), ExposureCompensationBracketingUpdated);
			Messenger.Default.Register<bool>(this, Messages.SetHost, HostModeUpdated);

			// Both toggles start enabled only when Ptp reports support; HostModeUpdated and
			// Nikon_HandleLiveViewStatus can change this later.
			_LiveViewToggleButton.IsEnabled = Ptp.SupportsLiveView();
			_MovieToggleButton.IsEnabled = Ptp.SupportsMovieRecording();
		}

		/// <summary>
		/// Sets up view model
		/// </summary>
		private void ConnectViewModel()
		{
			// A new list is made on each call, so the list built by the last Loaded event is the
			// one UserControlUnloaded unregisters.
			liveViewButtonViewModels = new List<PropertyButtonViewModel>();
			// Any exception here is logged and the remaining steps are skipped, so the control can
			// end up with only part of its buttons bound.
			try
			{
				liveViewButtonViewModels.Add(new PropertyButtonViewModel(PtpProperty.AperturePropertyCode(), _ApertureButton));
				liveViewButtonViewModels.Add(new PropertyButtonViewModel(PtpProperty.ShutterSpeedPropertyCode(), _ShutterSpeedButton));
				liveViewButtonViewModels.Add(new PropertyButtonViewModel(PtpProperty.IsoPropertyCode(), _IsoButton));
				liveViewButtonViewModels.Add(new PropertyButtonViewModel(PtpProperty.FocusModePropertyCode(), _FocusModeButton));
				liveViewButtonViewModels.Add(new PropertyButtonViewModel(PtpProperty.MeteringModePropertyCode(), _MeteringModeButton));
				liveViewButtonViewModels.Add(new PropertyButtonViewModel(PtpProperty.ImageFormatPropertyCode(), _ImageFormatButton));
				liveViewButtonViewModels.Add(new PropertyButtonViewModel(PtpProperty.WhiteBalancePropertyCode(), _WhiteBalanceButton));
				// Selnevel_WPD gets no drive mode view model, and its button stays hidden.
				if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel_WPD)
				{
					_DriveModeButton.Visibility = System.Windows.Visibility.Hidden;
				}
				else
				{
					liveViewButtonViewModels.Add((new PropertyButtonViewModel(PtpProperty.DriveModePropertyCode(), _DriveModeButton)));
				}

				liveViewButtonViewModels.Add(new PropertyButtonViewModel(PtpProperty.AutoExposurePropertyCode(), _ExposureModeButton));
				// Sony shows exposure compensation as a property button instead of the exposure
				// compensation grid, so only other makers register PropertyUpdated for that code.
				if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony)
				{
					_SonyExposureCompButton.Visibility = System.Windows.Visibility.Visible;
					_SonyFocusAreaButton.Visibility = System.Windows.Visibility.Visible;
					_ExposureCompensationGrid.Visibility = System.Windows.Visibility.Collapsed;

					liveViewButtonViewModels.Add(new PropertyButtonViewModel(ExposureCompensationCode, _SonyExposureCompButton));
					liveViewButtonViewModels.Add(new PropertyButtonViewModel(SonyAutoFocusAreaCode, _SonyFocusAreaButton));
				}
				else
				{
					_SonyExposureCompButton.Visibility = System.Windows.Visibility.Collapsed;
					_SonyFocusAreaButton.Visibility = System.Windows.Visibility.Collapsed;
					_ExposureCompensationGrid.Visibility = System.Windows.Visibility.Visible;
					Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.ExposureCompensationPropertyCode()), PropertyUpdated);
				}

				// The Selnevel movie focus mode button is bound only when the camera reports the
				// property. Selnevel_MovieModeMessageReceived still toggles its visibility either
				// way.
				if ((Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel)
					&& Ptp.IsPropertySupported(SelnevelMovieFocusModeCode))
				{
					liveViewButtonViewModels.Add(new PropertyButtonViewModel(SelnevelMovieFocusModeCode, _MovieFocusModeButton));
				}

				// The standard bracketing property updates the bracket marks through
				// PropertyUpdated for every manufacturer.
				Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(PtpProperty.ExposureBracketingPropertyCode()), PropertyUpdated);

				// Nikon needs more because of movie/liveview mode switching
				if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
				{
					// Each Nikon event is registered only when the camera reports the property, so
					// unsupported codes never reach PropertyUpdated.
					if (Ptp.IsPropertySupported(NikonMovieExposureCompensationCode))
					{
						Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(NikonMovieExposureCompensationCode), PropertyUpdated);
					}

					if (Ptp.IsPropertySupported(NikonBracketSetCode))
					{
						Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(NikonBracketSetCode), PropertyUpdated);
					}

					if (Ptp.IsPropertySupported(NikonBracketVariationCode))
					{
						Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(NikonBracketVariationCode), PropertyUpdated);
					}

					if (Ptp.IsPropertySupported(NikonExposureIndicatorCode))
					{
						Messenger.Default.Register<PtpProperty>(this, MessageKeys.FormatEventId(NikonExposureIndicatorCode), PropertyUpdated);
					}

					// Movie mode versions (as opposed to live view versions)
					if (Ptp.IsPropertySupported(NikonMovieIsoCode))
					{
						// Movie versions of the buttons are bound only when supported;
						// Nikon_MovieModeMessageReceived then switches which version of each is
						// visible.
						liveViewButtonViewModels.Add((new PropertyButtonViewModel(NikonMovieIsoCode, _MovieIsoButton)));
					}

					if (Ptp.IsPropertySupported(NikonMovieFNumberCode))
					{
						liveViewButtonViewModels.Add((new PropertyButtonViewModel(NikonMovieFNumberCode, _MovieApertureButton)));
					}

					if (Ptp.IsPropertySupported(NikonMovieShutterSpeedCode))
					{
						liveViewButtonViewModels.Add((new PropertyButtonViewModel(NikonMovieShutterSpeedCode, _MovieShutterSpeedButton)));
					}

					if (Ptp.IsPropertySupported(NikonMovieMeteringModeCode))
					{
						liveViewButtonViewModels.Add((new PropertyButtonViewModel(NikonMovieMeteringModeCode, _MovieMeteringModeButton)));
					}

					// Focus mode is actually move liveview focus mode for DSLRs
					if (Ptp.IsPropertySupported(NikonLiveViewFocusModeCode) && !Ptp.Nikon_IsMirrorless())
					{
						liveViewButtonViewModels.Add((new PropertyButtonViewModel(NikonLiveViewFocusModeCode, _LiveViewFocusModeButton)));
					}

					// Drive mode is actually movie liveview drive mode for DSLRs
					if (Ptp.IsPropertySupported(NikonLiveViewDriveModeCode))
					{
						liveViewButtonViewModels.Add((new PropertyButtonViewModel(NikonLiveViewDriveModeCode, _LiveViewDriveModeButton)));
					}

					if (Ptp.Nikon_SupportsAutoIso())
					{
						liveViewButtonViewModels.Add((new PropertyButtonViewModel(NikonAutoIsoCode, _AutoIsoButton)));
					}

					// Both responses are handled by HandleIncrementalFocusData, which receives the
					// property code and reads that property as the drive mode.
					Messenger.Default.Register<uint>(this, MessageKeys.FormatResponseId(StillCaptureModeCode), HandleIncrementalFocusData);
					Messenger.Default.Register<uint>(this, MessageKeys.FormatResponseId(NikonLiveViewDriveModeCode), HandleIncrementalFocusData);
				}

				// call propertyupdated on missing values to set up button state
				_ExposureCompensationView.MaxExposureComp = 0;
				_ExposureCompensationView.MinExposureComp = 0;
				_ExposureCompensationView.MaxExposureBracket = 0;
				_ExposureCompensationView.MinExposureBracket = 0;
				_ExposureCompensationView.ExposureOffset = 0;

				// PropertyUpdated returns on a null read, so an unsupported property leaves the
				// zeroed range in place; called here from Loaded on the UI thread, it continues on
				// a background thread.
				PropertyUpdated(Ptp.GetProperty(PtpProperty.ExposureCompensationPropertyCode(), false));
				// Only Selnevel cameras skip the first bracketing read.
				if (Ptp.CameraManufacturer != CameraManufacturerValues.Selnevel
					|| Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
				{
					PropertyUpdated(Ptp.GetProperty(PtpProperty.ExposureBracketingPropertyCode(), false));
				}

			}
			// need to know what this exception is if user control fails to load
			catch (Exception ex)
			{
				// The log carries only the exception message; the control stays loaded.
				Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Error attaching view model: " + ex.Message, 929, "Load");
			}

		}

		#endregion Constructor

		/// <summary>
		/// When the drive mode property named by propertyCode reads back as continuous, forwards
		/// the current burst number property through the ApplicationSetProperty message; a failed
		/// read or a non-continuous mode sends nothing.
		/// </summary>
		private void HandleIncrementalFocusData(uint propertyCode)
		{
			// Get the current drive mode
			var driveModeProperty = Ptp.GetProperty((ushort)propertyCode, false);
			if (driveModeProperty == null)
			{
				return;
			}

			if (!Ptp.IsDriveModeContinuous(driveModeProperty.IntValue))
			{
				return;
			}

			// Get the number of captures in the shot
			var burstNumberProperty = Ptp.GetProperty(BurstNumberCode, false);
			if (burstNumberProperty != null)
			{
				// A null burst number read sends nothing.
				Messenger.Default.Send(burstNumberProperty, Messages.ApplicationSetProperty);
			}
		}

		#region UserControl events

		/// <summary>
		/// Unregisters each button view model and then every handler this control registered, so no
		/// messages reach it after unload.
		/// </summary>
		private void UserControlUnloaded(object sender, System.Windows.RoutedEventArgs e)
		{
			// unregister everything
			foreach (var v in liveViewButtonViewModels)
			{
				Messenger.Default.Unregister(v);
			}

			Messenger.Default.Unregister(this);
		}

		/// <summary>
		/// Order matters: ConnectViewModel must build the view models and registrations before
		/// UpdateCaptureButton reads the focus state.
		/// </summary>
		private void UserControlLoaded(object sender, System.Windows.RoutedEventArgs e)
		{
			if (Ptp.SupportsHalfPress())
			{
				_halfpressButton.Visibility = System.Windows.Visibility.Visible;
			}
			else
			{
				_halfpressButton.Visibility = System.Windows.Visibility.Collapsed;
			}

			ConnectViewModel();

			//Update the Capture button based on the Autofocus/Manual focus value
			UpdateCaptureButton();

			// Check for focus stack support
			if (Ptp.IsIncrementalFocusSupported())
			{
				_FocusStackButton.Visibility = System.Windows.Visibility.Visible;
			}
			else
			{
				_FocusStackButton.Visibility = System.Windows.Visibility.Collapsed;
			}

			UpdateTripodButton();
		}

		/// <summary>
		/// Whether SerialInterface.Authenticate succeeds decides if the tripod button and its grid
		/// column show.
		/// </summary>
		private void UpdateTripodButton()
		{
			if (SerialInterface.Authenticate())
			{
				_TripodButton.Visibility = System.Windows.Visibility.Visible;
				_FourthColumnDefinition.Width = System.Windows.GridLength.Auto;
			}
			else
			{
				_TripodButton.Visibility = System.Windows.Visibility.Collapsed;
				// A zero-width column removes the tripod column's space from the layout, not just
				// the button.
				_FourthColumnDefinition.Width = new System.Windows.GridLength(0);
			}
		}

		/// <summary>
		/// System.Timers raises Elapsed on a thread-pool thread, so the caption update is posted to
		/// the UI thread.
		/// </summary>
		private void MovieTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			DispatcherHelper.CheckBeginInvokeOnUI(UpdateMovieTime);
		}

		/// <summary>
		/// Adds one second and splits the total into minutes and seconds; for example 125 gives
		/// minutes 2 and seconds 5, which are formatted into the capture button caption.
		/// </summary>
		private void UpdateMovieTime()
		{
			elapsedSeconds++;
			int minutes = elapsedSeconds / 60;
			int seconds = elapsedSeconds - minutes * 60;
			_CaptureButton.Content = string.Format(ResourceStrings.eii(4126), minutes.ToString(ResourceStrings.eii(4102)), seconds.ToString(ResourceStrings.eii(4102)));
		}

		/// <summary>
		/// Sets the focus mode through BusyRunner and, on success, sets the button caption from the
		/// focus mode the camera then reports.
		/// </summary>
		private void _AFToggleButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			// Read on the UI thread before the work runs: an unchecked, enabled button asks for
			// mode 1, anything else for mode 0.
			bool focusModeOn = _AFToggleButton.IsChecked == false && _AFToggleButton.IsEnabled;
			BusyRunner.Run(() =>
			{
				int focusMode = 0;
				if (focusModeOn)
				{
					focusMode = 1;
				}

				return Ptp.SetFocusMode(focusMode, true);
			}, result =>
			{
				// Any response other than OK is logged and shown as a PTP error, and the caption
				// is left unchanged.
				if (result != PtpResponseOk)
				{
					Ptp.Log(Ptp.LOG_LEVEL_ERROR, string.Format(ResourceStrings.eii(4151), result), 342, ResourceStrings.eii(4181));
					ImageService.ShowPtpError(ResourceStrings.eii(4173), (ushort)result);
					return;
				}

				// The caption follows Ptp.FocusMode() read back after the set, not the mode that
				// was requested.
				if (Ptp.FocusMode() == 1)
				{
					_AFToggleButton.Content = "A_F Off";
				}
				else
				{
					_AFToggleButton.Content = "A_F On";
				}
			}, ResourceStrings.eii(6051), false);
		}

		#region Shutter button events

		/// <summary>
		/// Sends the shutter press at once; the release comes from mouse up or mouse leave.
		/// </summary>
		private void _CaptureButton_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			fullyPressed = true;
			Camera.Instance.ShutterPress();
		}

		private void _CaptureButton_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			if (fullyPressed)
			{
				Camera.Instance.ShutterRelease();
				fullyPressed = false;
			}
		}

		/// <summary>
		/// Leaving the button while holding it releases the shutter, so a press is not left held
		/// when mouse up happens elsewhere.
		/// </summary>
		private void _CaptureButton_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
		{
			if (fullyPressed)
			{
				Camera.Instance.ShutterRelease();
				fullyPressed = false;
			}
		}

		/// <summary>
		/// Same press and release pattern as the capture button, using the half-press calls and
		/// flag.
		/// </summary>
		private void _HalfpressButton_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			halfPressed = true;
			Camera.Instance.HalfShutterPress();
		}

		private void _HalfpressButton_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			if (halfPressed)
			{
				Camera.Instance.HalfShutterRelease();
				halfPressed = false;
			}
		}

		private void _HalfpressButton_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
		{
			if (halfPressed)
			{
				Camera.Instance.HalfShutterRelease();
				halfPressed = false;
			}
		}

		/// <summary>
		/// Passes the toggle's checked state to Camera.Instance; the button's look is set
		/// separately by HandleLiveViewStatus.
		/// </summary>
		private void _LiveViewToggleButton_Checked(object sender, System.Windows.RoutedEventArgs e)
		{
			Camera.Instance.ToggleLiveView(_LiveViewToggleButton.IsChecked.Value, null);
		}

		private void _MovieToggleButton_Checked(object sender, System.Windows.RoutedEventArgs e)
		{
			Camera.Instance.ToggleMovieMode(_MovieToggleButton.IsChecked.Value, null);
		}

		/// <summary>
		/// Sends true on the SetExposureComp token; this control does nothing more itself.
		/// </summary>
		private void ExposureAdjustButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			Messenger.Default.Send(true, Messages.SetExposureComp);
		}

		#region FocusStack
		/// <summary>
		/// Closes the timer and HDR popups before opening this one and giving the focus stack
		/// control its popup.
		/// </summary>
		private void FocusStackButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			_TimerPopup.IsOpen = false;
			_HdrPopup.IsOpen = false;
			_FocusStackPopup.IsOpen = true;
			_FocusStackControl.SetParentPopup(this._FocusStackPopup);
		}
		#endregion FocusStack

		#region HDR

		private void HdrButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			_FocusStackPopup.IsOpen = false;
			_TimerPopup.IsOpen = false;
			_HdrPopup.IsOpen = true;
			_HdrControl.SetParentPopup(this._HdrPopup);
		}
		#endregion HDR

		#region Timer

		private void TimerButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			_FocusStackPopup.IsOpen = false;
			_HdrPopup.IsOpen = false;
			_TimerPopup.IsOpen = true;
			_TimerControl.SetParentPopup(this._TimerPopup);
		}
		#endregion Timer

		#region Tripod
		/// <summary>
		/// Opens the tripod popup
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TripodButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			// Closes the focus stack, HDR and timer popups first, then opens the tripod popup and
			// hands it to the tripod control.
			_FocusStackPopup.IsOpen = false;
			_HdrPopup.IsOpen = false;
			_TimerPopup.IsOpen = false;
			_TripodPopup.IsOpen = true;
			_TripodControl.SetParentPopup(this._TripodPopup);

		}
		#endregion Tripod

		#endregion UserControl events

		#endregion Event Handlers

		#region Public methods

		/// <summary>
		/// Manual Cleanup method
		/// </summary>
		public void Cleanup()
		{
			// Forwards cleanup to the tripod control only; Messenger registrations are removed in
			// UserControlUnloaded.
			_TripodControl.Cleanup();
		}

		public void FocusPropertyUpdated(PtpProperty focusProperty)
		{
		}

		public void ExposureCompensationBracketingUpdated(PtpProperty property)
		{
		}

		/// <summary>
		/// Enables the shooting buttons only in host mode and colors the capture button red or gray
		/// to match.
		/// </summary>
		public void HostModeUpdated(bool isHost)
		{
			_CaptureButton.IsEnabled = isHost;
			_halfpressButton.IsEnabled = isHost;
			_LiveViewToggleButton.IsEnabled = isHost;
			_AFToggleButton.IsEnabled = isHost;
			_ExposureCompensationButton.IsEnabled = isHost;
			if (isHost)
			{
				_CaptureButton.Background = System.Windows.Media.Brushes.Red;
			}
			else
			{
				_CaptureButton.Background = System.Windows.Media.Brushes.Gray;
			}
		}

		/// <summary>
		/// Turns a property change into updates of the exposure compensation view or the button
		/// view models; a null property is ignored.
		/// </summary>
		public void PropertyUpdated(PtpProperty property)
		{
			if (property == null)
			{
				return;
			}

			// A call on the constructing thread reruns the whole method on a new background
			// thread, so the Ptp reads below do not run on that thread.
			if (Thread.CurrentThread.ManagedThreadId == mainThreadId)
			{
				new Thread(() => PropertyUpdated(property)) { IsBackground = true }.Start();
				return;
			}

			Ptp.Log(Ptp.LOG_LEVEL_TRACE, string.Format(ResourceStrings.eii(6083), property.PropertyCode), 459, ResourceStrings.eii(6137));
			// The property is read again, so the value used is the current one rather than the one
			// carried by the event. A failed read leaves the controls as they are.
			property = Ptp.GetProperty(property.PropertyCode, false);
			if (property == null)
			{
				return;
			}
			// A change of auto exposure mode is passed to every button view model.
			if (property.PropertyCode == PtpProperty.AutoExposurePropertyCode())
			{
				foreach (var v in liveViewButtonViewModels)
				{
					v.AutoExposureModeChanged();
				}
			}
			else if (property.PropertyCode == NikonExposureIndicatorCode)
			{
				var liveViewStatus = Camera.CurrentLiveViewStatus;
				if (liveViewStatus == LiveViewStatus.StandardLiveViewOn || liveViewStatus == LiveViewStatus.MovieLiveViewOn)
				{
					return;
				}

				// Signed value in 1/6 stops
				byte rawValue = (byte)property.IntValue;
				float sixthStops = 0f;
				// The raw byte is a signed count of sixth stops: values above 128 wrap below zero,
				// so 250 gives -6, which is -1 stop, and 12 gives 2 stops.
				if (rawValue > 128)
				{
					sixthStops = rawValue - 256;
				}
				else
				{
					sixthStops = rawValue;
				}

				UpdateExposureOffset(sixthStops / 6f);
			}
			else if (property.PropertyCode == PtpProperty.ExposureCompensationPropertyCode() || property.PropertyCode == NikonMovieExposureCompensationCode)
			{
				var liveViewStatus = Camera.CurrentLiveViewStatus;
				bool inLiveView = liveViewStatus == LiveViewStatus.StandardLiveViewOn || liveViewStatus == LiveViewStatus.MovieLiveViewOn;
				// In live view the still exposure compensation is ignored, and outside live view
				// the movie one is, so only the value for the current mode moves the view.
				if ((inLiveView && property.PropertyCode == PtpProperty.ExposureCompensationPropertyCode())
					|| (!inLiveView && property.PropertyCode == NikonMovieExposureCompensationCode))
				{
					return;
				}

				lastExposureCompensation = Ptp.StopForExposureCompensationValue((int)property.IntValue);
				// The view stays usable while exposure bracketing is enabled, even if the property
				// itself is read-only.
				bool writeEnabled = property.WriteEnabled || Ptp.IsExposureBracketingEnabled();
				DispatcherHelper.CheckBeginInvokeOnUI(() =>
				{
					_ExposureCompensationView.IsEnabled = writeEnabled;
					_ExposureCompensationView.IsEnabledCustom = writeEnabled;
					UpdateExposureOffset(lastExposureCompensation);
				});
			}
			else if (property.PropertyCode == PtpProperty.ExposureBracketingPropertyCode() || property.PropertyCode == NikonBracketSetCode)
			{
				var bracketProperty = property;
				// A NikonBracketSetCode event carries no bracket step, so the standard bracketing
				// property is read instead; if that read fails, a warning is logged and the marks
				// are left.
				if (property.PropertyCode == NikonBracketSetCode)
				{
					bracketProperty = Ptp.GetProperty(PtpProperty.ExposureBracketingPropertyCode(), false);
					if (bracketProperty == null)
					{
						Ptp.Log(Ptp.LOG_LEVEL_WARNING, ResourceStrings.eii(6121), 522, ResourceStrings.eii(6137));
						return;
					}
				}

				// Kept so a later NikonBracketVariationCode event can redraw the marks with the
				// last known step.
				savedBracket = Ptp.StopForExposureBracketValue(bracketProperty.IntValue);
				UpdateBrackets(savedBracket);
			}
			else if (property.PropertyCode == NikonBracketVariationCode)
			{
				UpdateBrackets(savedBracket);
			}
		}
		#endregion

		#region local methods

		/// <summary>
		/// Sets the live view toggle's style and checked state and, on Nikon, swaps drive and focus
		/// mode buttons for their live view versions when the camera supports them.
		/// </summary>
		private void HandleLiveViewStatus(bool isLiveView)
		{
			if (isLiveView)
			{
				_LiveViewToggleButton.Style = (System.Windows.Style)System.Windows.Application.Current.Resources["ToggleSecondaryButtonStyle"];
				if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
				{
					if (Ptp.IsPropertySupported(NikonLiveViewDriveModeCode))
					{
						_LiveViewDriveModeButton.Visibility = System.Windows.Visibility.Visible;
						_DriveModeButton.Visibility = System.Windows.Visibility.Hidden;
					}

					if (Ptp.IsPropertySupported(NikonLiveViewFocusModeCode))
					{
						_LiveViewFocusModeButton.Visibility = System.Windows.Visibility.Visible;
						_FocusModeButton.Visibility = System.Windows.Visibility.Hidden;
					}
				}
			}
			else
			{
				_LiveViewToggleButton.Style = (System.Windows.Style)System.Windows.Application.Current.Resources["ToggleButtonStyle"];
				if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
				{
					if (Ptp.IsPropertySupported(NikonLiveViewDriveModeCode))
					{
						_LiveViewDriveModeButton.Visibility = System.Windows.Visibility.Hidden;
						_DriveModeButton.Visibility = System.Windows.Visibility.Visible;
					}

					if (Ptp.IsPropertySupported(NikonLiveViewFocusModeCode))
					{
						_LiveViewFocusModeButton.Visibility = System.Windows.Visibility.Hidden;
						_FocusModeButton.Visibility = System.Windows.Visibility.Visible;
					}
				}
			}

			// Set last, after the style and button swaps.
			_LiveViewToggleButton.IsChecked = isLiveView;
		}

		/// <summary>
		/// Shared movie mode handling first (half-press, style, caption, checked state), then the
		/// manufacturer-specific swaps.
		/// </summary>
		private void MovieModeMessageReceived(bool isMovieMode)
		{
			_halfpressButton.IsEnabled = !isMovieMode;
			if (isMovieMode)
			{
				_MovieToggleButton.Style = (System.Windows.Style)System.Windows.Application.Current.Resources["ToggleSecondaryButtonStyle"];
				_CaptureButton.Content = "_CaptureMovie";
			}
			else
			{
				_MovieToggleButton.Style = (System.Windows.Style)System.Windows.Application.Current.Resources["ToggleButtonStyle"];
				_CaptureButton.Content = "_CaptureStillImage";
			}

			_MovieToggleButton.IsChecked = isMovieMode;

			if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
			{
				Nikon_MovieModeMessageReceived(isMovieMode);
			}
			else if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel)
			{
				Selnevel_MovieModeMessageReceived(isMovieMode);
			}
		}

		/// <summary>
		/// Entering movie mode shows each supported movie button in place of its standard one;
		/// leaving restores all standard buttons without checking support.
		/// </summary>
		private void Nikon_MovieModeMessageReceived(bool isMovieMode)
		{
			if (isMovieMode)
			{
				if (Ptp.IsPropertySupported(NikonMovieIsoCode))
				{
					_MovieIsoButton.Visibility = System.Windows.Visibility.Visible;
					_IsoButton.Visibility = System.Windows.Visibility.Hidden;
				}

				if (Ptp.IsPropertySupported(NikonMovieFNumberCode))
				{
					_MovieApertureButton.Visibility = System.Windows.Visibility.Visible;
					_ApertureButton.Visibility = System.Windows.Visibility.Hidden;
				}

				if (Ptp.IsPropertySupported(NikonMovieShutterSpeedCode))
				{
					_MovieShutterSpeedButton.Visibility = System.Windows.Visibility.Visible;
					_ShutterSpeedButton.Visibility = System.Windows.Visibility.Hidden;
				}

				if (Ptp.IsPropertySupported(NikonMovieMeteringModeCode))
				{
					_MovieMeteringModeButton.Visibility = System.Windows.Visibility.Visible;
					_MeteringModeButton.Visibility = System.Windows.Visibility.Hidden;
				}

				// Flip our focus mode control
				if (Ptp.IsPropertySupported(NikonLiveViewFocusModeCode))
				{
					_LiveViewFocusModeButton.Visibility = System.Windows.Visibility.Visible;
					_FocusModeButton.Visibility = System.Windows.Visibility.Hidden;
				}

				// The view shows the movie exposure compensation while in movie mode; a failed
				// read leaves it as it was.
				var ecp = Ptp.GetProperty(NikonMovieExposureCompensationCode, false);
				if (ecp != null)
				{
					UpdateExposureOffset(Ptp.StopForExposureCompensationValue((int)ecp.IntValue));
				}
			}
			else
			{
				// Restore/update non-movie mode
				_MovieIsoButton.Visibility = System.Windows.Visibility.Hidden;
				_IsoButton.Visibility = System.Windows.Visibility.Visible;

				_MovieApertureButton.Visibility = System.Windows.Visibility.Hidden;
				_ApertureButton.Visibility = System.Windows.Visibility.Visible;

				_MovieShutterSpeedButton.Visibility = System.Windows.Visibility.Hidden;
				_ShutterSpeedButton.Visibility = System.Windows.Visibility.Visible;

				_MovieMeteringModeButton.Visibility = System.Windows.Visibility.Hidden;
				_MeteringModeButton.Visibility = System.Windows.Visibility.Visible;

				// Restore both movie focus modes
				_LiveViewFocusModeButton.Visibility = System.Windows.Visibility.Hidden;
				_FocusModeButton.Visibility = System.Windows.Visibility.Visible;

				// Rereads the still exposure compensation and passes it through PropertyUpdated,
				// which also handles a null read and the live view skip rule.
				var ecp = Ptp.GetProperty(ExposureCompensationCode, false);
				PropertyUpdated(ecp);
			}
		}

		/// <summary>
		/// Swaps the movie focus mode button for the standard one; runs whether or not that button
		/// was bound to a view model.
		/// </summary>
		private void Selnevel_MovieModeMessageReceived(bool isMovieMode)
		{
			if (isMovieMode)
			{
				_MovieFocusModeButton.Visibility = System.Windows.Visibility.Visible;
				_FocusModeButton.Visibility = System.Windows.Visibility.Hidden;
			}
			else
			{
				// Let's go back to the non-movie version
				_MovieFocusModeButton.Visibility = System.Windows.Visibility.Hidden;
				_FocusModeButton.Visibility = System.Windows.Visibility.Visible;

			}
		}

		/// <summary>
		/// MovieLiveViewOn shows the capturing caption and locks both toggles; any other state
		/// unlocks them and picks the movie or still caption.
		/// </summary>
		private void Nikon_HandleLiveViewStatus(LiveViewStatus liveViewState)
		{
			if (liveViewState == LiveViewStatus.MovieLiveViewOn)
			{
				_CaptureButton.Content = string.Format("Capturing...");
				_LiveViewToggleButton.IsEnabled = false;
				_MovieToggleButton.IsEnabled = false;
			}
			else
			{
				_LiveViewToggleButton.IsEnabled = true;
				_MovieToggleButton.IsEnabled = true;
				if (liveViewState == LiveViewStatus.StandardLiveViewOn)
				{
					_CaptureButton.Content = "_CaptureMovie";
				}
				else
				{
					_CaptureButton.Content = "_CaptureStillImage";
				}
			}

		}

		private void HandleSelnevelEvfOutputDeviceProperty(PtpProperty property)
		{
			DispatcherHelper.CheckBeginInvokeOnUI(() => UpdateMirrorUpCaption(property));
		}

		/// <summary>
		/// The property argument is not read; the caption depends only on Ptp.IsMirrorUp().
		/// </summary>
		private void UpdateMirrorUpCaption(PtpProperty property)
		{
			if (Ptp.IsMirrorUp())
			{
				_CaptureButton.Content = ResourceStrings.eii(6109);
			}
			else
			{
				_CaptureButton.Content = "_CaptureStillImage";
			}
		}

		/// <summary>
		/// Shows a received compensation value on a fixed -12 to +12 range for 3.5 seconds, then
		/// returns to the normal view, but only when MaxExposureCompensationStop(false) is zero.
		/// </summary>
		private void ShowTemporaryExposureOffset(uint value)
		{
			// Stored before the thread starts, so the newest value is already recorded when an
			// older delay thread wakes.
			lastECSetting = value;
			new Thread(() =>
			{
				if (Ptp.MaxExposureCompensationStop(false) != 0f)
				{
					return;
				}

				DispatcherHelper.CheckBeginInvokeOnUI(() =>
				{
					float offset = Ptp.StopForExposureCompensationValue((int)value);
					isShowingTemporaryOffset = true;
					_ExposureCompensationView.ExposureOffset = offset;
					// The wide range is used while the temporary offset shows, since the camera
					// reports zero range in this case.
					_ExposureCompensationView.MaxExposureComp = 12f;
					_ExposureCompensationView.MinExposureComp = -12f;
					delayedECThread = new Thread(() =>
					{
						Thread.Sleep(3500);
						// If a newer value arrived during the sleep, this thread leaves the revert
						// to that value's thread; for example values 5 then 7 sent 1 second apart
						// are reverted once, 3.5 seconds after 7.
						if (lastECSetting != value)
						{
							return;
						}

						// The flag is cleared before UpdateExposureOffset, which would otherwise
						// return without doing anything.
						isShowingTemporaryOffset = false;
						UpdateExposureOffset(0f);
					});
					delayedECThread.IsBackground = true;
					delayedECThread.Start();
				});
			}) { IsBackground = true }.Start();
		}

		/// <summary>
		/// Applies a movie exposure compensation event only while either live view state is on;
		/// outside live view it does nothing.
		/// </summary>
		private void HandleMovieExposureCompensation(PtpProperty property)
		{
			var liveViewStatus = Camera.CurrentLiveViewStatus;
			if (!(liveViewStatus == LiveViewStatus.StandardLiveViewOn || liveViewStatus == LiveViewStatus.MovieLiveViewOn))
			{
				return;
			}

			lastExposureCompensation = Ptp.StopForExposureCompensationValue((int)property.IntValue);
			bool writeEnabled = property.WriteEnabled || Ptp.IsExposureBracketingEnabled();
			DispatcherHelper.CheckBeginInvokeOnUI(() =>
			{
				_ExposureCompensationView.IsEnabled = writeEnabled;
				_ExposureCompensationView.IsEnabledCustom = writeEnabled;
				UpdateExposureOffset(lastExposureCompensation);
			});
		}

		/// <summary>
		/// Sets the offset and rereads the compensation range, bracket range and step size for the
		/// current live view state.
		/// </summary>
		private void UpdateExposureOffset(float offset)
		{
			if (Thread.CurrentThread.ManagedThreadId == mainThreadId)
			{
				// A call on the constructing thread reruns on a new background thread, the same
				// hop PropertyUpdated makes.
				new Thread(() => UpdateExposureOffset(offset)) { IsBackground = true }.Start();
				return;
			}

			// Skipped while a temporary offset shows; the delay thread calls this again with 0
			// once it clears the flag.
			if (isShowingTemporaryOffset)
			{
				return;
			}

			var liveViewStatus = Camera.CurrentLiveViewStatus;
			bool inLiveView = liveViewStatus == LiveViewStatus.StandardLiveViewOn || liveViewStatus == LiveViewStatus.MovieLiveViewOn;
			_ExposureCompensationView.ExposureOffset = offset;
			// The compensation range depends on whether live view is on, so it is reread on every
			// update.
			_ExposureCompensationView.MaxExposureComp = Ptp.MaxExposureCompensationStop(inLiveView);
			_ExposureCompensationView.MinExposureComp = Ptp.MinExposureCompensationStop(inLiveView);
			_ExposureCompensationView.MaxExposureBracket = Ptp.MaxExposureBracketStop();
			_ExposureCompensationView.MinExposureBracket = -Ptp.MaxExposureBracketStop();
			_ExposureCompensationView.Spacing = Ptp.ExposureCompensationStepSize();
		}

		/// <summary>
		/// Replaces the bracket marks with the stops Ptp computes for bracketStop.
		/// </summary>
		private void UpdateBrackets(float bracketStop)
		{
			if (Thread.CurrentThread.ManagedThreadId == mainThreadId)
			{
				new Thread(() => UpdateBrackets(bracketStop)) { IsBackground = true }.Start();
				return;
			}

			float[] stops;
			int count = Ptp.GetExposureBracketingStops(bracketStop, out stops);
			// Only counts from 1 to 9 are drawn; zero, negative or larger counts leave the current
			// marks untouched.
			if (count <= 0 || count > 9)
			{
				return;
			}

			// The old marks are cleared before the new ones are added, and Refresh runs once after
			// all are in.
			_ExposureCompensationView.ClearBrackets();
			for (int i = 0; i < count; i++)
			{
				_ExposureCompensationView.AddBracket(stops[i]);
			}

			_ExposureCompensationView.Refresh();
		}

		/// <summary>
		/// Can be called from any thread; the work is posted to the UI thread.
		/// </summary>
		private void UpdateCaptureButton()
		{
			DispatcherHelper.CheckBeginInvokeOnUI(UpdateCaptureButtonOnUIThread);
		}

		/// <summary>
		/// Sets the AF toggle from Ptp.IsFocusAuto(), with Selnevel focus mode 1 shown as off, and
		/// shows the half-press button on Selnevel_WPD only while focus is automatic.
		/// </summary>
		private void UpdateCaptureButtonOnUIThread()
		{
			var isFocusAuto = Ptp.IsFocusAuto();
			if (isFocusAuto)
			{
				_AFToggleButton.Content = "A_F On";
				// On Selnevel with mode 1, autofocus shows as off and unchecked, even when
				// IsFocusAuto is true.
				if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel && Ptp.FocusMode() == 1)
				{
					_AFToggleButton.Content = "A_F Off";
					_AFToggleButton.IsChecked = false;
				}
				else
				{
					_AFToggleButton.IsChecked = true;
				}
				// On Selnevel_WPD, the half-press button is shown only while focus is automatic.
				if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel_WPD)
				{
					_halfpressButton.Visibility = System.Windows.Visibility.Visible;
				}
			}
			else
			{
				_AFToggleButton.Content = "A_F Off";
				_AFToggleButton.IsChecked = false;
				if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel_WPD)
				{
					_halfpressButton.Visibility = System.Windows.Visibility.Collapsed;
				}
			}
			// Enabled state comes from Ptp.SupportsFocusChange(), whatever the focus mode is.
			_AFToggleButton.IsEnabled = Ptp.SupportsFocusChange();
		}

		#endregion local methods


	}
}
