/*
 * Runs an int-returning work delegate on its own background thread while a busy overlay covers the
 * active window and that window is disabled. When the work returns, the runner goes back to the UI
 * thread to re-enable the window, close the overlay and pass the result to a callback. Run builds
 * a runner and starts its thread. The thread queues ShowOverlay on the UI, runs the work (inside a
 * process-wide one-slot semaphore when serialize is set), then queues CallWorkCompleted.
 * BusyOverlayControl is the view shown: a title, a progress bar and an optional cancel button.
 */
using System.Windows;
using System.Runtime.InteropServices;

using NativeInterface;

/// <summary>
/// Each instance carries one job: its work, callback, message and the window it disabled. The
/// semaphore and the overlay reference are static and shared by every instance.
/// </summary>
internal class BusyRunner
{
	public delegate int ResultFunc();
	public delegate System.Threading.Tasks.Task<int> AsyncWorkFunc();
	public delegate void CompletedCallback( int result );

	ResultFunc m_oWorkDelegate = null;
	AsyncWorkFunc m_oTaskWorkDelegate = null;
	CompletedCallback m_oWorkCompletedCallback = null;
	string m_sMessage = null;
	bool m_bDidComplete = false;
	bool m_bSerialize = false;
	System.Threading.Thread m_oThread = null;
	/// <summary>
	/// A single slot shared by all runners: serialized jobs run their work one at a time, while
	/// jobs without serialize never touch it.
	/// </summary>
	static System.Threading.SemaphoreSlim m_signal = new System.Threading.SemaphoreSlim( 1, 1 );
	/// <summary>
	/// Static, so it holds whichever overlay any runner showed last; ShowOverlay closes that one
	/// before showing its own, and CallWorkCompleted closes it and clears the field.
	/// </summary>
	static SollaBex.Views.BusyOverlayControl m_oBusyOverlay = null;
	System.Windows.Window m_oParentWindow = null;

	[DllImport( "user32.dll" )]
	private static extern System.IntPtr GetActiveWindow();

	public BusyRunner( ResultFunc work, CompletedCallback workCompletedCallback, string message, bool serialize = false ) {
		m_oWorkDelegate = work;
		m_oWorkCompletedCallback = workCompletedCallback;
		m_sMessage = message;
		m_bSerialize = serialize;
	}
	/// <summary>
	/// Runs on the UI thread, queued by HandleDoWork after the work returns.
	/// </summary>
	private void CallWorkCompleted( int result ) {
		Ptp.Log( Ptp.LOG_LEVEL_INFO, $"WorkWitOverlay.CallWorkCompleted for {m_oWorkDelegate} body invoked ==> {m_oWorkCompletedCallback}", 50 );
		// Set before the overlay is torn down, so a ShowOverlay still queued behind this skips
		// showing it.
		m_bDidComplete = true;

		try {
			// When ShowOverlay did nothing, as with an empty message, m_oParentWindow is still
			// null; the exception is logged and the callback below still runs.
			m_oParentWindow.IsEnabled = true;
		} catch ( System.Exception e ) {
			Ptp.Log( Ptp.LOG_LEVEL_ERROR, e.Message, 60 );
		}
		m_oParentWindow = null;

		try {
			m_oBusyOverlay.DialogHost.IsOpen = false;
		} catch ( System.Exception e ) {
			Ptp.Log( Ptp.LOG_LEVEL_ERROR, e.Message, 75 );
		}
		m_oBusyOverlay = null;

		if ( m_oWorkCompletedCallback != null ) {
			m_oWorkCompletedCallback( result );
		}
	}
	private void HandleDoWork() {
		int result;
		Ptp.Log( Ptp.LOG_LEVEL_INFO, $"WorkWitOverlay.HandleDoWork for {m_oWorkDelegate} body invoking ==> ", 85 );
		// wait for serialization
		if ( m_bSerialize ) {
			Ptp.Log( Ptp.LOG_LEVEL_INFO, $"WorkWitOverlay.HandleDoWork waiting for semaphore", 88 );
			// Blocks this background thread, not the UI, until another serialized job releases the
			// slot.
			m_signal.Wait();
			Ptp.Log( Ptp.LOG_LEVEL_INFO, $"WorkWitOverlay.HandleDoWork obtained semaphore", 91 );
		}

        result = m_oWorkDelegate();

		Ptp.Log( Ptp.LOG_LEVEL_INFO, $"WorkWitOverlay.HandleDoWork releasing semaphore", 94 );
		//End serialization
		if ( m_bSerialize ) {
			Ptp.Log( Ptp.LOG_LEVEL_INFO, $"WorkWitOverlay.HandleDoWork releasing semaphore", 97 );
			m_signal.Release();
		}

		// Hands the result to the UI thread, where the window and overlay may be touched.
		GalaSoft.MvvmLight.Threading.DispatcherHelper.CheckBeginInvokeOnUI( () => {
			CallWorkCompleted ( result );
		} );
	}
	// HandleDoWork

