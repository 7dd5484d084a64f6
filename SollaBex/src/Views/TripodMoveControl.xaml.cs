/*
 * Turns left-button presses and drags on a circular pad into one of eight tripod directions or
 * None, lights the matching arrow and sends direction and speed commands over SerialInterface.
 * Commands pass through a one-slot mailbox: AddAction overwrites the pending action under a lock
 * and signals an AutoResetEvent. A background thread takes the latest action and runs it on the UI
 * thread, so of several quick commands only the newest still waiting is sent. A press within the
 * system double-click time latches the move, ignoring drags and the release. Cleanup stops the
 * worker.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Threading;
using System.Runtime.InteropServices;

using NativeInterface;
using GalaSoft.MvvmLight.Threading;

namespace SollaBex.Views {
	/// <summary>
	/// Interaction logic for TripodMoveControl.xaml
	/// </summary>
	public partial class TripodMoveControl : UserControl {

		/// <summary>
		/// Per instance, so each TripodMoveControl signals and waits on its own event.
		/// </summary>
		AutoResetEvent m_oActionAvailable = new AutoResetEvent( false );
		/// <summary>
		/// Slot read by the worker; a newer action replaces one not yet taken.
		/// </summary>
		Action m_oAction = null;

		/// <summary>
		/// Distance in pixels from the centre within which the pad reports None; drags must move
		/// more than MOUSE_THRESHOLD pixels to send a new direction.
		/// </summary>
		const int  DEAD_ZONE = 15;
		const double MOUSE_THRESHOLD = 3;

		Point  m_oLastPos;
		TripodDirection m_eLastDirection = 0;
		bool  m_bDoubleClickRepeat = false;
		int   m_iLastMouseDown = 0;

		[DllImport( "user32.dll" )]
		private static extern uint GetDoubleClickTime();
		/// <summary>
		/// Read once per instance, in milliseconds, to compare against mouse timestamps.
		/// </summary>
		uint  m_uiDoubleClickTime = GetDoubleClickTime();

		ThreadStart m_oActionThreadStart = null;
		Thread m_oActionThread = null;

		object  m_oActionLock = new object();

		public TripodMoveControl() {
			InitializeComponent();

			m_oActionThreadStart = new ThreadStart( ActionThreadProc );
			m_oActionThread = new Thread( m_oActionThreadStart );
			m_oActionThread.IsBackground = true;
			m_oActionThread.Start();
		} // TripodMoveControl

		public void Cleanup() {
			// Wakes the worker from WaitOne with ThreadInterruptedException, which ends its loop.
			m_oActionThread.Interrupt();
			m_oActionThread = null;
		}

		TripodDirection CalculateTripodDirection( Point pos ) {
			// Deltas run from the point to the centre: positive X means left of centre, positive Y
			// means above it.
			double fDeltaY = ActualHeight / 2 - pos.Y;
			double fDeltaX = ActualWidth / 2 - pos.X;
			double fRadius = System.Math.Sqrt( ( fDeltaX * fDeltaX ) + ( fDeltaY * fDeltaY ) );

            if ( fRadius < DEAD_ZONE ) {
				return TripodDirection.None;
			}

			// Each direction covers a 45-degree sector around its axis or diagonal. For example,
			// 20 px left and 5 px above gives atan(0.25), about 14 degrees, so Left. With fDeltaX
			// zero the angle is plus or minus 90, so a point straight above gives Up and one
			// straight below gives Down.
			double atan = System.Math.Atan( fDeltaY / fDeltaX );
			atan *= 180 / System.Math.PI;

			if ( fDeltaX >= 0 && fDeltaY >= 0 ) {		// first quadrant
				if ( atan < 22.5 ) {
					return TripodDirection.Left;
				} else if ( atan < 67.5 ) {
					return TripodDirection.UpLeft;
				} else {
					return TripodDirection.Up;
				}
			} else if ( fDeltaX >= 0 && fDeltaY < 0 ) {	// second quadrant
				if ( atan > -22.5 ) {
					return TripodDirection.Left;
				} else if ( atan > -67.5 ) {
					return TripodDirection.DownLeft;
				} else {
					return TripodDirection.Down;
				}
			} else if ( fDeltaX < 0 && fDeltaY < 0 ) {  // third quadrant
				if ( atan > 67.5 ) {
					return TripodDirection.Down;
				} else if ( atan > 22.5 ) {
					return TripodDirection.DownRight;
				} else {
					return TripodDirection.Right;
				}
			} else {  // fourth quadrant
				if ( atan > -22.5 ) {
					return TripodDirection.Right;
				} else if ( atan > -67.5 ) {
					return TripodDirection.UpRight;
				} else { 
					return TripodDirection.Up;
				}
			}
		}

		void UpdateVisualIndicators( TripodDirection direction ) {
			// All eight arrows are reset before the chosen one is painted, so None leaves every
			// arrow unlit.
			SolidColorBrush brushNormal = new SolidColorBrush();
			brushNormal.Color = Color.FromArgb( 102, 255, 255, 255 );
			SolidColorBrush brushPressed = new SolidColorBrush();
			brushPressed.Color = Color.FromArgb( 204, 255, 0, 0 );

			ArrowUpPolygon.Fill = brushNormal;
			ArrowUpRightPolygon.Fill = brushNormal;
			ArrowRightPolygon.Fill = brushNormal;
			ArrowDownRightPolygon.Fill = brushNormal;
			ArrowDownPolygon.Fill = brushNormal;
			ArrowDownLeftPolygon.Fill = brushNormal;
			ArrowLeftPolygon.Fill = brushNormal;
			ArrowUpLeftPolygon.Fill = brushNormal;

			switch ( direction ) {
			case TripodDirection.Up:
				ArrowUpPolygon.Fill = brushPressed;
				break;
			case TripodDirection.UpRight:
				ArrowUpRightPolygon.Fill = brushPressed;
				break;
			case TripodDirection.Right:
				ArrowRightPolygon.Fill = brushPressed;
				break;
			case TripodDirection.DownRight:
				ArrowDownRightPolygon.Fill = brushPressed;
				break;
			case TripodDirection.Down:
				ArrowDownPolygon.Fill = brushPressed;
				break;
			case TripodDirection.DownLeft:
				ArrowDownLeftPolygon.Fill = brushPressed;
				break;
			case TripodDirection.Left:
				ArrowLeftPolygon.Fill = brushPressed;
				break;
			case TripodDirection.UpLeft:
				ArrowUpLeftPolygon.Fill = brushPressed;
				break;
			}
		} // UpdateVisualIndicators

		void UpdateTripodState( TripodDirection direction ) {
			UpdateVisualIndicators( direction );
			SetTripodDirection( direction );
		} // UpdateTripodState

		void HandleMouseEvent( Point pos ) {
			// Do not update on every mouse movement ( reduces to control bus traffic )
			double deltaX = pos.X - m_oLastPos.X;
			double deltaY = pos.Y - m_oLastPos.Y;
			double delta = System.Math.Sqrt( deltaX * deltaX + deltaY * deltaY );
			// In repeat mode the threshold is skipped, so the press always recomputes the
			// direction.
			if ( delta > MOUSE_THRESHOLD || m_bDoubleClickRepeat ) {
				m_oLastPos = pos;
				m_eLastDirection = CalculateTripodDirection( pos );

				UpdateTripodState( m_eLastDirection );
			}
		} // HandleMouseEvent

		//--------------------------------------------------------------------------
		// Mouse event handlers

		private void OnMouseMove( object sender, MouseEventArgs e ) {
			if ( e.LeftButton == MouseButtonState.Released || m_bDoubleClickRepeat ) {
				return;
			}
			HandleMouseEvent( e.GetPosition( this ) );
		} // OnMouseMove

		private void OnMouseLeftButtonUp( object sender, MouseButtonEventArgs e ) {
			// After a double-click the release does not stop the tripod; the move lasts until a
			// later single press and release.
			if ( !m_bDoubleClickRepeat ) {
				m_eLastDirection = TripodDirection.None;
				UpdateTripodState( m_eLastDirection );
			}
		} // OnMouseLeftButtonUp

		private void OnMouseLeftButtonDown( object sender, MouseButtonEventArgs e ) {
			m_bDoubleClickRepeat = false;
			// Timestamps are in milliseconds; a press sooner than the double-click time after the
			// previous one starts repeat mode.
			if ( e.Timestamp - m_iLastMouseDown < m_uiDoubleClickTime ) {
				m_bDoubleClickRepeat = true;
			}
			HandleMouseEvent( e.GetPosition( this ) );
			m_iLastMouseDown = e.Timestamp;
		} // OnMouseLeftButtonDown

		//--------------------------------------------------------------------------
		// Tripod actions

		public void SetTripodSpeed( int speed ) {
			AddAction( () => {
				// Runs later on the UI thread through the worker; a failure is logged and shown,
				// not retried.
				if ( !SerialInterface.SetTripodSpeed( (ushort)speed ) ) {
					Ptp.Log( Ptp.LOG_LEVEL_ERROR, "Failed sending SetTripodSpeed", 226 );
					ImageService.ShowError( "Failed sending SetTripodSpeed" );
				}
			} );
		} // SetTripodSpeed

		public void SetTripodDirection( TripodDirection direction ) {
			AddAction( () => {
				if ( !SerialInterface.SendMoveTripod( direction ) ) {
					Ptp.Log( Ptp.LOG_LEVEL_ERROR, "Failed sending MoveTripod", 242 );
					ImageService.ShowError( "Failed sending MoveTripod" );
				}
			} );
		} // SetTripodDirection

		// worker thread to manage tripod moves
		public void AddAction( Action action ) {
			// Speed and direction commands share the slot, so whichever was queued last wins if
			// the worker has not yet taken the earlier one. The AutoResetEvent keeps one signal
			// however many Sets arrive.
			try {
				lock (m_oActionLock) {
					m_oAction = action;
					Ptp.Log( Ptp.LOG_LEVEL_ERROR, "!!! action added", 255 );
					m_oActionAvailable.Set();
				}
			} catch {
			}
		}

		void ActionThreadProc() {
			while (true) {
				Action oAction;
				try { m_oActionAvailable.WaitOne(); } catch ( ThreadInterruptedException ) { return; }
				lock ( m_oActionLock ) {
					// A signal can remain after the worker already took the newest action, leaving
					// the slot empty.
					if ( m_oAction == null ) {
						continue;
					}
					// The slot is emptied inside the lock and the action runs outside it, so new
					// actions can be queued while a command is being sent.
					oAction = (Action)m_oAction.Clone();
					m_oAction = null;
				}
				DispatcherHelper.CheckBeginInvokeOnUI( () => {
					oAction();
				});
			}
		}

	} // TripodMoveControl

} // SollaBex.Views
