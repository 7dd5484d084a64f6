/*
 * Wraps a TripodMoveControl with a speed slider and a title bar. The title bar's close button
 * closes the popup passed to SetParentPopup, which must be set before that button is clicked.
 * Slider changes and Cleanup are passed on to the pad.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using NativeInterface;

namespace SollaBex.Views {
	/// <summary>
	/// Interaction logic for TripodControl.xaml
	/// </summary>
	public partial class TripodControl : UserControl {

		Popup  m_oPopup = null;

		public TripodControl() {
			InitializeComponent();
			oTripodSpeedSlider.Value = 512;
			// Sends the starting speed to the pad, which queues it as a command for its worker
			// thread.
			oTripodMoveControl.SetTripodSpeed( (int)oTripodSpeedSlider.Value );
		}

		private void OnCloseClick( object sender, RoutedEventArgs e ) {
			m_oPopup.IsOpen = false;
		} // OnCloseClick

		public void SetTitleBarVisibility( bool visible ) {
			oTitleBar.Visibility = ( visible ) ? Visibility.Visible : Visibility.Collapsed;
		} // SetTitleBarVisibility

		public void SetParentPopup( Popup popup ) {
			m_oPopup = popup;
		} // SetParentPopup

		private void OnTripodSpeedSliderValueChanged( object sender, RoutedPropertyChangedEventArgs<double> e ) {
			oTripodMoveControl.SetTripodSpeed( (int)e.NewValue );
		} // OnTripodSpeedSliderValueChanged 

		public void Cleanup() {
			oTripodMoveControl.Cleanup();
		}

	} // TripodControl

} // SollaBex.Views
