/*
 * Wraps a native camera-control library through P/Invoke and turns its results into managed values
 * and static .NET events. A session starts with Initialize, either directly for USB or through
 * ConnectToServer for the network path, which registers EventDispatch as the native event
 * callback; StartSession then classifies the camera and, when usable, caches its manufacturer and
 * registers the out-of-band callback. Native code later calls EventDispatch, which drains the
 * native event queue and raises property, object, OLC or generic events, queuing some on a lazily
 * started dispatcher thread. Most other members are thin wrappers that convert flags to bytes and
 * nonzero bytes to true; where native code hands back a buffer, the wrapper copies it into a
 * managed array and releases the original with FreeMemory. Shared state is static: the events, the
 * cached manufacturer, the dispatcher and the delegates kept alive for native callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Threading;
using System.Drawing;
using System.Runtime.CompilerServices;
using GalaSoft.MvvmLight;
using System.Security.Principal;

namespace NativeInterface
{
    /// <summary>
    /// Wrapper over ptp.dll (a C++ library) for comms with various digital cameras (Selnevel, Fuji, Nikon, Sony)
    /// </summary>
    public class Ptp
    {
        #region log levels
        /// <summary>
        /// Log levels are single-bit values passed unchanged as the first argument of the native
        /// logging call; any filtering by level happens on the native side.
        /// </summary>
        public const int LOG_LEVEL_TRACE = 0x01;
        public const int LOG_LEVEL_DEBUG = 0x02;
        public const int LOG_LEVEL_INFO = 0x04;
        public const int LOG_LEVEL_WARNING = 0x08;
        public const int LOG_LEVEL_ERROR = 0x10;
        public const int LOG_LEVEL_NONE = 0x11;
        #endregion

        /// <summary>
        /// Success code that the ushort-returning wrappers compare against; several wrappers copy
        /// or free native output buffers only when a call returns exactly this value.
        /// </summary>
        public const ushort PTP_RC_OK = 0x2001;

        /// <summary>The folder the SybeRel's SD card names begin with.</summary>
        public const string RootFolderPath = "/sdcard/";

        #region singleton
        /// <summary>
        /// Signature of SessionStarted; it carries the support classification that StartSession
        /// derives from the native status code.
        /// </summary>
        public delegate void SessionStartedDelegate(PtpConstants.CameraSupportType status);

        /// <summary>
        /// The native call returns an int; SetLogFile treats any positive value as success and zero
        /// or negative as failure.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "SetLogFile", CallingConvention = CallingConvention.Cdecl)]
        static private extern int SetLogFileExtern(string file, string mode);
        static public bool SetLogFile(string file, string mode) // returns true if logging can happen, false otherwise
        {
            return SetLogFileExtern(file, mode) > 0;
        }

        /// <summary>
        /// The native entry takes a file name and a line number; Log fills the file name slot with
        /// the caller's member name rather than a path.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "LogWindows", CallingConvention = CallingConvention.Cdecl)]
        static private extern void LogExtern(int logLevel, string filename, int lineNumber, string message);

        /// <summary>
        /// The compiler fills lineNumber and caller at each call site, so callers pass only a level
        /// and a message; a call such as Log(LOG_LEVEL_INFO, "x") inside StartSession sends
        /// "StartSession" and that call's line number. Passing explicit values overrides both.
        /// </summary>
        static public void Log(int logLevel, string message, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string caller = null)
        {
            LogExtern(logLevel, caller, lineNumber, message);
        }

        /// <summary>
        /// Cached manufacturer, written only by PtpSessionStarted when a session is classified
        /// Allowed or Supported; any other classification leaves the previous value in place, which
        /// is the enum default before any session. EventDispatch reads it to decide whether to
        /// fetch orientation for new objects.
        /// </summary>
        private static CameraManufacturerValues cameraManufacturer;
        public static CameraManufacturerValues CameraManufacturer
        {
            get
            {
                return cameraManufacturer;
            }
        }

        /// <summary>
        /// Raised at the end of every StartSession call, on the caller's thread, with whatever
        /// classification was derived, Unsupported and Invalid included.
        /// </summary>
        static public event SessionStartedDelegate SessionStarted;

        /// <summary>
        /// Returns a raw ushort that the code casts to CameraManufacturerValues; a value with no
        /// matching enum member still casts without error.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_CameraManufacturer", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort GetCameraManufacturer();

        /// <summary>
        /// Held in a static field so the delegate stays reachable by the garbage collector while
        /// native code keeps the function pointer handed over by SetOOBDelegate; a delegate created
        /// inline at the call could be collected once the call returned.
        /// </summary>
        static private ReceivedOOBDelegate receivedOobCallback = PtpReceivedOOB;

        /// <summary>
        /// Post-session step run by StartSession: logs the classification, and for the two usable
        /// classifications queries the manufacturer and registers the out-of-band callback before
        /// notifying subscribers. Unsupported and Invalid skip both native calls.
        /// </summary>
        static private void PtpSessionStarted(PtpConstants.CameraSupportType status)
        {
            string message = string.Format("After session was started the status is {0}", status);
            Log(LOG_LEVEL_INFO, message);

            switch (status)
            {
                // Allowed and Supported run identical steps, so after either one
                // CameraManufacturer holds a freshly queried value.
                case PtpConstants.CameraSupportType.Allowed:
                    // note - dual pronged!
                    cameraManufacturer = (CameraManufacturerValues)GetCameraManufacturer();
                    SetOOBDelegate(receivedOobCallback);
                    break;
                case PtpConstants.CameraSupportType.Supported:
                    cameraManufacturer = (CameraManufacturerValues)GetCameraManufacturer();
                    SetOOBDelegate(receivedOobCallback);
                    break;
                default:
                    break;
            }
            // Subscribers run synchronously on the thread that called StartSession, so they have
            // finished before StartSession returns its result.
            if (SessionStarted != null)
            {
                SessionStarted(status);
            }
        }


        /// <summary>
        /// The port crosses the boundary as a string; ConnectToServer converts the int with
        /// ToString, so 8080 is sent as "8080".
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "ConnectToServer", CallingConvention = CallingConvention.Cdecl)]
        static private extern int ConnectToServerExtern(string hostName, string port);

        /// <summary>
        /// Logs, opens the remote connection and, only when the native result is positive, runs the
        /// network Initialize path so EventDispatch is registered. A failed connect returns false
        /// and initializes nothing.
        /// </summary>
        static public bool ConnectToServer(string hostName, int port)
        {
            string message = string.Format("Will try to connect to host named {0} on port {1}", hostName, port);
            Log(LOG_LEVEL_INFO, message);
            bool result = ConnectToServerExtern(hostName, port.ToString()) > 0;
            if (result)
            {
                Initialize(false);
                return true;
            }
            return false;
        }

        [DllImport("Ptp.dll", EntryPoint = "CloseServerConnection", CallingConvention = CallingConvention.Cdecl)]
        static private extern int CloseServerConnectionExtern();

        /// <summary>
        /// Logs, then closes the remote connection; a positive native result maps to true. Events,
        /// registered callbacks and the dispatcher thread are left untouched.
        /// </summary>
        static public bool CloseServerConnection()
        {
            string message = string.Format("Will close connection to remote server");
            Log(LOG_LEVEL_INFO, message);
            return CloseServerConnectionExtern() > 0;
        }

        #region callback setup
        /// <summary>
        /// Raised from PtpEventCheckError, which the native event-check loop calls through
        /// eventCheckErrorCallback with an int error code.
        /// </summary>
        static public event EventCheckErrorDelegate EventCheckError;

        /// <summary>
        /// Runs on whatever thread the native loop calls from; handlers execute there directly, not
        /// through SDKDispatcher.
        /// </summary>
        static private void PtpEventCheckError(int errorCode)
        {
            if (EventCheckError != null)
            {
                EventCheckError(errorCode);
            }
        }

        /// <summary>
        /// Target of receivedOobCallback; forwards the native pointer to ReceivedOob subscribers
        /// unchanged, so reading what it points to is left to them.
        /// </summary>
        static private void PtpReceivedOOB(IntPtr parsedPtr)
        {
            if (ReceivedOob != null)
            {
                ReceivedOob(parsedPtr);
            }
        }

        [DllImport("Ptp.dll", EntryPoint = "FreeMemory", CallingConvention = CallingConvention.Cdecl)]
        static private extern void FreeMemoryExtern(System.IntPtr handle);
        /// <summary>
        /// Public route to the same native FreeMemory that the wrappers here call after copying
        /// native buffers into managed arrays.
        /// </summary>
        static public void NativeFreePointer(IntPtr ptr)
        {
            FreeMemoryExtern(ptr);
        }

        /// <summary>
        /// Kept in a static field for the same reason as receivedOobCallback: the native loop keeps
        /// the pointer passed by StartEventCheckLoop and calls it later.
        /// </summary>
        private static EventCheckErrorDelegate eventCheckErrorCallback = PtpEventCheckError;

        /// <summary>
        /// The Cdecl attribute makes the function pointer produced for this delegate use the
        /// calling convention that every DllImport here declares.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void EventCheckErrorDelegate(int errorCode);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ReceivedOOBDelegate(System.IntPtr outPtr);

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StartEventCheckLoop", CallingConvention = CallingConvention.Cdecl)]
        static private extern void PtpGenericInterface_StartEventCheckLoop(EventCheckErrorDelegate errorCallback);

        /// <summary>
        /// Starts the native event-check loop with the static error callback; errors the loop
        /// reports later reach EventCheckError subscribers.
        /// </summary>
        static public void StartEventCheckLoop()
        {
            PtpGenericInterface_StartEventCheckLoop(eventCheckErrorCallback);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StopEventCheckLoop", CallingConvention = CallingConvention.Cdecl)]
        static private extern int PtpGenericInterface_StopEventCheckLoop();

        /// <summary>
        /// Returns the native int unchanged; no result mapping is done here.
        /// </summary>
        static public int StopEventCheckLoop()
        {
            /// this should be actually run at the very end of the program, after the CameraList has been cleared
            return PtpGenericInterface_StopEventCheckLoop();
        }

        /// <summary>
        /// Removes every subscriber from seven events so their handlers stop running.
        /// SessionStarted and ShareIncomingOob are not cleared, and no native callback registration
        /// is undone, so native calls keep arriving and find the cleared events empty.
        /// </summary>
        static public void ClearAllEvents()
        {
            ReceivedOob = null;
            ObjectAdded = null;
            ObjectDeleted = null;
            NewEvent = null;
            EventCheckError = null;
            PropertyChanged = null;
            OlcUpdated = null;
        }

        [DllImport("Ptp.dll", EntryPoint = "SetOOBDelegate", CallingConvention = CallingConvention.Cdecl)]
        static private extern void SetOOBDelegate(ReceivedOOBDelegate oobDelegate);

        /// <summary>
        /// Receives the raw pointer forwarded by PtpReceivedOOB.
        /// </summary>
        static public event ReceivedOOBDelegate ReceivedOob;

        #region ObjectEvents delegates
        /// <summary>
        /// Object events are raised from EventDispatch through SDKDispatcher, so handlers run on
        /// the dispatcher thread, not on the native caller's thread.
        /// </summary>
        public delegate void ObjectAddedDelegate(PtpObjectInfo objectInfo);
        static public event ObjectAddedDelegate ObjectAdded;
        public delegate void ObjectDeletedDelegate(PtpObjectInfo objectInfo);
        static public event ObjectDeletedDelegate ObjectDeleted;
        #endregion ObjectEvents

        /// <summary>
        /// Dequeues one native event; EventDispatch keeps calling it until it returns IntPtr.Zero,
        /// which marks an empty queue.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "PopEventPtr", CallingConvention = CallingConvention.Cdecl)]
        static private extern System.IntPtr PopEventPtr();

        /// <summary>
        /// Network-path initializer; Initialize passes IntPtr.Zero for the first three callbacks
        /// and supplies only the dispatch delegate.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_Initialize", CallingConvention = CallingConvention.Cdecl)]
        static private extern void PtpGenericInterface_Initialize(IntPtr receivedCallback, IntPtr errorCallback, IntPtr eventReceivedCallback, [MarshalAs(UnmanagedType.FunctionPtr)] EventDelegate eventCallback);

        /// <summary>
        /// USB-path initializer; Initialize compares its int result with PTP_RC_OK.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_InitializeUsbSession", CallingConvention = CallingConvention.Cdecl)]
        static private extern int PtpGenericInterface_InitializeUsbSession([MarshalAs(UnmanagedType.FunctionPtr)] EventDelegate eventCallback);

        /// <summary>
        /// Raised from EventDispatch for events that carry no property, object info or OLC payload;
        /// queued through SDKDispatcher.
        /// </summary>
        public delegate void NewEventDelegate(PtpEvent ptpEvent);
        static public event NewEventDelegate NewEvent;

        /// <summary>
        /// Raised synchronously on the thread running EventDispatch, unlike the object and generic
        /// events, which are queued.
        /// </summary>
        public delegate void PropertyChangedDelegate(PtpProperty property);
        static public event PropertyChangedDelegate PropertyChanged;

        /// <summary>
        /// Also raised synchronously from EventDispatch, without going through SDKDispatcher.
        /// </summary>
        public delegate void OlcInfoUpdatedDelegate(OlcInfo olcInfo);
        static public event OlcInfoUpdatedDelegate OlcUpdated;

        /// <summary>
        /// Signature native code calls to signal that events are queued; it takes no arguments
        /// because EventDispatch pulls each event itself with PopEventPtr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void EventDelegate();
        /// <summary>
        /// Callback type for DoFocusStack; native code supplies the int argument.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FocusStackDelegate(int count);

        /// <summary>This is the callback from the DLL, either in C++ or C#. It is either a polled or blocking call, which receives all DLL functions processed by the library that generate events for camera attach, image downloaded or move it to a dispatch thread, etc.
        /// </summary>
        static private EventDelegate dispatchingEventDelegate = EventDispatch;
        /// <summary>
        /// Thread that hosts SDKDispatcher; being a background thread it does not keep the process
        /// alive. Created by the first EventDispatch call.
        /// </summary>
        static private Thread SDKDispatchThread = null;
        /// <summary>
        /// Dispatcher of SDKDispatchThread; null until an EventDispatch call has started that
        /// thread and looked the dispatcher up.
        /// </summary>
        static private Dispatcher SDKDispatcher;

        /// <summary>Handling Async/Event-driven Programming:
        /// https://msdn.microsoft.com/en-us/library/ff730837.aspx
        /// </summary>
        static private void EventDispatch()
        {
            // The outer try stops exceptions from thread setup or queue access from propagating
            // back into the native caller; they are logged instead.
            try
            {
                if (SDKDispatcher == null)
                {
                    // Dispatcher.Run creates a dispatcher for the new thread and runs its message
                    // loop, so work queued with BeginInvoke runs there in queue order.
                    ThreadStart ts = delegate()
                    {
                       Dispatcher.Run();
                    };
                    SDKDispatchThread = new Thread(ts);
                    SDKDispatchThread.IsBackground = true;
                    SDKDispatchThread.Start();
                    // no perfect safeguard for racing against thread start, sure to get approximate start. A more sophisticated system may want manual resetting events in a chain
                    System.Threading.Thread.Sleep(1000);
                    // FromThread returns null until the new thread has created its dispatcher,
                    // which is why the one-second sleep comes first.
                    SDKDispatcher = Dispatcher.FromThread(SDKDispatchThread);
                }

                // Drain loop: one native signal can cover several queued events, so popping
                // continues until the queue reports empty.
                IntPtr eventPtr = PopEventPtr();
                while (eventPtr != IntPtr.Zero)
                {
                    // Per-event try: a failure while handling one event is logged and the loop
                    // goes on to the next pop, so later events are still delivered.
                    try
                    {
                        // Which of Property, ObjectInfo and OlcObject is non-null decides the
                        // route below, tested in that order; an event that has both a property and
                        // object info goes only to PropertyChanged.
                        PtpEvent ptpEvent = new PtpEvent(eventPtr);

                        PtpProperty ptpProperty = ptpEvent.Property;
                        PtpObjectInfo objInfo = ptpEvent.ObjectInfo;
                        if (null != ptpProperty)
                        {
                            // Property changes are delivered on the thread that called
                            // EventDispatch, not through SDKDispatcher, so handlers that touch UI
                            // objects must marshal to their own thread.
                            PropertyChanged?.Invoke(ptpProperty);
                        }
                        else if (null != objInfo)
                        {
                            // Object info events whose type is neither added nor removed fall
                            // through without raising anything.
                            if (ptpEvent.EventType == PtpConstants.PtpEventType.Event_ObjectAdded)
                            {
                                string message = string.Format(@"Will fire ObjectAdded for {0}", objInfo.FileName);
                                Log(LOG_LEVEL_INFO, message);

                                if (ObjectAdded != null)
                                {
                                    // For this one manufacturer value the object's orientation is
                                    // queried from the camera before the event is queued; a result
                                    // other than PTP_RC_OK leaves the struct's orientation as it
                                    // was.
                                    if (CameraManufacturer == CameraManufacturerValues.Nikon)
                                    {
                                        byte orientation = 0;

                                        if (GetObjectOrientation(objInfo.ObjectId, ref orientation) == PTP_RC_OK)
                                        {
                                            // ObjectStruct is copied out, its orientation set, and
                                            // the copy assigned back through the property, so
                                            // objInfo holds the new orientation when handlers
                                            // receive it.
                                            PtpObjectInfoStruct objInfoStruct = objInfo.ObjectStruct;
                                            objInfoStruct.orientation = orientation;
                                            objInfo.ObjectStruct = objInfoStruct;
                                        }
                                    }

                                    // BeginInvoke queues the handler and returns at once; objInfo
                                    // is declared inside the loop body, so each queued lambda
                                    // keeps its own object rather than the last one popped.
                                    SDKDispatcher.BeginInvoke(new Action(() => { ObjectAdded(objInfo); }));
                                }
                            }
                            else if (ptpEvent.EventType == PtpConstants.PtpEventType.Event_ObjectRemoved)
                            {
                                string message = string.Format(@"Will fire ObjectDeleted for {0}", objInfo.FileName);
                                Log(LOG_LEVEL_INFO, message);

                                if (ObjectDeleted != null)
                                {
                                    // Queued the same way as ObjectAdded, without any orientation
                                    // lookup.
                                    SDKDispatcher.BeginInvoke(new Action(() => { ObjectDeleted(objInfo); }));
                                }
                            }
                        }
                        else if (null != ptpEvent.OlcObject)
                        {
                            // OLC payloads reach subscribers synchronously, like property changes.
                            OlcUpdated?.Invoke(ptpEvent.OlcObject);
                        }
                        else
                        {
                            string message = string.Format(@"Will fire event of EventType {0}", ptpEvent.EventType);
                            Log(LOG_LEVEL_INFO, message);

                            if (NewEvent != null)
                            {
                                // ptpEvent is scoped to this loop iteration, so each queued call
                                // receives the event it was created for.
                                SDKDispatcher.BeginInvoke(new Action(() => { NewEvent(ptpEvent); }));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Only the exception message is logged; the stack trace is not kept.
                        string message = string.Format(@"EventDispatch loop caught exception message: {0}", e.Message);
                        Log(LOG_LEVEL_ERROR, message);
                    }
                    eventPtr = PopEventPtr();
                }
            }
            catch (Exception e)
            {
                string message = string.Format(@"EventDispatch caught exception message: {0}", e.Message);
                Log(LOG_LEVEL_ERROR, message);
            }
        }

        /// <summary>
        /// Set up the application by configuring which function should be used for dispatching DLL calls from the in-camera Wifi Ad-hoc network.  Every function using the DLL will need to use filter (whether it's exportable to OS X/iOS Xcode "protected extern(C)".
        /// </summary>
        /// <returns>True if the host can establish the session with the camera.</returns>
        static public bool Initialize(bool usbConnection)
        {
            // The USB path reports the native result; the network initializer returns nothing, so
            // that path reports true unconditionally. On both paths the static
            // dispatchingEventDelegate is what native code will call.
            if (usbConnection)
            {
                return PtpGenericInterface_InitializeUsbSession(dispatchingEventDelegate) == PTP_RC_OK;
            }
            else
            {
                PtpGenericInterface_Initialize(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, dispatchingEventDelegate);
            }
            return true;
        }

        /// <summary>
        /// Takes the host flag as a byte; StartSession maps true to 1 and false to 0.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StartSession", CallingConvention = CallingConvention.Cdecl)]
        static private extern int PtpGenericInterface_StartSession(byte isHost);

        /// <summary>The Host side of the connection assumes the administrator is card#1, with the watching device upload duty device #2.  Slightly unequal but necessary assumptions for why the camera side network would want it anyway.
        /// </summary>
        /// <param name="isHost">True/False
        /// True - assume the administrator position
        /// False - an administrator already started a session with this camera, and this host needs to participate (by requesting any of the watcher host capabilities</param>
        /// <returns>Whether any camera is in communication. This class' clients can access the SDKManager.Camera object, which is a PtpCamera instance with the current settings and properties.</returns>
        static public PtpConstants.CameraSupportType StartSession(bool isHost)
        {
            string message = "PtpGenericInterface_StartSession";
            Log(LOG_LEVEL_INFO, message);

            // The int status is matched against the ushort case labels: 0x2001 maps to Supported,
            // 0xFF10 to Allowed, 0xFF0F to Unsupported, and anything else, negative values
            // included, to Invalid.
            int status = PtpGenericInterface_StartSession(isHost ? (byte)1 : (byte)0);

            // Starts as Invalid; the default arm assigns the same value again.
            PtpConstants.CameraSupportType CameraSupport = PtpConstants.CameraSupportType.Invalid;
            switch (status)
            {
                case PTP_RC_OK:
                    CameraSupport = PtpConstants.CameraSupportType.Supported;
                    break;
                case 0xFF0F:
                    CameraSupport = PtpConstants.CameraSupportType.Unsupported;
                    break;
                case 0xFF10:  // docked so the camera cannot be tethered
                    CameraSupport = PtpConstants.CameraSupportType.Allowed;
                    break;
                default:
                    CameraSupport = PtpConstants.CameraSupportType.Invalid;
                    break;
            }
            // PtpSessionStarted runs before the return, so the manufacturer cache, the out-of-band
            // registration and all SessionStarted handlers are done by the time the caller sees
            // the result.
            PtpSessionStarted(CameraSupport);

            return CameraSupport;
        }

        [DllImport("Ptp.dll", EntryPoint = "Comms_PopulateNikonPropertyValues", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort Comms_PopulateNikonPropertyValues();
        /// <summary>
        /// Returns the native ushort unchanged; callers compare it with PTP_RC_OK.
        /// </summary>
        static public ushort PopulateNikonPropertyValues()
        {
            return Comms_PopulateNikonPropertyValues();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SetConnectionHostMode", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort SetConnectionHostMode(byte isHost, byte refresh);

        /// <summary>Returns a ReturnCode indicating if the host was allowed to connect or not. The camera trying to acquire or exist that socket before this was called will cause a non-PtpReturnCode value to be returned. A Nikon camera is displaying this dialog
        /// </summary>
        /// <remarks>Somehow a round of property value updates will be needed, though this is uncertain. This documentation might be from the Fuji implementation...
        /// </remarks>
        /// <param name="refresh">past behavior argument, not used currently</param>
        /// <returns>SUCCESS (0x2001) - the host is master/administrator of this camera
        /// PTP_IN_USE (0xA00F) - there is already a UI being shown, so the host can't be introduced. Maybe the owner is doing a settings change that is required before a connectio nwould be allowed or maybe this host would be considered as the downloading device after the administrator was linked in.</returns>
        static public ushort SetConnectionHostMode(bool isHost, bool refresh)
        {
            // Both flags become 1 or 0, and the native result code is returned without mapping.
            return SetConnectionHostMode(isHost ? (byte)1 : (byte)0, refresh ? (byte)1 : (byte)0);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsPropertySupported", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsPropertySupported(uint propertyCode);

        /// <summary>Find out if a specific property is even understood or usable by the connected camera. Most setup made sure most properties from the enum in the header were documented with sup/unsup.
        /// </summary>
        /// <remarks>Nikon in particular was very dependent on this as Mendocino (D4) only supported a subset of the standard constants, and that was later solidified on all newer releases.
        /// </remarks>
        /// <param name="propertyCode">A DPC 0x55xx value</param>
        /// <returns>True or false as appropriate</returns>
        static public bool IsPropertySupported(uint propertyCode)
        {
            // Any nonzero byte counts as supported; the boolean capability wrappers throughout the
            // class use the same > 0 test on a byte result.
            return PtpGenericInterface_IsPropertySupported(propertyCode) > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SupportsMirrorUp", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_SupportsMirrorUp();

        static public bool SupportsMirrorUp()
        {
            return PtpGenericInterface_SupportsMirrorUp() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SupportsElectronicLevel", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_SupportsElectronicLevel();

        static public bool SupportsElectronicLevel()
        {
            return PtpGenericInterface_SupportsElectronicLevel() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpEosInterface_ToggleMirrorUpMode", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort EosToggleMirrorMode(byte mirror, byte setMode);

        static public ushort EosToggleMirrorMode(bool mirrorUp)
        {
            // The second native argument is always 1, so only the mirror flag varies between
            // calls.
            return EosToggleMirrorMode(mirrorUp ? (byte)1 : (byte)0, (byte)1);
        }

        #region GetCameraDependentvariables
        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetCameraName", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr PtpGenericInterface_GetCameraName();

        static public string GetCameraName()
        {
            // Copies the native ANSI string into a managed string; PtrToStringAnsi returns null
            // for IntPtr.Zero, so this method can return null rather than an empty string.
            return Marshal.PtrToStringAnsi(PtpGenericInterface_GetCameraName());
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_CameraModel", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_CameraModel();
        static public byte GetCameraModel()
        {
            // Returns the raw model byte with no mapping.
            return PtpGenericInterface_CameraModel();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetSdAvailableShots", CallingConvention = CallingConvention.Cdecl)]
        static private extern uint PtpGenericInterface_GetSdAvailableShots();
        static public uint GetAvailableCameraShots()
        {
            // Returns the native count as an unsigned value without checks.
            return PtpGenericInterface_GetSdAvailableShots();
        }

        #region commonly used file type identifiers
        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsJpgFormat", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsJpgFormat(ushort format);

        static public bool IsJpgFormat(ushort format)
        {
            // Convert.ToBoolean on a byte is true for any nonzero value, the same outcome as the >
            // 0 test used elsewhere.
            return Convert.ToBoolean(PtpGenericInterface_IsJpgFormat(format));
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsRawFormat", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsRawFormat(ushort format);

        static public bool IsRawFormat(ushort format)
        {
            return Convert.ToBoolean(PtpGenericInterface_IsRawFormat(format));
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsMovieFormat", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsMovieFormat(ushort format);

        static public bool IsMovieFormat(ushort format)
        {
            return Convert.ToBoolean(PtpGenericInterface_IsMovieFormat(format));
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsRawFileName", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsRawFileName(string fileName);

        static public bool IsRawFileName(string fileName)
        {
            // Any positive byte from the native name check means true; the JPEG and video
            // file-name checks follow the same rule.
            return PtpGenericInterface_IsRawFileName(fileName) > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsJpgFileName", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsJpgFileName(string fileName);

        static public bool IsJpgFileName(string fileName)
        {
            return PtpGenericInterface_IsJpgFileName(fileName) > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsMovieFormat", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsMovieFormat(short format);

        /// <summary>
        /// Binds the same native entry as the ushort overload but declares a short parameter; the
        /// argument's type decides which overload a caller reaches, and &gt; 0 gives the same
        /// result as Convert.ToBoolean for a byte.
        /// </summary>
        static public bool IsMovieFormat(short format)
        {
            return PtpGenericInterface_IsMovieFormat(format) > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsVideoFileName", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsVideoFileName(string fileName);

        static public bool IsVideoFileName(string fileName)
        {
            return PtpGenericInterface_IsVideoFileName(fileName) > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "Comms_GetPartialObject", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort Comms_GetPartialObject(ref PtpObjectInfoStruct objectInfo, uint requestedOffset, uint requestedLength, out IntPtr outputData, out uint length, byte relayFlag);

        /// <summary>
        /// Copies the object's struct into a local and requests a byte range; on PTP_RC_OK the
        /// returned bytes are copied into a new managed array and the native buffer is freed. On
        /// any other code outputData stays null and nothing is freed. Changes native code makes to
        /// the local struct are not written back to inputObjectInfo.
        /// </summary>
        static public ushort GetPartialObject(ref PtpObjectInfo inputObjectInfo, uint requestedOffset, uint requestedLength, out byte[] outputData, out uint outputDataLength, bool relayFlag)
        {
            outputData = null;
            IntPtr data;

            PtpObjectInfoStruct objectInfoStruct = inputObjectInfo.ObjectStruct;
            // With offset 0 and length 4096 the first 4096 bytes are requested; outputDataLength
            // reports what was actually returned, and that count, not requestedLength, sizes the
            // array.
            ushort rc = Comms_GetPartialObject(ref objectInfoStruct, requestedOffset, requestedLength, out data, out outputDataLength, relayFlag ? (byte)1 : (byte)0);
            if (rc == PTP_RC_OK)
            {
                outputData = new byte[outputDataLength];
                System.Runtime.InteropServices.Marshal.Copy(data, outputData, 0, outputData.Length);
                // Freed only after the copy completes, so the managed array no longer depends on
                // native memory.
                FreeMemoryExtern(data);
            }
            return rc;
        }

        /// <summary>Since early 2017, in questionable dispatching design and additional coding naming inconsistency, this is an exact wrapper of the DLL function, but with the last two parameters swapped. This must encapsulate the objectStruct as return or set-by value.
        /// </summary>
        /// <param name="objectStruct">A PtpObjectInfoStruct describing a single remote file to copy to both the shooting remote host computer and the flight management/bidirectional control device or devices.
        /// </param>
        /// <param name="quickRaw">True or false as appropriate.</param>
        /// <returns>An OSX/Windows/Ubuntu or similar result code for the download task. 0x2001 - SUCCESS</returns>
        [DllImport("Ptp.dll", EntryPoint = "Native_SendImageToClients", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort Native_SendImageToClients(PtpObjectInfoStruct objectStruct, byte quickRaw);

        /// <summary>
        /// Passes the struct by value; the native side works on its own copy and only the result
        /// code comes back.
        /// </summary>
        static public ushort SendImageToClients(PtpObjectInfo inputObjectInfo, bool quickRaw)
        {
            return Native_SendImageToClients(inputObjectInfo.ObjectStruct, quickRaw ? (byte)1 : (byte)0);
        }

        [DllImport("Ptp.dll", EntryPoint = "Native_GetImage", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort Native_GetImage(ref PtpObjectInfoStruct objectStruct, out byte[] outputImage, out uint outputImageLength, byte relayFlag, out byte initialDownload, byte quickRaw);

        /// <summary>
        /// Unlike GetThumbnail, no native buffer is copied or freed here: outputImage comes
        /// straight from the interop out parameter. Struct changes made by the native call stay in
        /// the local copy.
        /// </summary>
        static public ushort GetImage(ref PtpObjectInfo inputObjectInfo, out byte[] outputImage, out uint outputImageLength, bool relayFlag, out bool initialDownload, bool quickRaw)
        {
            byte initialDownloadByte;


            PtpObjectInfoStruct objectInfoStruct = inputObjectInfo.ObjectStruct;
            ushort rc = Native_GetImage(ref objectInfoStruct, out outputImage, out outputImageLength, relayFlag ? (byte)1 : (byte)0, out initialDownloadByte, quickRaw ? (byte)1 : (byte)0);

            // Any nonzero byte is reported as true.
            initialDownload = initialDownloadByte > 0;
            return rc;
        }

        [DllImport("Ptp.dll", EntryPoint = "Native_GetImageCachePath", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr Native_GetImageCachePath(ref PtpObjectInfoStruct objectStruct, byte quickRaw, byte relayFlag, out ushort errorCode, out byte initialDownload);

        /// <summary>
        /// relayFlag maps to RelayFlag.IncludeSelf or 0. The path is copied from native memory only
        /// on PTP_RC_OK; on any other code the method returns an empty string while errorCode and
        /// initialDownload still carry the native outputs. The native string pointer is not freed
        /// here.
        /// </summary>
        static public string GetImageCachePath(ref PtpObjectInfo inputObjectInfo, bool quickRaw, bool relayFlag, out ushort errorCode, out bool initialDownload)
        {
            byte initialDownloadByte;


            PtpObjectInfoStruct objectInfoStruct = inputObjectInfo.ObjectStruct;
            IntPtr imagePath = Native_GetImageCachePath(ref objectInfoStruct, quickRaw ? (byte)1 : (byte)0, relayFlag ? (byte)RelayFlag.IncludeSelf : (byte)0, out errorCode, out initialDownloadByte);
            initialDownload = initialDownloadByte > 0;
            if (errorCode == PTP_RC_OK)
            {
                return Marshal.PtrToStringAnsi(imagePath);
            }
            return string.Empty;
        }

        [DllImport("Ptp.dll", EntryPoint = "Native_GetShareImageCachePath", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr Native_GetShareImageCachePath(ref PtpObjectInfoStruct objectStruct, out ushort errorCode, out byte initialDownload, byte version);

        /// <summary>
        /// Same shape as GetImageCachePath, with the caller's version byte passed through and no
        /// relay or quick-raw flags.
        /// </summary>
        static public string GetShareImageCachePath(ref PtpObjectInfo inputObjectInfo, out ushort errorCode, out bool initialDownload, byte version)
        {
            byte initialDownloadByte;


            PtpObjectInfoStruct objectInfoStruct = inputObjectInfo.ObjectStruct;
            IntPtr imagePath = Native_GetShareImageCachePath(ref objectInfoStruct, out errorCode, out initialDownloadByte, version);
            initialDownload = initialDownloadByte > 0;
            if (errorCode == PTP_RC_OK)
            {
                return Marshal.PtrToStringAnsi(imagePath);
            }
            return string.Empty;
        }

        [DllImport("Ptp.dll", EntryPoint = "Native_GetThumbnail", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort Native_GetThumbnail(ref PtpObjectInfoStruct inputObjectStruct, out IntPtr outputImage, out uint outputImageLength, byte relayFlag);

        /// <summary>
        /// On PTP_RC_OK the thumbnail is copied into a managed array of exactly outputImageLength
        /// bytes, the possibly updated struct is written back into objectInfo, and the native
        /// buffer is freed. On failure outputImage is null and objectInfo keeps its original
        /// struct.
        /// </summary>
        static public ushort GetThumbnail(ref PtpObjectInfo objectInfo, out byte[] outputImage, out uint outputImageLength, bool relayFlag)
        {
            PtpObjectInfoStruct objectInfoStruct = objectInfo.ObjectStruct;

            IntPtr imageBuffer;
            ushort rc = Native_GetThumbnail(ref objectInfoStruct, out imageBuffer, out outputImageLength, relayFlag ? (byte)RelayFlag.IncludeSelf : (byte)0);

            if (rc == PTP_RC_OK)
            {
                outputImage = new byte[outputImageLength];
                System.Runtime.InteropServices.Marshal.Copy(imageBuffer, outputImage, 0, outputImage.Length);

                // Writing back lets callers see fields the native call filled in; the other object
                // wrappers in this class that take a ref PtpObjectInfo do not do this.
                objectInfo.ObjectStruct = objectInfoStruct;

                FreeMemoryExtern(imageBuffer);

                return rc;
            }
            else
            {
                outputImage = null;
            }
            return rc;
        }

        [DllImport("Ptp.dll", EntryPoint = "Comms_SD_GetAllFilenames", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort Comms_SD_GetAllFilenames(out IntPtr outputFilenames, out uint outputFilenamesLength);

        /// <summary>
        /// The native side returns one block of names separated by colons, so a 9-byte block
        /// "IMG1:IMG2" becomes "IMG1" and "IMG2". Split keeps empty entries, so a trailing colon
        /// adds an empty string. A zero byte count returns null, as does any failure, which is also
        /// logged.
        /// </summary>
        static public List<string> SdGetAllFileNames()
        {
            IntPtr output;
            uint outputByteCount;

            ushort rc = Comms_SD_GetAllFilenames(out output, out outputByteCount);

            switch (rc)
            {
                case PTP_RC_OK:
                    if (outputByteCount == 0)
                    {
                        return null;
                    }
                    else
                    {
                        // The byte count bounds the read, so the string is taken by length rather
                        // than up to a terminator; the block is freed only after the split copies
                        // are made.
                        string[] files = Marshal.PtrToStringAnsi(output, (int)outputByteCount).Split(':');
                        FreeMemoryExtern(output);
                        return new List<string>(files);
                    }
                default:
                    {
                        string message = string.Format(@"Get all file names returned code {0}", rc);
                        Log(LOG_LEVEL_ERROR, message);
                        break;
                    }
            }
            return null;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_DeleteObject", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_DeleteObject(uint objectHandle, uint reserved);
        static public ushort DeleteObject(uint handle)
        {
            // The second native argument is always 0.
            return PtpGenericInterface_DeleteObject(handle, 0);
        }

        #region CameraHelpers
        [DllImport("Ptp.dll", EntryPoint = "PtpSonyInterface_StringForImageFormat", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr PtpSonyInterface_StringForImageFormat(uint value);

        /// <summary>
        /// Returns an empty string both for a null native pointer and for any exception during the
        /// call or the copy, so an unknown value and a failed lookup look the same. The two
        /// vendor-prefixed lookups that follow have the same structure.
        /// </summary>
        static public string Sony_StringForImageFormat(uint value)
        {
            try
            {
                IntPtr formatName = PtpSonyInterface_StringForImageFormat(value);
                if (formatName != IntPtr.Zero)
                {
                    return Marshal.PtrToStringAnsi(formatName);
                }
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpNikonInterface_StringForImageFormat", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr PtpNikonInterface_StringForImageFormat(uint value);

        static public string Nikon_StringForImageFormat(uint value)
        {
            try
            {
                IntPtr formatName = PtpNikonInterface_StringForImageFormat(value);
                if (formatName != IntPtr.Zero)
                {
                    return Marshal.PtrToStringAnsi(formatName);
                }
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpFujiInterface_StringForImageFormat", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr PtpFujiInterface_StringForImageFormat(uint value);

        static public string Fuji_StringForImageFormat(uint value)
        {
            try
            {
                IntPtr formatName = PtpFujiInterface_StringForImageFormat(value);
                if (formatName != IntPtr.Zero)
                {
                    return Marshal.PtrToStringAnsi(formatName);
                }
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetImageFormatDetails", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_GetImageFormatDetails(uint propertyValue, byte format, out ushort size, out byte compression);
        static public ushort GetImageFormatDetails(uint propertyValue, byte format, out ushort size, out byte compression)
        {
            // Returns the native result code; size and compression are written directly into the
            // caller's variables.
            return PtpGenericInterface_GetImageFormatDetails(propertyValue, format, out size, out compression);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StringForPropertyCodeValue", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr PtpGenericInterface_StringForPropertyCodeValue(uint propertyCode, uint value);
        /// <summary>
        /// A null native pointer becomes an empty string; StringForPropertyCode further down
        /// follows the same rule.
        /// </summary>
        static public string StringForPropertyCodeValue(uint propertyCode, uint value)
        {
            IntPtr result = PtpGenericInterface_StringForPropertyCodeValue(propertyCode, value);
            if (result != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(result);
            }
            return string.Empty;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGetAutoExposurePropertyCode", CallingConvention = CallingConvention.Cdecl)]
        static private extern uint PtpGetAutoExposurePropertyCode();
        static public uint GetAutoExposurePropertyCode()
        {
            return PtpGetAutoExposurePropertyCode();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsImageFormatRawPlusJpg", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsImageFormatRawPlusJpg();
        /// <summary>
        /// This and the next two queries report the camera's current image format setting, each as
        /// nonzero-means-true.
        /// </summary>
        static public bool IsImageFormatRawPlusJpg()
        {
            return PtpGenericInterface_IsImageFormatRawPlusJpg() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsImageFormatJpg", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsImageFormatJpg();
        static public bool IsImageFormatJpg()
        {
            return PtpGenericInterface_IsImageFormatJpg() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsImageFormatRaw", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsImageFormatRaw();
        static public bool IsImageFormatRaw()
        {
            return PtpGenericInterface_IsImageFormatRaw() > 0;
        }

        /// <summary>Find a preview in a Sony ARW or Nikon NEF image given a jpeg preview or thumbnail set type (the jpeg offset/size values are sometimes listed as "jpg", "prev", "thm" in example implementations on the Internet). No conversion to an .NET-style managed resource is done here; instead the block is returned to pass into another method that does this.
        /// </summary>
        /// <returns>Success 1 or failure of some kind 0 is returned.</returns>
        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_ExtractPreviewOffset", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_ExtractPreviewOffset(byte[] inputData, uint inputDataLength, ref uint outputDataStart, ref uint outputDataLength, uint format);
        static public bool ExtractPreviewOffset(byte[] inputData, ref uint outputDataStart, ref uint outputDataLength, uint format)
        {
            // The array's own length is sent as inputDataLength, so a null array throws
            // NullReferenceException before native code is reached; the ternary only restates the
            // > 0 test.
            return PtpGenericInterface_ExtractPreviewOffset(inputData, (uint)inputData.Length, ref outputDataStart, ref outputDataLength, format) > 0 ? true : false;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_FormatForFileName", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_FormatForFileName(string fileName);
        static public ushort FormatForFileName(string fileName)
        {
            // Returns the native format code for the name; no validation of the name is done here.
            return PtpGenericInterface_FormatForFileName(fileName);
        }

        [DllImport("Ptp.dll", EntryPoint = "Comms_GetSybeRelBatteryInfo", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort Comms_GetSybeRelBatteryInfo(ref BatteryInfoStruct batteryInfo);
        static public ushort GetSybeRelBatteryInfo(ref BatteryInfoStruct batteryInfo)
        {
            // The caller's struct is passed by ref and filled in place by native code.
            return Comms_GetSybeRelBatteryInfo(ref batteryInfo);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_BatteryPercentage", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_BatteryPercentage(uint value);
        static public int CameraBatteryPercentage(uint value)
        {
            // The byte result widens to int, so values range from 0 to 255; no clamping is done
            // here.
            return PtpGenericInterface_BatteryPercentage(value);
        }

        [DllImport("Ptp.dll", EntryPoint = "Comms_GetObjectOrientation", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort Comms_GetObjectOrientation(uint objectId, ref byte orientation);
        static public ushort GetObjectOrientation(uint objectId, ref byte orientation)
        {
            // EventDispatch relies on this call for new objects and only uses the orientation when
            // the result is PTP_RC_OK.
            return Comms_GetObjectOrientation(objectId, ref orientation);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpFujiInterface_GetCurrentImageFormat", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpFujiInterface_GetCurrentImageFormat(ref uint imageFormat);
        static public ushort Fuji_GetCurrentImageFormat(ref uint imageFormat)
        {
            return PtpFujiInterface_GetCurrentImageFormat(ref imageFormat);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_RefreshPropertyDescription", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte  PtpGenericInterface_RefreshPropertyDescription(uint propertyCode);
        static public byte RefreshPropertyDescription(uint propertyCode)
        {
            // Returns a byte, unlike RefreshPropertyValue, which returns a ushort result code.
            return PtpGenericInterface_RefreshPropertyDescription(propertyCode);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_RefreshPropertyValue", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_RefreshPropertyValue(uint propertyCode);
        static public ushort RefreshPropertyValue(uint propertyCode)
        {
            return PtpGenericInterface_RefreshPropertyValue(propertyCode);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetProperty", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr PtpGenericInterface_GetProperty(uint propertyCode, byte lockMutex);

        /// <summary>
        /// Wraps the native property pointer in a PtpProperty; a zero pointer, or an exception from
        /// the constructor, yields null, and the exception is logged with the property code.
        /// lockMutex is forwarded as 1 or 0.
        /// </summary>
        static public PtpProperty GetProperty(uint propertyCode, bool lockMutex)
        {
            IntPtr prop = PtpGenericInterface_GetProperty(propertyCode, lockMutex ? (byte)1 : (byte)0);
            if (prop != IntPtr.Zero)
            {
                try
                {
                    return new PtpProperty(prop);
                }
                catch (System.Exception e)
                {
                    string message = string.Format("Trying to get property {0} raised an exception {1}", propertyCode, e.Message);
                    Log(LOG_LEVEL_ERROR, message);
                }
            }
            return null;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpNikonInterface_IsMirrorless", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpNikonInterface_IsMirrorless();
        static public bool Nikon_IsMirrorless()
        {
            return PtpNikonInterface_IsMirrorless() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpNikonInterface_SupportsAutoIso", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpNikonInterface_SupportsAutoIso();
        static public bool Nikon_SupportsAutoIso()
        {
            return PtpNikonInterface_SupportsAutoIso() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpEosInterface_HasMovieServo", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpEosInterface_HasMovieServo();
        static public bool Selnevel_HasMovieServo()
        {
            return PtpEosInterface_HasMovieServo() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SupportsLensZoom", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_SupportsLensZoom();
        static public bool SupportsLensZoom()
        {
            return PtpGenericInterface_SupportsLensZoom() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpSonyInterface_ZoomLens", CallingConvention = CallingConvention.Cdecl)]
        static private extern short PtpSonyInterface_ZoomLens(byte direction);
        static public short ZoomLens(int direction)
        {
            // Casting int to byte keeps the low eight bits in the default unchecked context: 1
            // stays 1, -1 becomes 255 and 256 becomes 0.
            return PtpSonyInterface_ZoomLens((byte)direction);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StopForExposureCompensationValue", CallingConvention = CallingConvention.Cdecl)]
        static private extern float PtpGenericInterface_StopForExposureCompensationValue(int value);
        static public float StopForExposureCompensationValue(int value)
        {
            // Together with ExposureCompensationValueForStop this converts between a raw camera
            // value and a stop count; the mapping itself is done in native code.
            return PtpGenericInterface_StopForExposureCompensationValue(value);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_ExposureCompensationValueForStop", CallingConvention = CallingConvention.Cdecl)]
        static private extern uint PtpGenericInterface_ExposureCompensationValueForStop(float value);
        static public uint ExposureCompensationValueForStop(float value)
        {
            return PtpGenericInterface_ExposureCompensationValueForStop(value);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetNextBracketStep", CallingConvention = CallingConvention.Cdecl)]
        static private extern float PtpGenericInterface_GetNextBracketStep(float currentValue, int stepDirection);
        static public float GetNextBracketStep(float currentValue, int stepDirection)
        {
            // The meaning of stepDirection and the next value both come from native code; the
            // wrapper adds nothing.
            return PtpGenericInterface_GetNextBracketStep(currentValue, stepDirection);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_ExposureBracketValueForStop", CallingConvention = CallingConvention.Cdecl)]
        static private extern uint PtpGenericInterface_ExposureBracketValueForStop(float value);
        static public uint ExposureBracketValueForStop(float value)
        {
            // Converts a stop count to the raw bracket value; StopForExposureBracketValue performs
            // the reverse lookup.
            return PtpGenericInterface_ExposureBracketValueForStop(value);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsExposureBracketingEnabled", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsExposureBracketingEnabled();
        static public bool IsExposureBracketingEnabled()
        {
            return PtpGenericInterface_IsExposureBracketingEnabled() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsExposureBracketingOn", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsExposureBracketingOn();
        static public bool IsExposureBracketingOn()
        {
            return PtpGenericInterface_IsExposureBracketingOn() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SetBracketing", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_SetBracketing(uint value);
        static public ushort SetBracketing(uint value)
        {
            // Returns the native code from setting the raw bracket value; TurnOffBracketing
            // further down is a separate native entry.
            return PtpGenericInterface_SetBracketing(value);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpSonyInterface_IsDriveModeBracketed", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpSonyInterface_IsDriveModeBracketed();
        static public bool SonyIsDriveModeBracketed()
        {
            return PtpSonyInterface_IsDriveModeBracketed() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StringForPropertyCode", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr PtpGenericInterface_StringForPropertyCode(uint propertyCode);
        static public string StringForPropertyCode(uint propertyCode)
        {
            IntPtr result = PtpGenericInterface_StringForPropertyCode(propertyCode);
            if (result != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(result);
            }
            return string.Empty;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SetPropertyValue", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_SetPropertyValue(uint propertyCode, uint value, byte checkSetValue);
        static public ushort SetPropertyValue(uint propertyCode, uint value, bool checkSetValue)
        {
            // checkSetValue is forwarded as 1 or 0 alongside the raw value.
            return PtpGenericInterface_SetPropertyValue(propertyCode, value, checkSetValue ? (byte)1 : (byte)0);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IncrementProperty", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_IncrementProperty(uint propertyCode, uint stepSize);
        static public ushort IncrementProperty(uint propertyCode, int stepSize)
        {
            // The int step is reinterpreted as uint: 1 stays 1 and -1 becomes 0xFFFFFFFF in the
            // default unchecked context, so a negative step reaches native code only as that bit
            // pattern.
            return PtpGenericInterface_IncrementProperty(propertyCode, (uint)stepSize);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsBulbMode", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsBulbMode();
        static public bool IsBulbMode()
        {
            return PtpGenericInterface_IsBulbMode() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsMirrorModeOn", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsMirrorModeOn();
        static public bool IsMirrorModeOn()
        {
            return PtpGenericInterface_IsMirrorModeOn() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsMirrorUp", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsMirrorUp();
        static public bool IsMirrorUp()
        {
            return PtpGenericInterface_IsMirrorUp() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_InitiateImageCapture", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_InitiateImageCapture();
        static public ushort InitiateImageCapture()
        {
            return PtpGenericInterface_InitiateImageCapture();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpEosInterface_InitiateImageCapture", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpEosInterface_InitiateImageCapture(byte immediateRelease);
        static public ushort EosInitiateImageCapture(bool immediateRelease)
        {
            // A separate prefixed capture entry from InitiateImageCapture; it adds the
            // immediateRelease flag as 1 or 0.
            return PtpEosInterface_InitiateImageCapture(immediateRelease ? (byte)1 : (byte)0);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsFocusAuto", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsFocusAuto();
        static public bool IsFocusAuto()
        {
            return PtpGenericInterface_IsFocusAuto() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_InitiateShutterRelease", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_InitiateShutterRelease();
        static public ushort InitiateShutterRelease()
        {
            return PtpGenericInterface_InitiateShutterRelease();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SupportsHalfPress", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_SupportsHalfPress();

        static public bool SupportsHalfPress()
        {
            return PtpGenericInterface_SupportsHalfPress() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StartHalfPress", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_StartHalfPress();
        static public ushort StartHalfPress()
        {
            // Pairs with ReleaseHalfPress, a separate call; SupportsHalfPress can be queried
            // first.
            return PtpGenericInterface_StartHalfPress();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_ReleaseHalfPress", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_ReleaseHalfPress();

        static public ushort ReleaseHalfPress()
        {
            return PtpGenericInterface_ReleaseHalfPress();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StartBulb", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_StartBulb();
        static public ushort StartBulb()
        {
            // Pairs with StopBulb; IsBulbAvailable and IsBulbMode are separate queries.
            return PtpGenericInterface_StartBulb();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StopBulb", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_StopBulb();
        static public ushort StopBulb()
        {
            return PtpGenericInterface_StopBulb();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsBulbAvailable", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsBulbAvailable();
        static public bool IsBulbAvailable()
        {
            return PtpGenericInterface_IsBulbAvailable() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StartMovieMode", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_StartMovieMode();
        static public ushort StartMovieMode()
        {
            // Movie mode is switched with this pair, while recording itself is started and stopped
            // with StartRecordMovie and StopRecordMovie.
            return PtpGenericInterface_StartMovieMode();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StopMovieMode", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_StopMovieMode();
        static public ushort StopMovieMode()
        {
            return PtpGenericInterface_StopMovieMode();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StartRecordMovie", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_StartRecordMovie();
        static public ushort StartRecordMovie()
        {
            return PtpGenericInterface_StartRecordMovie();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StopRecordMovie", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_StopRecordMovie();
        static public ushort StopRecordMovie()
        {
            return PtpGenericInterface_StopRecordMovie();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_ToggleLiveView", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_ToggleLiveView(int on);
        static public ushort ToggleLiveView(bool on)
        {
            // The flag crosses as an int 1 or 0, not as a byte like most flags in this class.
            return PtpGenericInterface_ToggleLiveView(on ? 1 : 0);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetLiveViewImage", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_GetLiveViewImage(out IntPtr liveViewPtr, out uint liveViewPtrLength);

        static public ushort GetLiveViewImage(out IntPtr liveViewPtr, out uint liveViewPtrLength)
        {
            // On failure the pointer is forced to IntPtr.Zero, so callers can test either the code
            // or the pointer. On success the buffer is neither copied nor freed here; pointer and
            // length go straight to the caller.
            ushort status = PtpGenericInterface_GetLiveViewImage(out liveViewPtr, out liveViewPtrLength);
            if (status != PTP_RC_OK)
            {
                liveViewPtr = IntPtr.Zero;
            }
            return status;
        }

        [DllImport("Ptp.dll", EntryPoint = "Comms_GetLiveViewBuffer", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort Comms_GetLiveViewBuffer(out IntPtr liveViewPtr, out uint liveViewPtrLength, byte relayFlag);
        static public ushort GetLiveViewBuffer(out IntPtr liveViewPtr, out uint liveViewPtrLength, byte relayFlag)
        {
            // relayFlag is passed as a raw byte rather than mapped from a bool; the pointer is
            // zeroed on failure as in GetLiveViewImage.
            ushort status = Comms_GetLiveViewBuffer(out liveViewPtr, out liveViewPtrLength, relayFlag);
            if (status != PTP_RC_OK)
            {
                liveViewPtr = IntPtr.Zero;
            }
            return status;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpFujiInterface_HasFocus", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpFujiInterface_HasFocus();
        static public bool FujiHasFocus()
        {
            return PtpFujiInterface_HasFocus() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpFujiInterface_GetLiveViewPosition", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpFujiInterface_GetLiveViewPosition(out float centerXPosition, out float centerYPosition, out float width, out float height);
        static public ushort FujiGetLiveViewPosition(out float centerXPosition, out float centerYPosition, out float width, out float height)
        {
            // All four outputs are written directly by native code; only the result code is
            // checked by callers.
            return PtpFujiInterface_GetLiveViewPosition(out centerXPosition, out centerYPosition, out width, out height);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpSonyInterface_GetLiveViewOrientation", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpSonyInterface_GetLiveViewOrientation(IntPtr liveViewBuffer, uint bufferLength);
        static public byte SonyGetLiveViewOrientation(IntPtr liveViewBuffer, uint bufferLength)
        {
            // The buffer helpers that follow take a native pointer and its length, such as the
            // pair GetLiveViewBuffer returns, and do the parsing in native code.
            return PtpSonyInterface_GetLiveViewOrientation(liveViewBuffer, bufferLength);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpSonyInterface_GetLiveViewAngle", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpSonyInterface_GetLiveViewAngle(IntPtr liveViewBuffer, uint bufferLength);
        static public byte SonyGetLiveViewAngle(IntPtr liveViewBuffer, uint bufferLength)
        {
            return PtpSonyInterface_GetLiveViewAngle(liveViewBuffer, bufferLength);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpSonyInterface_LiveViewOffset", CallingConvention = CallingConvention.Cdecl)]
        static private extern uint PtpSonyInterface_LiveViewOffset(IntPtr liveViewBuffer, uint bufferLength);
        static public uint SonyGetLiveViewOffset(IntPtr liveViewBuffer, uint bufferLength)
        {
            return PtpSonyInterface_LiveViewOffset(liveViewBuffer, bufferLength);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpSonyInterface_GetLiveViewFocusRect", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpSonyInterface_GetLiveViewFocusRect(IntPtr liveViewBuffer, uint bufferLength, out ushort x, out ushort y, out ushort width, out ushort height);
        static public System.Drawing.Rectangle SonyGetLiveViewFocusRect(IntPtr liveViewBuffer, uint bufferLength)
        {
            ushort x, y, width, height;
            // The native success byte is ignored; the rectangle is built from the four ushort
            // outputs, widened to int for Rectangle.
            PtpSonyInterface_GetLiveViewFocusRect(liveViewBuffer, bufferLength, out x, out y, out width, out height);
            return new Rectangle(x, y, width, height);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpSonyInterface_GetLiveViewPosition", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpSonyInterface_GetLiveViewPosition(out int width, out int height);
        static public bool SonyGetLiveViewPosition(out int width, out int height)
        {
            // A positive native byte means the width and height outputs were reported as valid.
            return PtpSonyInterface_GetLiveViewPosition(out width, out height) > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpEosInterface_GetLiveViewOrientation", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpEosInterface_GetLiveViewOrientation(IntPtr eosLiveViewInfoPtr);
        static public byte EosGetLiveViewOrientation(IntPtr eosLiveViewInfoPtr)
        {
            return PtpEosInterface_GetLiveViewOrientation(eosLiveViewInfoPtr);
        }

        /// <summary>
        /// Marshals the managed struct into a 2048-byte unmanaged block, calls the pointer overload
        /// and frees the block. The pointer is zeroed after the in-try free, so finally frees only
        /// when an exception skipped that step; any exception returns 0.
        /// </summary>
        static public byte EosGetLiveViewOrientation(EosLiveViewInfoStruct eosLiveViewInfo)
        {
            IntPtr eosLiveViewInfoPtr = IntPtr.Zero;
            try
            {
                eosLiveViewInfoPtr = Marshal.AllocHGlobal(2048);
                // fDeleteOld is false because the block is freshly allocated and holds no earlier
                // structure to release.
                Marshal.StructureToPtr(eosLiveViewInfo, eosLiveViewInfoPtr, false);
                byte result = PtpEosInterface_GetLiveViewOrientation(eosLiveViewInfoPtr);
                Marshal.FreeHGlobal(eosLiveViewInfoPtr);
                eosLiveViewInfoPtr = IntPtr.Zero;
                return result;
            }
            catch
            {
                return 0;
            }
            finally
            {
                if (eosLiveViewInfoPtr != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(eosLiveViewInfoPtr);
                }
            }
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SetStandardLiveViewFocus", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_SetStandardLiveViewFocus();
        static public ushort SetStandardLiveViewFocus()
        {
            return PtpGenericInterface_SetStandardLiveViewFocus();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_MaxExposureCompensationStop", CallingConvention = CallingConvention.Cdecl)]
        static private extern float PtpGenericInterface_MaxExposureCompensationStop(byte isMovie);
        static public float MaxExposureCompensationStop(bool isMovie)
        {
            // isMovie selects which range native code reports; MinExposureCompensationStop takes
            // the same flag.
            return PtpGenericInterface_MaxExposureCompensationStop(isMovie ? (byte)1 : (byte)0);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_MinExposureCompensationStop", CallingConvention = CallingConvention.Cdecl)]
        static private extern float PtpGenericInterface_MinExposureCompensationStop(byte isMovie);
        static public float MinExposureCompensationStop(bool isMovie)
        {
            return PtpGenericInterface_MinExposureCompensationStop(isMovie ? (byte)1 : (byte)0);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_MaxExposureBracketStop", CallingConvention = CallingConvention.Cdecl)]
        static private extern float PtpGenericInterface_MaxExposureBracketStop();
        static public float MaxExposureBracketStop()
        {
            return PtpGenericInterface_MaxExposureBracketStop();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_ExposureCompensationStepSize", CallingConvention = CallingConvention.Cdecl)]
        static private extern int PtpGenericInterface_ExposureCompensationStepSize();
        static public int ExposureCompensationStepSize()
        {
            return PtpGenericInterface_ExposureCompensationStepSize();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetExposureBracketingStops", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static private extern int PtpGenericInterface_GetExposureBracketingStops(float stop, IntPtr result);
        static public int GetExposureBracketingStops(float stop, out float[] bracketValues)
        {
            // Nine floats are allocated and pinned so the garbage collector cannot move the array
            // while native code writes through the raw address; the pin is released right after
            // the call, and any slot native code does not write stays 0.
            bracketValues = new float[9];
            GCHandle pinnedBracketValues = GCHandle.Alloc(bracketValues, GCHandleType.Pinned);
            IntPtr bracketValuesPtr = pinnedBracketValues.AddrOfPinnedObject();
            int result = PtpGenericInterface_GetExposureBracketingStops(stop, bracketValuesPtr);
            pinnedBracketValues.Free();
            return result;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StopForExposureBracketValue", CallingConvention = CallingConvention.Cdecl)]
        static private extern float PtpGenericInterface_StopForExposureBracketValue(uint value);
        static public float StopForExposureBracketValue(uint value)
        {
            return PtpGenericInterface_StopForExposureBracketValue(value);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_FocusMode", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_FocusMode();
        static public int FocusMode()
        {
            // The byte widens to int without mapping.
            return PtpGenericInterface_FocusMode();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SupportsFocusChange", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_SupportsFocusChange();
        static public bool SupportsFocusChange()
        {
            return PtpGenericInterface_SupportsFocusChange() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsIncrementalFocusSupported", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsIncrementalFocusSupported();
        static public bool IsIncrementalFocusSupported()
        {
            return PtpGenericInterface_IsIncrementalFocusSupported() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SetFocusMode", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_SetFocusMode(int focusMode, byte sendEvent);
        static public ushort SetFocusMode(int focusMode, bool sendEvent)
        {
            // sendEvent is forwarded as 1 or 0.
            return PtpGenericInterface_SetFocusMode(focusMode, sendEvent ? (byte)1 : (byte)0);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetPossibleImageFormats", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_GetPossibleImageFormats(uint format, out IntPtr availableValues, out uint availableValueCount);

        /// <summary>
        /// On a non-OK code that code is returned with values null. On PTP_RC_OK with a zero count
        /// values stays null and the method still returns PTP_RC_OK; otherwise count ints are
        /// copied, so a count of 3 copies 12 bytes, and the native buffer is freed.
        /// </summary>
        static public ushort GetPossibleImageFormats(uint format, out int[] values)
        {
            ushort returnCode;
            IntPtr valuesPtr;
            uint valuesCount;

            values = null;
            returnCode = PtpGenericInterface_GetPossibleImageFormats(format, out valuesPtr, out valuesCount);

            switch (returnCode)
            {
                case PTP_RC_OK:
                    break;
                default:
                    return returnCode;
            }

            if (valuesCount != 0)
            {
                values = new int[valuesCount];

                Marshal.Copy(valuesPtr, values, 0, (int)valuesCount);

                FreeMemoryExtern(valuesPtr);
            }

            return PTP_RC_OK;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetCurrentRawFormat", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_GetCurrentRawFormat(out uint format);
        static public ushort GetCurrentRawFormat(out uint format)
        {
            return PtpGenericInterface_GetCurrentRawFormat(out format);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetCurrentJpgFormat", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_GetCurrentJpgFormat(out uint format);
        static public ushort GetCurrentJpgFormat(out uint format)
        {
            return PtpGenericInterface_GetCurrentJpgFormat(out format);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SetImageFormat", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_SetImageFormat(uint rawValue, uint jpgValue);
        static public ushort SetImageFormat(uint rawValue, uint jpgValue)
        {
            // Sets both the raw and the JPEG format values in one native call.
            return PtpGenericInterface_SetImageFormat(rawValue, jpgValue);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SupportsMovieRecording", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_SupportsMovieRecording();
        static public bool SupportsMovieRecording()
        {
            return PtpGenericInterface_SupportsMovieRecording() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SupportsLiveView", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_SupportsLiveView();
        static public bool SupportsLiveView()
        {
            return PtpGenericInterface_SupportsLiveView() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_CanTouchFocus", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_CanTouchFocus();
        static public bool CanTouchFocus()
        {
            return PtpGenericInterface_CanTouchFocus() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpSonyInterface_FocusAreaCanTouchFocus", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpSonyInterface_FocusAreaCanTouchFocus();
        static public bool SonyFocusAreaCanTouchFocus()
        {
            return PtpSonyInterface_FocusAreaCanTouchFocus() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetLiveViewZoomLevel", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_GetLiveViewZoomLevel(byte refresh);
        static public byte GetLiveViewZoomLevel(bool refresh)
        {
            // refresh is forwarded as 1 or 0; the zoom level comes back as a raw byte.
            return PtpGenericInterface_GetLiveViewZoomLevel(refresh ? (byte)1 : (byte)0);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpEosInterface_GetLastLiveViewInfo", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr PtpEosInterface_GetLastLiveViewInfo();
        static public EosLiveViewInfoStruct EosGetLastLiveViewInfo()
        {
            // PtrToStructure copies the native struct into a managed value; the native memory is
            // not freed here.
            return Marshal.PtrToStructure<EosLiveViewInfoStruct>(PtpEosInterface_GetLastLiveViewInfo());
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SetLiveViewPosition", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_SetLiveViewPosition(double widthPercentage, double heightPercentage);
        static public ushort SetLiveViewPosition(double widthPercentage, double heightPercentage)
        {
            // Both percentages cross as doubles; how they are interpreted is decided in native
            // code.
            return PtpGenericInterface_SetLiveViewPosition(widthPercentage, heightPercentage);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_Focus", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_Focus();
        static public ushort Focus()
        {
            return PtpGenericInterface_Focus();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_StopFocus", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_StopFocus();
        static public ushort StopFocus()
        {
            return PtpGenericInterface_StopFocus();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_Has200ZoomLevel", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_Has200ZoomLevel();
        static public bool Has200ZoomLevel()
        {
            return PtpGenericInterface_Has200ZoomLevel() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_SetLiveViewZoomLevel", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_SetLiveViewZoomLevel(uint value);
        static public ushort SetLiveViewZoomLevel(uint value)
        {
            // The zoom value is forwarded raw; Has200ZoomLevel can be queried to see whether that
            // level exists.
            return PtpGenericInterface_SetLiveViewZoomLevel(value);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpNikonInterface_ConvertLiveViewOrientation", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpNikonInterface_ConvertLiveViewOrientation(byte liveViewDirection);
        static public byte NikonConvertLiveViewOrientation(byte liveViewDirection)
        {
            return PtpNikonInterface_ConvertLiveViewOrientation(liveViewDirection);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpNikonInterface_GetLastLiveViewInfo", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr PtpNikonInterface_GetLastLiveViewInfo();
        static public NikonLiveViewInfoStruct NikonGetLastLiveViewInfo()
        {
            return Marshal.PtrToStructure<NikonLiveViewInfoStruct>(PtpNikonInterface_GetLastLiveViewInfo());
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsDriveModeContinuous", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsDriveModeContinuous(uint driveModeValue);
        static public bool IsDriveModeContinuous(uint driveModeValue)
        {
            return PtpGenericInterface_IsDriveModeContinuous(driveModeValue) > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_NudgeLiveViewPosition", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_NudgeLiveViewPosition(byte direction, byte ignoreRotation);
        static public ushort NudgeLiveViewPosition(byte direction, bool ignoreRotation)
        {
            // ignoreRotation is forwarded as 1 or 0 with the raw direction byte.
            return PtpGenericInterface_NudgeLiveViewPosition(direction, ignoreRotation ? (byte)1 : (byte)0);
        }

        [DllImport("Ptp.dll", EntryPoint = "Native_GetObjectInfo", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort Native_GetObjectInfo(IntPtr objectInfoPtr, byte forceFetch);
        /// <summary>
        /// Marshals objectInfoStruct into a block sized by Marshal.SizeOf, lets native code update
        /// it in place, and copies it back into the ref parameter. Uses the same free-then-zero
        /// pattern as EosGetLiveViewOrientation; any exception returns 0xFF01, a value other than
        /// PTP_RC_OK.
        /// </summary>
        static public ushort GetObjectInfo(ref PtpObjectInfoStruct objectInfoStruct, bool forceFetch)
        {
            IntPtr objectInfoPtr = IntPtr.Zero;

            try
            {
                objectInfoPtr = Marshal.AllocHGlobal(Marshal.SizeOf<PtpObjectInfoStruct>());
                Marshal.StructureToPtr(objectInfoStruct, objectInfoPtr, false);
                ushort result = Native_GetObjectInfo(objectInfoPtr, forceFetch ? (byte)1 : (byte)0);
                // Copying back before the free is what delivers the native updates to the caller.
                objectInfoStruct = Marshal.PtrToStructure<PtpObjectInfoStruct>(objectInfoPtr);
                Marshal.FreeHGlobal(objectInfoPtr);
                objectInfoPtr = IntPtr.Zero;
                return result;
            }
            catch
            {
                return 0xFF01;
            }
            finally
            {
                if (objectInfoPtr != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(objectInfoPtr);
                }
            }
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetObjectHandles", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_GetObjectHandles(uint storageId, ushort format, ushort handle, out IntPtr objectHandlesPtr, out uint objectHandleCount);
        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetObjectHandles2", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_GetObjectHandles2(out IntPtr objectHandlesPtr, out uint objectHandleCount);

        /// <summary>
        /// On a non-OK code objectHandles stays null. Otherwise the handles are copied as ints,
        /// since Marshal.Copy has no uint overload, the native buffer is freed, and each int is
        /// cast back to uint, restoring the bit pattern: -1 becomes 4294967295. A zero count gives
        /// an empty list.
        /// </summary>
        static public ushort GetObjectHandles(out List<uint> objectHandles)
        {
            objectHandles = null;

            uint count;
            IntPtr ptr;

            ushort rc = PtpGenericInterface_GetObjectHandles2(out ptr, out count);

            if (rc != PTP_RC_OK)
            {
                return rc;
            }

            int[] handles = new int[count];
            Marshal.Copy(ptr, handles, 0, handles.Length);
            FreeMemoryExtern(ptr);

            objectHandles = new List<int>(handles).ConvertAll<uint>(p => (uint)p);

            return rc;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpEosInterface_GetAllObjectsInfo", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpEosInterface_GetAllObjectsInfo(out IntPtr outputEosObjectInfo, out uint outputEosObjectInfoLength, byte getRating, uint format);
        /// <summary>
        /// On PTP_RC_OK, numberOfObjects structs laid out back to back are copied and wrapped one
        /// by one, then the whole block is freed once. On failure objectsInfo stays null and
        /// nothing is freed; a zero count yields an empty list.
        /// </summary>
        static public ushort GetEosObjectsInfo(out List<EOS_ExtendedInfo> objectsInfo, bool getRatings, uint format)
        {
            objectsInfo = null;
            IntPtr objectsInfoStructPtr;
            uint numberOfObjects;
            ushort rc = PtpEosInterface_GetAllObjectsInfo(out objectsInfoStructPtr, out numberOfObjects, getRatings ? (byte)1 : (byte)0, format);
            switch (rc)
            {
                case PTP_RC_OK:
                    objectsInfo = new List<EOS_ExtendedInfo>();
                    for (int i = 0; i < numberOfObjects; ++i)
                    {
                        // Element i starts at base plus i times the struct size, so with a size of
                        // 64 element 2 starts 128 bytes in; ToInt64 keeps the address arithmetic
                        // 64-bit.
                        var structure = Marshal.PtrToStructure<EOS_ExtendedInfoStruct>(new IntPtr(objectsInfoStructPtr.ToInt64() + (i * Marshal.SizeOf<EOS_ExtendedInfoStruct>())));
                        objectsInfo.Add(new EOS_ExtendedInfo(structure));
                    }
                    break;
                default:
                    return rc;
            }

            FreeMemoryExtern(objectsInfoStructPtr);
            return rc;
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion

        #region PtpSwift

        [DllImport("Ptp.dll", EntryPoint = "ReadSocketLoop", CallingConvention = CallingConvention.Cdecl)]
        static private extern void ReadSocketLoop();
        static public void ShareReadLoop()
        {
            // Runs the native socket read loop on the calling thread; when it returns is decided
            // in native code.
            ReadSocketLoop();
        }

        /// <summary>Waits for a message to arrive from the socket and if it gets it before one is sent from our own queue it returns it to the caller.
        /// </summary>
        /// <remarks>The first request to generate a return from a camera generally needs this, so if the host issues a request without using this method, the information will just build up in a queue and wind on getting returned to different parts of the system with much focus.</remarks>
        /// <returns>NULL - a timeout (about five seconds) occurred before anything arrived
        /// nullptr - invalid data
        /// pointer to valid untyped data - typical use
        /// </returns>
        [DllImport("Ptp.dll", EntryPoint = "WaitForUnsolicitedMessage", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr WaitForUnsolicitedMessage();
        /// <summary>
        /// Reads a native message whose first four bytes give the number of bytes to copy from the
        /// start of the block, prefix included, in machine byte order: bytes 10 00 00 00 on a
        /// little-endian machine give 16, so 16 bytes are copied. A zero pointer returns null.
        /// </summary>
        static public byte[] WaitForUnsolicited()
        {
            IntPtr message;
            byte[] payload = null;

            message = WaitForUnsolicitedMessage();

            if (message != IntPtr.Zero)
            {
                byte[] lengthPrefix = new byte[4];
                Marshal.Copy(message, lengthPrefix, 0, 4);
                int payloadLength = BitConverter.ToInt32(lengthPrefix, 0);

                // A length under four cannot even cover the prefix, so such a message is freed and
                // null is returned.
                if (payloadLength < lengthPrefix.Length)
                {
                    FreeMemoryExtern(message);
                    return null;
                }

                payload = new byte[payloadLength];
                Marshal.Copy(message, payload, 0, payloadLength);
                FreeMemoryExtern(message);
            }

            return payload;
        }

        [DllImport("Ptp.dll", EntryPoint = "ShareComms_AdjustV1PtpObject", CallingConvention = CallingConvention.Cdecl)]
        static private extern void ShareCommsAdjustV1Object(ref PtpObjectInfoStruct objectInfoStruct);
        static public void AdjustV1PtpObject(ref PtpObjectInfoStruct ptpObjectInfo)
        {
            // The caller's struct is passed by ref and adjusted in place by native code.
            ShareCommsAdjustV1Object(ref ptpObjectInfo);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpEosInterface_ParseLiveViewData", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpEosInterface_ParseLiveViewData(byte[] buffer, uint bufferLength, out IntPtr parsedPtr, out uint parsedLength);
        static public bool EosParseLiveViewData(byte[] buffer, uint bufferLength, out IntPtr parsedPtr, out uint parsedLength)
        {
            // parsedPtr and parsedLength come straight from native code; this wrapper neither
            // copies nor frees them.
            return PtpEosInterface_ParseLiveViewData(buffer, bufferLength, out parsedPtr, out parsedLength) > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_ExtractLiveViewImage", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_ExtractLiveViewImage(byte[] buffer, uint bufferLength, out IntPtr parsedBuffer, out uint parsedBufferLength, ushort commandCode);
        static public bool ExtractLiveView(byte[] buffer, uint bufferLength, out IntPtr parsedBuffer, out uint parsedBufferLength, ushort commandCode)
        {
            // Same pass-through shape as EosParseLiveViewData, with commandCode forwarded
            // unchanged.
            return PtpGenericInterface_ExtractLiveViewImage(buffer, bufferLength, out parsedBuffer, out parsedBufferLength, commandCode) > 0;
        }

        /// <summary>
        /// bufferLength starts as the array length and is passed by ref, so native code can report
        /// a different length back; the result is true only for PTP_RC_OK.
        /// </summary>
        static public bool EosExtractThumbnail(byte[] buffer, out uint bufferLength, out byte orientation)
        {
            bufferLength = (uint)buffer.Length;
            return PtpEosInterface_ExtractThumbnail(buffer, ref bufferLength, out orientation) == PTP_RC_OK;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpEosInterface_ExtractThumbnail", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpEosInterface_ExtractThumbnail(byte[] buffer, ref uint bufferLength, out byte orientation);

        [DllImport("Ptp.dll", EntryPoint = "Comms_ServerPing", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort Comms_ServerPing();

        static public ushort ServerPing()
        {
            // Returns the native ping result code unchanged.
            return Comms_ServerPing();
        }

        [DllImport("Ptp.dll", EntryPoint = "SecondsSinceLastIncomingMessage", CallingConvention = CallingConvention.Cdecl)]
        static private extern double SecondsSinceLastIncomingMessage();
        static public double SecondsSinceLastMessage()
        {
            // Returns the native elapsed time as a double; no conversion is applied.
            return SecondsSinceLastIncomingMessage();
        }

        [DllImport("Ptp.dll", EntryPoint = "ShareComms_Version", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte ShareComms_Version();
        static public byte ShareCommsVersion()
        {
            // Reads the native version byte; ShareCommsSetVersion writes it, and
            // GetShareImageCachePath takes a version argument separately.
            return ShareComms_Version();
        }

        [DllImport("Ptp.dll", EntryPoint = "ShareComms_SetVersion", CallingConvention = CallingConvention.Cdecl)]
        static private extern void ShareComms_SetVersion(byte version);
        static public void ShareCommsSetVersion(byte version)
        {
            ShareComms_SetVersion(version);
        }

        /// <summary>
        /// The single-pass for loop lets break skip the copy, so a zero count leaves result null.
        /// Otherwise count bytes are copied from the native buffer, which is then freed.
        /// orientation starts at 0 and is passed by ref, so it stays 0 unless native code writes
        /// it.
        /// </summary>
        static public byte[] ExtractThumbnail(byte[] inBuffer, out byte orientation)
        {
            byte[] result = null;
            orientation = 0;
            for (int i = 0; i < 1; i++)
            {
                IntPtr outBuffer;
                // count is a uint, so the <= 0 test is true only for 0.
                uint count = PtpGenericInterface_ExtractThumbnail(inBuffer, (uint)inBuffer.Length, ref orientation, out outBuffer);
                if (count <= 0)
                    break;
                result = new byte[count];
                Marshal.Copy(outBuffer, result, 0, result.Length);
                FreeMemoryExtern(outBuffer);
            }
            return result;
        }
        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_ExtractThumbnail", CallingConvention = CallingConvention.Cdecl)]
        static private extern uint PtpGenericInterface_ExtractThumbnail(byte[] buffer, uint bufferLength, ref byte orientation, out IntPtr extractedBuffer);

        #region OOB

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ShareIncomingOobDelegate();
        /// <summary>
        /// Raised from shareIncomingOob whenever native code signals; it carries no data.
        /// </summary>
        static public event ShareIncomingOobDelegate ShareIncomingOob;

        /// <summary>
        /// Static field keeps the delegate reachable for as long as native code holds the pointer
        /// registered by ConfigureSharingCallback.
        /// </summary>
        static private ShareIncomingOobDelegate shareIncomingOobDelegate = shareIncomingOob;

        private static void shareIncomingOob()
        {
            ShareIncomingOob?.Invoke();
        }

        /// <summary>
        /// Public, unlike the other externs, so code outside the class can register its own
        /// delegate and then has to keep that delegate reachable itself.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "SetIncomingOobDelegate", CallingConvention = CallingConvention.Cdecl)]
        static extern public void SetIncomingOobDelegate(ShareIncomingOobDelegate oobDelegate);

        /// <summary>
        /// Registers the static forwarder once; handlers can then be added or removed from
        /// ShareIncomingOob without registering again.
        /// </summary>
        static public void ConfigureSharingCallback()
        {
            SetIncomingOobDelegate(shareIncomingOobDelegate);
        }

        #endregion OOB
        #endregion

        #region features introduced after PE12 to support camera-as-host

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_DriveLens", CallingConvention = CallingConvention.Cdecl)]
        static private extern short PtpGenericInterface_DriveLens(int step);
        static public short DriveLens(int step)
        {
            // The step crosses as an int and the native short result is returned unchanged.
            return PtpGenericInterface_DriveLens(step);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpNikonInterface_IsAutoFocus", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpNikonInterface_IsAutoFocus(byte ignoreSoftwareSwitch);
        static public bool NikonIsAutoFocus(bool ignoreSoftwareSwitch)
        {
            // ignoreSoftwareSwitch is forwarded as 1 or 0.
            return PtpNikonInterface_IsAutoFocus(ignoreSoftwareSwitch ? (byte)1 : (byte)0) > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsFocusStackSupported", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsFocusStackSupported();

        static public bool IsFocusStackSupported()
        {
            // != 0 on a byte gives the same result as the > 0 test used elsewhere.
            return PtpGenericInterface_IsFocusStackSupported() != 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_CancelFocusStack", CallingConvention = CallingConvention.Cdecl)]
        static private extern void PtpGenericInterface_CancelFocusStack();
        static public void CancelFocusStack()
        {
            PtpGenericInterface_CancelFocusStack();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_DoFocusStackWithCallback", CallingConvention = CallingConvention.Cdecl)]
        static private extern int PtpGenericInterface_DoFocusStackWithCallback(uint numShots, uint stepValue, uint additionalDelayMs, FocusStackDelegate callback);
        /// <summary>
        /// The callback goes straight to native code and this class keeps no reference to it, so
        /// the caller must keep the delegate reachable for as long as native code may call it.
        /// </summary>
        static public int DoFocusStack(uint numShots, uint stepValue, uint additionalDelayMs, FocusStackDelegate callback)
        {
            return PtpGenericInterface_DoFocusStackWithCallback(numShots, stepValue, additionalDelayMs, callback);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsExposureModeCompatibleWithFocusStacking", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsExposureModeCompatibleWithFocusStacking();
        static public bool IsExposureModeCompatibleWithFocusStacking()
        {
            return PtpGenericInterface_IsExposureModeCompatibleWithFocusStacking() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_ApertureValue", CallingConvention = CallingConvention.Cdecl)]
        static private extern float PtpGenericInterface_ApertureValue();
        static public float ApertureValue()
        {
            return PtpGenericInterface_ApertureValue();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsAutoExposureModeManual", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsAutoExposureModeManual(uint value);
        static public bool IsAutoExposureModeManual(uint value)
        {
            // The raw exposure-mode value is passed in; a positive byte means manual.
            return PtpGenericInterface_IsAutoExposureModeManual(value) > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterfaceStepsForStop", CallingConvention = CallingConvention.Cdecl)]
        static private extern int PtpGenericInterfaceStepsForStop(uint propertyCode);
        static public int StepsForStop(uint propertyCode)
        {
            // Returns the native int step count for the property without checks.
            return PtpGenericInterfaceStepsForStop(propertyCode);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetMaxNumberOfHdrBulbSteps", CallingConvention = CallingConvention.Cdecl)]
        static private extern uint PtpGenericInterface_GetMaxNumberOfHdrBulbSteps(uint startMs, float stepFactor, int hdrStartPoint);

        /// <summary>
        /// hdrStartPoint defaults to 0 when omitted.
        /// </summary>
        static public uint GetMaxNumberOfHdrBulbSteps(uint startMs, float stepFactor, int hdrStartPoint = 0)
        {
            return PtpGenericInterface_GetMaxNumberOfHdrBulbSteps(startMs, stepFactor, hdrStartPoint);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetMaxNumberOfHdrSteps", CallingConvention = CallingConvention.Cdecl)]
        static private extern uint PtpGenericInterface_GetMaxNumberOfHdrSteps(uint propertyCode, uint propertyValue, uint stepSize, byte hdrStartPoint);

        /// <summary>
        /// hdrStartPoint defaults to 0 here as well, declared as a byte.
        /// </summary>
        static public uint GetMaxNumberOfHdrSteps(uint propertyCode, uint propertyValue, uint stepSize, byte hdrStartPoint = 0)
        {
            return PtpGenericInterface_GetMaxNumberOfHdrSteps(propertyCode, propertyValue, stepSize, hdrStartPoint);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_MillisecondsForShutterSpeed", CallingConvention = CallingConvention.Cdecl)]
        static private extern uint PtpGenericInterface_MillisecondsForShutterSpeed(uint shutterSpeedValue);

        static public uint MillisecondsForShutterSpeed(uint shutterSpeedValue)
        {
            // Converts a raw shutter speed value to milliseconds in native code.
            return PtpGenericInterface_MillisecondsForShutterSpeed(shutterSpeedValue);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_CalculateBulbDuration", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr PtpGenericInterface_CalculateBulbDuration(uint startMs, float stepFactor, int numShots);
        /// <summary>
        /// When the native pointer is non-zero, numShots ints are copied and the native block
        /// freed, so numShots 5 copies 20 bytes; a zero pointer returns null. With a non-zero
        /// pointer, a negative numShots makes the array creation throw OverflowException.
        /// </summary>
        static public int[] CalculateBulbDurations(uint startMs, float stepFactor, int numShots)
        {
            int[] result = null;
            IntPtr durations = PtpGenericInterface_CalculateBulbDuration(startMs, stepFactor, numShots);
            if (durations != IntPtr.Zero)
            {
                result = new int[numShots];
                Marshal.Copy(durations, result, 0, numShots);
                FreeMemoryExtern(durations);
            }
            return result;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_CameraSerialNumber", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr PtpGenericInterface_CameraSerialNumber();

        /// <summary>
        /// A null native pointer yields an empty string; otherwise the ANSI string is copied
        /// without freeing the native pointer.
        /// </summary>
        static public string CameraSerialNumber()
        {
            IntPtr value = PtpGenericInterface_CameraSerialNumber();
            if (value != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(value);
            }
            return string.Empty;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_GetEndHdrValue", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr PtpGenericInterface_GetEndHdrValue(uint propertyCode, uint startValue, int stepSize, int numShots, byte hdrStartPoint, byte hdrEndPoint);

        /// <summary>
        /// All six arguments are forwarded unchanged; a null native pointer yields an empty string.
        /// </summary>
        static public string GetEndHdrValue(uint propertyCode, uint startValue, int stepSize, int numShots, byte hdrStartPoint, byte hdrEndPoint)
        {
            IntPtr result = PtpGenericInterface_GetEndHdrValue(propertyCode, startValue, stepSize, numShots, hdrStartPoint, hdrEndPoint);
            if (result != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(result);
            }
            return string.Empty;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpFujiInterface_SetFocalDistance", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpFujiInterface_SetFocalDistance(short value);

        static public ushort FujiSetFocalDistance(short value)
        {
            // The short value is forwarded unchanged and the native result code returned.
            return PtpFujiInterface_SetFocalDistance(value);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_TakeAndWaitForShotToComplete", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_TakeAndWaitForShotToComplete();

        static public ushort TakeAndWaitForShotToComplete()
        {
            // Returns the native result code once the native call has returned.
            return PtpGenericInterface_TakeAndWaitForShotToComplete();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpFujiInterface_GetLensFocalLength", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpFujiInterface_GetLensFocalLength(ref ushort lensFocalLength);

        static public ushort FujiGetLensFocalLength(ref ushort lensFocalLength)
        {
            // The focal length is written into the caller's variable by ref.
            return PtpFujiInterface_GetLensFocalLength(ref lensFocalLength);
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_TurnOffBracketing", CallingConvention = CallingConvention.Cdecl)]
        static private extern ushort PtpGenericInterface_TurnOffBracketing();

        static public ushort TurnOffBracketing()
        {
            return PtpGenericInterface_TurnOffBracketing();
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_IsAutoIso", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_IsAutoIso();

        static public bool IsAutoIso()
        {
            // Nonzero-means-true, like the other capability checks; this one and the two that
            // follow take no arguments.
            return PtpGenericInterface_IsAutoIso() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpGenericInterface_CouldDoubleShoot", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpGenericInterface_CouldDoubleShoot();

        static public bool CouldDoubleShoot()
        {
            return PtpGenericInterface_CouldDoubleShoot() > 0;
        }

        [DllImport("Ptp.dll", EntryPoint = "PtpSonyInterface_SupportsNormalPropertyControls", CallingConvention = CallingConvention.Cdecl)]
        static private extern byte PtpSonyInterface_SupportsNormalPropertyControls();

        static public bool SupportsNormalPropertyControls()
        {
            return PtpSonyInterface_SupportsNormalPropertyControls() > 0;
        }
        #endregion features introduced after PE12 to support camera-as-host
    }
}