	private void StartThread() {
		Ptp.Log( Ptp.LOG_LEVEL_INFO, $"WorkWithOverlay.StartThread() ==> ", 110 );
		m_bDidComplete = false;
		m_oThread = new System.Threading.Thread( InvokeSignalMonitor );
		// Background, so a running job does not keep the process alive at exit.
		m_oThread.Priority = System.Threading.ThreadPriority.Highest;
		m_oThread.IsBackground = true;
		m_oThread.Start();
	}
	// StartThread

	public static void Run(ResultFunc work, CompletedCallback workCompletedCallback, string message, bool serialize = false) {
		BusyRunner oWorker = new BusyRunner(work, workCompletedCallback, message, serialize);
		oWorker.StartThread();
	}

	public static void RunExclusive( ResultFunc work, CompletedCallback workCompletedCallback, string message ) {
		Run(work, workCompletedCallback, message, true);
	}

	/// <summary>
	/// Picks the window to cover. It tries the Win32 active window of the calling thread if that
	/// window is hosted by WPF. Next it scans Application.Current.Windows from last to first for a
	/// hit-test-visible window whose type name contains MahApps.Metro. Otherwise it falls back to
	/// MainWindow. Any exception in the lookup, such as a handle with no HwndSource, also falls
	/// through to MainWindow.
	/// </summary>
	public static System.Windows.Window FindOwnerWindow()
	{
        try
        {
            var handle = GetActiveWindow();
            if (handle != System.IntPtr.Zero)
            {
                var src = System.Windows.Interop.HwndSource.FromHwnd(handle);
                var root = (System.Windows.Window)src.RootVisual;
                if (root != null) return root;
            }

            for (var i = System.Windows.Application.Current.Windows.Count - 1; i >= 0; i--)
            {
                var win = System.Windows.Application.Current.Windows[i];
                var winName = win.GetType().ToString();
                if (winName.Contains("MahApps.Metro"))
                {
                    if (win.IsHitTestVisible == true)
                        return win;
                }
            }

        }
        catch { }

        return System.Windows.Application.Current.MainWindow;
    }

	void InvokeSignalMonitor() {
		// Queued without waiting, so the work below starts while the overlay is still pending on
		// the UI thread.
		GalaSoft.MvvmLight.Threading.DispatcherHelper.CheckBeginInvokeOnUI( () => {
			ShowOverlay();
		} );
		HandleDoWork();

		Ptp.Log( Ptp.LOG_LEVEL_INFO, $"WorkWithOverlay.InvokeSignalMonitor ==> ", 153 );
	} // InvokeSignalMonitor

	void ShowOverlay() {
		// With an empty message no overlay is shown and no window is disabled.
		if ( m_bDidComplete || string.IsNullOrEmpty( m_sMessage ) ) {
			return;
		}
		m_oParentWindow = BusyRunner.FindOwnerWindow();
		// The overlay appears only when the window's root content is a DialogHost, but the window
		// is disabled either way.
		MaterialDesignThemes.Wpf.DialogHost dialogHost = m_oParentWindow.Content as MaterialDesignThemes.Wpf.DialogHost;
		if ( dialogHost != null ) {
			if ( m_oBusyOverlay != null ) {
				m_oBusyOverlay.DialogHost.IsOpen = false;
			}
			m_oBusyOverlay = new SollaBex.Views.BusyOverlayControl( m_sMessage, false );
			m_oBusyOverlay.Width = 300;
			m_oBusyOverlay.DialogHost = dialogHost;
			MaterialDesignThemes.Wpf.DialogHost.Show( m_oBusyOverlay, dialogHost.Identifier );
		}
		if ( m_oParentWindow != null ) {
			m_oParentWindow.IsEnabled = false;
		}
	} // ShowOverlay


} // BusyRunner

namespace SollaBex.Views
{
	/// <summary>
	/// Interaction logic for BusyOverlayControl.xaml: a title, a progress bar and, when allowed, a
	/// cancel button.
	/// </summary>
	public partial class BusyOverlayControl : System.Windows.Controls.UserControl
	{
		public delegate void CancelOverlayDelegate( BusyOverlayControl sender );
		public event CancelOverlayDelegate Cancelled;

		public MaterialDesignThemes.Wpf.DialogHost DialogHost { get; set; }
		public bool WasCancelled { get; private set; }

		public BusyOverlayControl() {
			InitializeComponent();
		}

		public BusyOverlayControl( string message, bool allowCancel ) : this() {
			UpdateTitle( message );
			SetAllowCancellation( allowCancel );
		}

		public void UpdateTitle( string title ) {
			oTitleTextBlock.Text = title;
		}

		public void UpdateProgress( int percent ) {
			oProgressBar.IsIndeterminate = false;
			oProgressBar.Value = percent;
		}

		public void SetAllowCancellation( bool allowCancel ) {
			oCancelButton.Visibility = allowCancel ? Visibility.Visible : Visibility.Collapsed;
		}

		/// <summary>
		/// Closes the dialog the overlay is shown in, if any, before Cancelled is raised.
		/// </summary>
		void CancelButton_Click( object sender, RoutedEventArgs e ) {
			WasCancelled = true;
			if ( DialogHost != null ) {
				DialogHost.IsOpen = false;
			}
			Cancelled?.Invoke( this );
		}
	}
}
