using System.Windows;

namespace SollaBex.Views {
	/// <summary>
	/// Interaction logic for TripodOnlyWindow.xaml
	/// </summary>
	public partial class TripodOnlyWindow : Window {

		public TripodOnlyWindow() {
			InitializeComponent();
			// Standalone window: the close button is hidden, because it targets a parent popup
			// this window never sets.
			oTripodControl.SetTitleBarVisibility( false );
			// Its pad's worker is stopped on close, as CameraWindow does for its own.
			Closed += ( sender, e ) => oTripodControl.Cleanup();
		}

		public static void ShowTripodOnlyWindow() {
			// An open tripod window is activated; otherwise a new modal one opens.
			foreach ( Window win in System.Windows.Application.Current.Windows ) {
				if ( win is TripodOnlyWindow ) {
					win.Activate();
					return;
				}
			}

			TripodOnlyWindow oWindow = new TripodOnlyWindow();
			oWindow.ShowDialog();
		}

		public static void ShowTripodOnlyWindow( Window parentWindow ) {
			TripodOnlyWindow oWindow = new TripodOnlyWindow();
			oWindow.Owner = parentWindow;
			oWindow.ShowDialog();
		}

	} // TripodOnlyWindow

} // SollaBex.Views
