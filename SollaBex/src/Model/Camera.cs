/*
 * Drives a connected camera through the Ptp native interface. StartSession attaches the Ptp event
 * handlers and runs InitializeSession on a BusyRunner worker, and OnSessionLoaded then either
 * reports an error or calls SessionStarted. Most operations (properties, shutter, bulb, movie,
 * live view, focus, zoom, downloads) run one Ptp call through BusyRunner.Run and pass its status
 * code to a callback that logs, shows errors and broadcasts results over the MvvmLight Messenger.
 * Live view state sits in static fields guarded by one SemaphoreSlim, and a background loop pulls
 * frames while a live view status is on. New objects are recorded in two temp files so a later
 * session can restore their thumbnails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows;
using SollaBex.Utilities;
using SollaBex.Views;
using Exif = SollaBex.Model.Exif;
using MaterialDesignThemes.Wpf;
using NativeInterface;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;

namespace SollaBex.Model
{
    public class Camera
    {
        /// <summary>
        /// Levels passed as the first argument to Ptp.Log; each one is a separate bit.
        /// </summary>
        private const int LogInfo = 1;
        private const int LogVerbose = 2;
        private const int LogDriver = 4;
        private const int LogWarning = 8;
        private const int LogError = 16;

        /// <summary>
        /// Status codes compared against the results of Ptp calls. The Result* values are local
        /// codes that worker lambdas return instead of a device status, so callbacks can tell
        /// skipped or blocked work from a camera error.
        /// </summary>
        private const ushort ResponseOk = 0x2001;
        private const ushort ResponseNotSupported = 0x2006;
        private const ushort ResponseAccessDenied = 0x200F;
        private const ushort ResponseDeviceBusy = 0x2019;
        private const ushort ResponseLiveViewNotReady = 0xA102;
        private const int ResultInLiveView = 0;
        private const int ResultFailed = 0xFF01;
        private const int ResultSkipped = 0xFF16;
        /// <summary>
        /// Object id for a group of objects: DeleteObject refuses it, and RecordSessionObject
        /// stores it by file name, as it does for uint.MaxValue ids.
        /// </summary>
        private const uint MultipleObjectsId = 0xFFFFC001;
        private const int FocusModeAuto = 1;

        /// <summary>
        /// Called only by the static _instance initializer. Both session file paths sit in a
        /// SybeRel folder under the user temp directory. Every write to them is wrapped in a catch,
        /// so a missing folder means nothing gets saved rather than an exception.
        /// </summary>
        private Camera()
        {
            _cameraSessionObjectPathsFilename = Path.GetTempPath() + "SybeRel" + Path.DirectorySeparatorChar + "CameraSessionObjectPaths.txt";
            _cameraSessionSavedObjectsFilename = Path.GetTempPath() + "SybeRel" + Path.DirectorySeparatorChar + "CameraSessionSavedObjects.txt";
        }

        // Pseudo-singleton instance
        public static Camera Instance => _instance;

        /// <summary>
        /// Written by SetLiveViewState, SetMovieModeState, the movie recording callback,
        /// InitializeSession, and the frame loop when the camera stops it. Read here and by other
        /// classes to decide what an action may do.
        /// </summary>
        public static LiveViewStatus CurrentLiveViewStatus => _currentLiveViewStatus;

        /// <summary>
        /// Stops and drops the static battery timer so its Elapsed handler stops polling the
        /// camera.
        /// </summary>
        ~Camera()
        {
            if (_cameraBatteryTimer != null)
            {
                _cameraBatteryTimer.Stop();
                _cameraBatteryTimer = null;
            }
        }

        #region Core

        private readonly string _cameraSessionObjectPathsFilename;
        private readonly string _cameraSessionSavedObjectsFilename;
        /// <summary>
        /// Created once when the type is first used. Every instance member is reached through
        /// Instance.
        /// </summary>
        private static readonly Camera _instance = new Camera();

        // live view
        private static bool _standardLiveViewOn;
        /// <summary>
        /// Single source of truth for which live view mode is active. Several handlers read it on
        /// the calling thread before they schedule work.
        /// </summary>
        private static LiveViewStatus _currentLiveViewStatus = LiveViewStatus.NotInLiveView;
        /// <summary>
        /// Stays true until the first live view or movie start, which calls
        /// Ptp.SetStandardLiveViewFocus once and clears it. Nothing shown sets it back.
        /// </summary>
        private bool _newLiveViewToggleFlag = true;

        /// <summary>
        /// Filled by Ptp_ObjectAdded while _scanningForImages is true. GetSavedObjects hands it
        /// over and then clears it.
        /// </summary>
        private List<PtpObjectInfo> _objectsFoundWhileScanning;
        /// <summary>
        /// Static, so it outlives sessions. The first successful CheckBattery creates it, and the
        /// Elapsed handler clears it once the connection is no longer connected.
        /// </summary>
        private static System.Timers.Timer _cameraBatteryTimer;

        /// <summary>
        /// File name of the last object that ShouldDownloadThumbnail accepted. It is used only to
        /// reject an immediate repeat.
        /// </summary>
        private string _lastObject;
        /// <summary>
        /// True from the start of a bulb exposure until a successful stop. While it is set,
        /// ShutterPress goes to FinishShutterPressInBulbMode and ShutterRelease does nothing.
        /// </summary>
        private bool _shootingFlag;
        /// <summary>
        /// Binary lock (count 1, max 1) held around the live view Ptp calls in this class. The
        /// frame loop, mode changes, movie recording, focus and zoom all take it, so only one of
        /// them talks to live view at a time.
        /// </summary>
        private static SemaphoreSlim _liveViewSessionLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Set while a DoWriteLiveView loop is running. A mode start spawns a new loop only when it
        /// is false.
        /// </summary>
        private bool _liveViewWriteAllowed;
        /// <summary>
        /// Status of the latest off toggle, written by the off callbacks. The opposite toggle and
        /// StopLiveViewStream read it after waiting on the semaphore they passed in. Each toggle
        /// call resets its own field to 0 first.
        /// </summary>
        private ushort _standardLiveViewStopResult;
        private ushort _movieLiveViewStopResult;
        /// <summary>
        /// Set by KillLiveView and StopLiveViewStream to make the frame loop exit. SetLiveViewState
        /// and SetMovieModeState clear it so a new loop does not exit at once.
        /// </summary>
        private static bool _abortLiveView;
        /// <summary>
        /// Cached focal length. UpdateFocalLength and the background lens read set it, and
        /// FocalLength returns it unless that method's property read succeeds first.
        /// </summary>
        private static uint _focalLength;
        /// <summary>
        /// One-shot flag: the next added object is used for its EXIF focal length instead of being
        /// listed or shown.
        /// </summary>
        private static bool _forceFocalGrab;
        /// <summary>
        /// Per-session records, mirrored to the two temp files and guarded by _sessionObjectsLock.
        /// Objects addressed by file name go in the path list, others in the id list.
        /// </summary>
        private List<string> _sessionObjectPaths;
        private List<uint> _sessionObjectIds;

        // responsible for managing camera communications and activity
        public void StartSession()
        {
            // Resets the focus flag and clears earlier Ptp event subscriptions before attaching
            // this class's handlers, so the handlers are in place before the worker starts the
            // session.
            Ptp.Log(LogDriver, "", 62, "Camera");
            _focusInProgress = false;
            Ptp.ClearAllEvents();
            Ptp.ReceivedOob += PtpEventParser.ParsePacket;
            // Objects reported from here on are buffered in _objectsFoundWhileScanning instead of
            // being recorded and broadcast, until a client calls GetSavedObjects.
            _scanningForImages = true;
            Ptp.ObjectAdded += Ptp_ObjectAdded;
            Ptp.ObjectDeleted += Ptp_ObjectDeleted;
            Ptp.NewEvent += Ptp_NewEvent;
            Ptp.EventCheckError += Ptp_EventCheckError;
            Ptp.PropertyChanged += Ptp_PropertyChanged;
            Ptp.OlcUpdated += Ptp_OlcUpdated;

            // InitializeSession runs on the BusyRunner worker and its int result is passed to
            // OnSessionLoaded.
            BusyRunner.Run(InitializeSession, OnSessionLoaded, ResourceStrings.eii(8318), false);
        }

        /// <summary>
        /// CheckBeginInvokeOnUI sends on the UI thread, running inline if already there. The
        /// message key is built from the OLC type, so each subscriber hears only one type.
        /// </summary>
        private void Ptp_OlcUpdated(OlcInfo olc)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(NotifyOlcUpdated);

            void NotifyOlcUpdated()
            {
                Messenger.Default.Send(olc.Value, MessageKeys.FormatOlcId(olc.Type));
            }
        }

        /// <summary>
        /// Same marshalling as the OLC handler. The key comes from the property code, which is a
        /// different key family from the FormatResponseId echoes that SetProperty sends.
        /// </summary>
        private void Ptp_PropertyChanged(PtpProperty changedProperty)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(NotifyPropertyChanged);

            void NotifyPropertyChanged()
            {
                Messenger.Default.Send(changedProperty, MessageKeys.FormatEventId(changedProperty.PropertyCode));
            }
        }

        /// <summary>
        /// A busy device counts as transient and is ignored. Any other code stops the event loop,
        /// sets the live view abort flags through KillLiveView and broadcasts a disconnected
        /// status. The camera is not asked to stop live view.
        /// </summary>
        private void Ptp_EventCheckError(int ec)
        {
            if (ec == ResponseDeviceBusy)
            {
                return;
            }

            Ptp.Log(LogWarning, "EventCheckError() Loop exited", 165, "Camera");
            Ptp.StopEventCheckLoop();
            KillLiveView();
            Messenger.Default.Send(ConnectionStatus.ConnectionCameraDisconnected, ResourceStrings.eii(4538));
        }

        /// <summary>
        /// Deletions are forwarded as they are. The session record lists and temp files are left
        /// unchanged.
        /// </summary>
        private void Ptp_ObjectDeleted(PtpObjectInfo objectInfo)
        {
            Messenger.Default.Send(objectInfo, MessageKeys.ImageDeletedKey);
        }

        // when the client requests this info
        public List<PtpObjectInfo> GetSavedObjects()
        {
            // Ends the scanning phase, so later added objects are recorded and broadcast one by
            // one. Returns null if nothing arrived during scanning, and the list can be taken only
            // once.
            _scanningForImages = false;
            var savedObjects = _objectsFoundWhileScanning;
            _objectsFoundWhileScanning = null;
            return savedObjects;
        }

        // download a focal length image
        private static void DownloadFocalLengthImage(PtpObjectInfo objectInfo)
        {
            // Fetches only the first 256000 bytes of the object, and the EXIF reader works on that
            // partial file. A failed read shows an error and leaves the focal length unchanged.
            if (Ptp.GetPartialObject(ref objectInfo, 0, 256000, out byte[] data, out uint count, false) != ResponseOk)
            {
                Ptp.Log(LogError, "Unable to download EXIF information", 200, "DownloadFocalLengthImage");
                ImageService.ShowError("Unable to download EXIF information");
                return;
            }
            string tempFilename = string.Empty;
            // The camera copy is deleted right after the read and before parsing, so the helper
            // shot is removed even if parsing fails.
            Ptp.DeleteObject(objectInfo.ObjectId);
            try
            {
                tempFilename = System.IO.Path.GetTempFileName();
                File.WriteAllBytes(tempFilename, data);
                Exif metadata = new Exif(tempFilename);
                // Non-digit runs are stripped before parsing, e.g. "50 mm" becomes "50". A missing
                // tag, an empty digit string or an overflow throws, and the catch below leaves the
                // focal length unchanged.
                UpdateFocalLength(uint.Parse(System.Text.RegularExpressions.Regex.Replace(metadata.FocalLength, "[^0-9]+", "")));
            }
            catch
            {
                // oh well
            }
            // The temp file is removed whether or not parsing worked. tempFilename stays empty
            // only if GetTempFileName itself threw.
            if (!string.IsNullOrEmpty(tempFilename))
            {
                try
                {
                    File.Delete(tempFilename);
                }
                catch
                {
                    // oh well
                }
            }
        }

        // allow outside caller to change the focal length
        public static void UpdateFocalLength(uint focalLength)
        {
            // Broadcasts even when the value has not changed. SessionStarted passes 0 to reset
            // listeners at the start of every session.
            _focalLength = focalLength;
            Messenger.Default.Send(focalLength, MessageKeys.FocalLengthUpdatedKey);
        }

        // if we should save it for after long shot or send immediately
        private void Ptp_ObjectAdded(PtpObjectInfo objectInfo)
        {
            // Checked first: an object produced by TakeImageForFocalLength is used here and never
            // reaches the scan list, the session record or listeners. The flag is cleared before
            // the download, so only one object is taken.
            if (_forceFocalGrab)
            {
                _forceFocalGrab = false;
                DownloadFocalLengthImage(objectInfo);
                return;
            }

            // During scanning, objects are only buffered. They are neither written to the session
            // files nor broadcast.
            if (_scanningForImages)
            {
                if (_objectsFoundWhileScanning == null)
                {
                    _objectsFoundWhileScanning = new List<PtpObjectInfo>();
                }
                _objectsFoundWhileScanning.Add(objectInfo);
            }
            else
            {
                // The object is recorded before the broadcast, so the temp file already lists it
                // when listeners react.
                RecordSessionObject(objectInfo);
                Messenger.Default.Send(objectInfo, MessageKeys.ObjectAddedKey);
            }
        }

        // for Fuji
        private void Ptp_NewEvent(PtpEvent ev)
        {
            // Both image download event types carry the object id in IntValue. Other event types
            // are ignored.
            PtpConstants.PtpEventType type = ev.EventType;
            if (type == PtpConstants.PtpEventType.FujiImageDownload1 || type == PtpConstants.PtpEventType.FujiImageDownload2)
            {
                DetermineIfShouldDownload(ev.IntValue);
            }
        }

        // for Fuji
        private void DetermineIfShouldDownload(int objectId)
        {
            // Only AutoView setting 2 fetches thumbnails this way; any other value ignores the
            // event. Object info is read fresh from the camera, and a failed read drops the event
            // without a message.
            if (Settings.AutoView != 2)
            {
                return;
            }
            PtpObjectInfoStruct objectStruct = new PtpObjectInfoStruct
            {
                objectId = (uint)objectId
            };
            if (Ptp.GetObjectInfo(ref objectStruct, false) != ResponseOk)
            {
                return;
            }
            PtpObjectInfo objInfo = new PtpObjectInfo(objectStruct);
            Messenger.Default.Send(objInfo, "GetFujiThumbnail");
        }

        /// <summary>
        /// Runs from OnSessionLoaded once the session is up. It resets the focal length, pushes
        /// sharing settings, clears the bulb and shutter flags so a bulb exposure from an earlier
        /// session does not capture the next ShutterPress, and starts battery polling before the
        /// event loop begins.
        /// </summary>
        public void SessionStarted()
        {
            UpdateFocalLength(0);
            SybeRel.SetSdTransfer();
            SybeRel.SetLiveViewSharing();
            _shutterReleased = false;
            _shootingFlag = false;
            CheckBattery();

            // Host mode and raw saving are pushed from Settings, and the lens focal length is read
            // on a background thread so this method does not wait for it.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm)
            {
                SetHostMode(Settings.HostMode);
                SybeRel.SetFujiSaveRaws(Settings.SaveFujiRaws);
                GetFujiFocalLength();
            }
            else if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony)
            {
                // no more Sony focus stacking
                Settings.ClassicFocusStacking = true;
            }
            // From here on, camera events reach the handlers attached in StartSession.
            Ptp.StartEventCheckLoop();

            // Mirror-up is applied only when the camera reports support. The stored setting is
            // passed, so the camera follows the user's last choice.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel && Ptp.SupportsMirrorUp())
            {
                SetSelnevelMirrorUpMode(Settings.MirrorUp);
            }

            // should always send event so client can pull off connecting
            try
            {
                // A throwing subscriber is caught and logged, so SessionStarted still finishes
                // normally.
                Messenger.Default.Send(1, MessageKeys.SessionStartedKey);
            }
            catch (Exception ex)
            {
                Ptp.Log(LogError, "Error sending session started message: " + ex.Message, 327, "SessionStarted");
            }
        }

        /// <summary>
        /// Static and shared across sessions. Each call reads the battery property, converts it
        /// with Ptp.CameraBatteryPercentage and broadcasts the result. The first successful call
        /// creates a 30000 ms auto-reset timer whose handler calls back here, so polling repeats
        /// every 30 s. A failed read returns before the timer is created.
        /// </summary>
        public static void CheckBattery()
        {
            // battery status
            PtpProperty property = Ptp.GetProperty(PtpProperty.BatteryPowerPropertyCode(), false);
            if (property == null)
            {
                Ptp.Log(LogError, "Unable to get battery level", 337, "CheckBattery");
                return;
            }
            Messenger.Default.Send(Ptp.CameraBatteryPercentage(property.IntValue), MessageKeys.CameraBatteryUpdatedKey);
            if (_cameraBatteryTimer == null)
            {
                _cameraBatteryTimer = new System.Timers.Timer(30000);
                _cameraBatteryTimer.Elapsed += BatteryTimerExpiredHandler;
                _cameraBatteryTimer.AutoReset = true;
                _cameraBatteryTimer.Start();
            }
        }

        /// <summary>
        /// Runs on a thread pool thread, because System.Timers.Timer has no synchronizing object
        /// set here. Once the connection status is anything but connected, it stops and clears the
        /// timer, and the next CheckBattery starts a fresh one.
        /// </summary>
        private static void BatteryTimerExpiredHandler(object sender, ElapsedEventArgs e)
        {
            if (SybeRel.ConnectionStatus == ConnectionStatus.ConnectionCameraConnected)
            {
                CheckBattery();
            }
            else
            {
                _cameraBatteryTimer.Stop();
                _cameraBatteryTimer = null;
            }
        }

        /// <summary>
        /// Uses RunExclusive instead of Run. Mirror mode cannot change during live view, so the
        /// worker returns ResultInLiveView (0) without calling the camera, and the callback turns
        /// that into a warning. On success Settings.MirrorUp takes the requested value.
        /// </summary>
        public static void SetSelnevelMirrorUpMode(bool mirrorUp)
        {
            if (Ptp.CameraManufacturer != CameraManufacturerValues.Selnevel)
            {
                return;
            }
            BusyRunner.RunExclusive(ToggleMirrorMode, OnMirrorModeSet, ResourceStrings.eii(8539));

            int ToggleMirrorMode()
            {
                if (_currentLiveViewStatus != LiveViewStatus.NotInLiveView)
                {
                    return ResultInLiveView;
                }
                return Ptp.EosToggleMirrorMode(mirrorUp);
            }

            void OnMirrorModeSet(int result)
            {
                if (result == ResultInLiveView)
                {
                    ImageService.ShowWarning("Unable to change mirror-up mode while live view is active");
                }
                else if (result != ResponseOk)
                {
                    Ptp.Log(LogError, $"EOS_ToggleMirrorMode({mirrorUp}) failed: 0x{result:X}", 388, "SetSelnevelMirrorUpMode");
                    ImageService.ShowPtpError("Unable to change mirror up mode", (ushort)result);
                    return;
                }

                if (result == ResponseNotSupported)
                {
                    Settings.MirrorUp = false;
                }
                else
                {
                    Settings.MirrorUp = mirrorUp;
                }
            }
        }

        /// <summary>
        /// Only the two manufacturer values tested here support host mode; for others the call
        /// returns without a message. It is refused while any live view status is active, and this
        /// is checked on the calling thread before the worker starts.
        /// </summary>
        public static void SetHostMode(bool isHost)
        {
            if (Ptp.CameraManufacturer != CameraManufacturerValues.Fujifilm && Ptp.CameraManufacturer != CameraManufacturerValues.Nikon)
            {
                return;
            }
            if (_currentLiveViewStatus != LiveViewStatus.NotInLiveView)
            {
                ImageService.ShowWarning("Cannot change host mode when live view is on");
                return;
            }
            BusyRunner.Run(SetHostModeCommand, OnHostModeSet, ResourceStrings.eii(8887), false);

            int SetHostModeCommand()
            {
                return Ptp.SetConnectionHostMode(isHost, true);
            }

            void OnHostModeSet(int result)
            {
                if (result != ResponseOk)
                {
                    Ptp.Log(LogError, $"SetConnectionHostMode() failed: 0x{result:X}", 426, "SetHostMode");
                    ImageService.ShowPtpError("Unable to change host mode", (ushort)result);
                    return;
                }
                // Listeners hear about the new mode only when the camera accepts it.
                Messenger.Default.Send(isHost, MessageKeys.HostModeUpdatedKey);
            }
        }

        /// <summary>
        /// Runs Ptp.SetPropertyValue on the worker. A failing status is logged and shown with the
        /// readable name from StringForPropertyCode. With sendNotification, a success is echoed on
        /// the key built by FormatResponseId from the property code.
        /// </summary>
        public static void SetProperty(uint propertyCode, uint value, bool sendNotification = false)
        {
            BusyRunner.Run(() =>
                {
                    if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel)
                    {
                        // On Selnevel, setting ISO or auto-exposure mode first tells listeners the long-shot
                        // state changed, even if the set then fails.
                        if (propertyCode == PropertyCode.EOS_Property_IsoSpeed || propertyCode == PropertyCode.EOS_Property_AutoExposureMode)
                        {
                            Messenger.Default.Send(0, "CLV_LongShotChanged");
                        }
                    }
                    return Ptp.SetPropertyValue(propertyCode, value, true);
                }, result =>
                {
                    if (result != ResponseOk)
                    {
                        Ptp.Log(LogError, $"SetPropertyValue({propertyCode}) failed: 0x{result:X}", 452, "SetProperty");
                        ImageService.ShowPtpError($"Unable to change {Ptp.StringForPropertyCode(propertyCode)}", (ushort)result);
                        return;
                    }
                    if (sendNotification)
                    {
                        Messenger.Default.Send(propertyCode, MessageKeys.FormatResponseId(propertyCode));
                    }
                }, string.Format(ResourceStrings.eii(8876), Ptp.StringForPropertyCode(propertyCode)), false);
        }

        /// <summary>
        /// Same flow as SetProperty, but it steps the property by value through
        /// Ptp.IncrementProperty and sends no message before the call.
        /// </summary>
        public static void IncrementProperty(uint propertyCode, int value, bool sendNotification = false)
        {
            BusyRunner.Run(() => Ptp.IncrementProperty(propertyCode, value),
                result =>
                {
                    if (result != ResponseOk)
                    {
                        Ptp.Log(LogError, $"IncrementProperty({propertyCode}) failed: 0x{result:X}", 474, "IncrementProperty");
                        ImageService.ShowPtpError($"Unable to change {Ptp.StringForPropertyCode(propertyCode)}", (ushort)result);
                        return;
                    }
                    if (sendNotification)
                    {
                        Messenger.Default.Send(propertyCode, MessageKeys.FormatResponseId(propertyCode));
                    }
                }, string.Format(ResourceStrings.eii(8925), Ptp.StringForPropertyCode(propertyCode)), false);
        }

        /// <summary>
        /// The arguments reach Ptp.SetImageFormat in the other order, raw first. Only failures are
        /// reported; success sends no message.
        /// </summary>
        public void SetFormatValues(uint jpgValue, uint rawValue)
        {
            BusyRunner.Run(() => Ptp.SetImageFormat(rawValue, jpgValue),
                result =>
                {
                    if (result != ResponseOk)
                    {
                        Ptp.Log(LogError, string.Format(ResourceStrings.eii(10699), result, result), 496, ResourceStrings.eii(10518));
                        ImageService.ShowPtpError(ResourceStrings.eii(10502), (ushort)result);
                    }
                }, ResourceStrings.eii(8905), false);
        }

        /// <summary>
        /// data is shared by both local functions: the worker fills it, and the callback sends it
        /// with the object and the autoView flag.
        /// </summary>
        public void DownloadThumbnail(PtpObjectInfo objectInfo, bool autoView = false)
        {
            byte[] data = null;
            Ptp.Log(LogInfo, "Handle DownloadThumbnail", 507, "DownloadThumbnail");
            BusyRunner.Run(DownloadThumbnailCommand, OnThumbnailDownloaded, ResourceStrings.eii(8734), true);

            int DownloadThumbnailCommand()
            {
                // The share flag needs both sharing and thumbnail auto-share enabled.
                return ImageService.GetThumbnail(ref objectInfo, out data, Settings.SybeRelShareEnabled && Settings.AutoShareThumbnails);
            }

            void OnThumbnailDownloaded(int result)
            {
                if (result != ResponseOk)
                {
                    Ptp.Log(LogError, $"SaveCameraObject() failed: 0x{result:X}", 516, "DownloadThumbnail");
                    ImageService.ShowPtpError($"Unable to download thumbnail for {objectInfo.FileName}", (ushort)result);
                    return;
                }
                Messenger.Default.Send(new Tuple<PtpObjectInfo, byte[], bool>(objectInfo, data, autoView), ResourceStrings.eii(8367));

                // for Fuji, when we get a request to download a thumbnail, kick off a full-res download
                if (Settings.AutoView == 3)
                {
                    DownloadImageInBackground(objectInfo);
                }
            }
        }

        /// <summary>
        /// Movie files are skipped. Unlike DownloadImage, this leaves live view running and
        /// broadcasts nothing on success; the download only fills the image cache that
        /// GetCachedImagePath manages.
        /// </summary>
        public void DownloadImageInBackground(PtpObjectInfo objectInfo)
        {
            Ptp.Log(LogInfo, $"DownloadImageInBackground({objectInfo.FileName});", 533, "DownloadImageInBackground");
            if (Ptp.IsMovieFormat(objectInfo.Format))
            {
                return;
            }
            string savedPath = null;
            bool shareFlag = false;
            BusyRunner.Run(GetImageCommand, OnImageFetched, ResourceStrings.eii(8777), false);

            int GetImageCommand()
            {
                return ImageService.GetCachedImagePath(objectInfo, out savedPath, Settings.SybeRelShareEnabled && Settings.AutoShareImages, out shareFlag);
            }

            void OnImageFetched(int result)
            {
                // the skipped result means we didn't need to do another download
                if (result == ResultSkipped)
                {
                    return;
                }
                if (result != ResponseOk)
                {
                    Ptp.Log(LogError, $"SaveCameraObject() failed: 0x{result:X}", 554, "DownloadImageInBackground");
                    ImageService.ShowPtpError($"Unable to download background image for {objectInfo.FileName}.", (ushort)result);
                }
            }
        }

        /// <summary>
        /// A full-size download first needs live view stopped. A movie goes to a separate
        /// background thread that stops live view and then starts ImageService.StartDownload on the
        /// UI thread. A still goes through BusyRunner, and the saved path is broadcast on success.
        /// </summary>
        public void DownloadImage(PtpObjectInfo objectInfo)
        {
            Ptp.Log(LogInfo, $"DownloadImage({objectInfo.FileName});", 570, "DownloadImage");
            if (Ptp.IsMovieFormat(objectInfo.Format))
            {
                new Thread(RunDownloadInBackground) { IsBackground = true }.Start();
                return;
            }
            string savedPath = null;
            bool shareFlag = false;
            BusyRunner.Run(DownloadImageCommand, OnImageDownloaded, ResourceStrings.eii(8777), false);

            int DownloadImageCommand()
            {
                // StopLiveViewStream(true) blocks this worker until the off toggle's callback
                // releases its semaphore. It returns false while a movie is recording or when the
                // stop failed, and that becomes ResultSkipped, so the callback returns without a
                // message.
                if (!StopLiveViewStream(true))
                {
                    return ResultSkipped;
                }
                return ImageService.GetCachedImagePath(objectInfo, out savedPath, Settings.SybeRelShareEnabled && Settings.AutoShareImages, out shareFlag);
            }

            void OnImageDownloaded(int result)
            {
                if (result == ResultSkipped)
                {
                    return;
                }
                if (result != ResponseOk)
                {
                    Ptp.Log(LogError, $"SaveCameraObject() failed: 0x{result:X}", 610, "DownloadImage");
                    ImageService.ShowPtpError($"Unable to download background image for {objectInfo.FileName}.", (ushort)result);
                    return;
                }
                Messenger.Default.Send(new Tuple<PtpObjectInfo, string>(objectInfo, savedPath), MessageKeys.ImageDownloadedKey);
            }

            void RunDownloadInBackground()
            {
                if (!StopLiveViewStream(true))
                {
                    ImageService.ShowError("Unable to stop live view before downloading");
                    return;
                }
                DispatcherHelper.CheckBeginInvokeOnUI(ShowImage);

                void ShowImage()
                {
                    ImageService.StartDownload(objectInfo);
                }
            }
        }

        // decide if download is required
        public bool ShouldDownloadThumbnail(PtpObjectInfo objectInfo)
        {
            // The filters run in order and the first match rejects: a null or nameless object, an
            // empty object, companion files in JPEG modes, JPEG or EXS files in RAW-only mode, and
            // a repeat of the last accepted name. Only an accepted object updates _lastObject, so
            // a rejected name never blocks a later one.
            Ptp.Log(LogInfo, "ShouldDownloadThumbnail() Enter", 630, "ShouldDownloadThumbnail");

            // Check if the object is valid
            if (objectInfo == null || string.IsNullOrEmpty(objectInfo.FileName))
            {
                Ptp.Log(LogWarning, "ShouldDownloadThumbnail() NULL ptpObject", 633, "ShouldDownloadThumbnail");
                return false;
            }

            // Ignore temporary Selnevel conversion file
            if (objectInfo.ObjectId != uint.MaxValue && objectInfo.ObjectStruct.objectCompressedSize == 0)
            {
                Ptp.Log(LogWarning, "ShouldDownloadThumbnail() Ignoring empty object", 640, "ShouldDownloadThumbnail");
                return false;
            }

            // ignore jpg thumb file in RAW+
            if (Ptp.IsImageFormatRawPlusJpg() || Ptp.IsImageFormatJpg())
            {
                // IndexOf on the extension matches a substring and ignores case, so ".THM" and
                // ".Arw" are rejected too.
                string ext = Path.GetExtension(objectInfo.FileName);
                if (ext.IndexOf(".thm", StringComparison.OrdinalIgnoreCase) >= 0 || ext.IndexOf(".lrv", StringComparison.OrdinalIgnoreCase) >= 0 ||
                    ext.IndexOf(".mpo", StringComparison.OrdinalIgnoreCase) >= 0 || ext.IndexOf(".mts", StringComparison.OrdinalIgnoreCase) >= 0 ||
                    ext.IndexOf(".arw", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    Ptp.Log(LogWarning, ResourceStrings.eii(9160), 657, "ShouldDownloadThumbnail");
                    return false;
                }
            }

            // in RAW-only mode, don't download certain jpgs
            if (Ptp.IsImageFormatRaw())
            {
                string ext = Path.GetExtension(objectInfo.FileName);
                // In RAW-only mode, JPEG and EXS companions are rejected by the same substring
                // test.
                if (ext.IndexOf(".jpg", StringComparison.OrdinalIgnoreCase) >= 0 || ext.IndexOf(".exs", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    Ptp.Log(LogWarning, ResourceStrings.eii(9199), 670, "ShouldDownloadThumbnail");
                    return false;
                }
            }

            // refrain from downloading twice
            if (objectInfo.FileName.Equals(_lastObject))
            {
                Ptp.Log(LogWarning, "Already downloaded this object", 678, "ShouldDownloadThumbnail");
                return false;
            }

            _lastObject = objectInfo.FileName;
            Ptp.Log(LogInfo, "ShouldDownloadThumbnail() return true", 683, "ShouldDownloadThumbnail");
            return true;
        }

        // Delete Single Image or Multiple Burst Images
        public static async void DeleteObject(PtpObjectInfo objectInfo, bool showPrompt)
        {
            // async void, so nothing it throws after the first await reaches the caller. Dialog
            // failures are caught and treated as No. Without a prompt, deletion starts at once.
            // The prompt text depends on whether the id is uint.MaxValue.
            if (objectInfo.ObjectId == MultipleObjectsId)
            {
                ImageService.ShowError("Unable to delete multiple images at once yet");
                return;
            }
            if (showPrompt)
            {
                // prompt for confirmation
                ButtonDialog alert;
                if (objectInfo.ObjectId == uint.MaxValue)
                {
                    alert = new ButtonDialog("Are you sure you want to delete this image?", "YES", "NO");
                }
                else
                {
                    alert = new ButtonDialog("Are you sure you want to delete all of these burst images?", "YES", "NO");
                }

                try
                {
                    object confirm = await DialogHost.Show(alert, "RootDialog");
                    // The cast assumes the dialog returns a bool; a null or any other type throws
                    // and ends in the catch, which cancels the delete.
                    if (!(bool)confirm)
                    {
                        return;
                    }
                }
                catch
                {
                    return;
                }
            }

            // DeleteImageAsync is started and not awaited, so this method returns before the
            // camera confirms.
            ImageService.DeleteImageAsync(objectInfo);
        }

        /// <summary>
        /// The half press and its release are separate BusyRunner jobs. Only failures produce a
        /// message.
        /// </summary>
        public void HalfShutterPress()
        {
            Ptp.Log(LogDriver, "HalfShutterPress() Entered", 723, "HalfShutterPress");
            BusyRunner.Run(() => Ptp.StartHalfPress(),
                result =>
                {
                    if (result != ResponseOk)
                    {
                        Ptp.Log(LogError, $"StartHalfPress() failed: 0x{result:X}", 732, "HalfShutterPress");
                        ImageService.ShowPtpError("Unable to press the shutter half way", (ushort)result);
                        return;
                    }
                }, string.Empty, true);
        }

        public void HalfShutterRelease()
        {
            Ptp.Log(LogDriver, "HalfShutterRelease() Entered", 742, "HalfShutterRelease");
            BusyRunner.Run(() => Ptp.ReleaseHalfPress(),
                result =>
                {
                    if (result != ResponseOk)
                    {
                        Ptp.Log(LogError, $"ReleaseHalfPress() failed: 0x{result:X}", 751, "HalfShutterRelease");
                        ImageService.ShowPtpError("Unable to release the shutter half way", (ushort)result);
                        return;
                    }
                }, string.Empty, true);
        }

        /// <summary>
        /// _scanningForImages starts true and StartSession sets it again. _shutterReleased is true
        /// when the last ShutterPress already handled the release, which makes ShutterRelease skip
        /// it.
        /// </summary>
        private bool _scanningForImages = true;
        private bool _shutterReleased;

        // shooting
        public void ShutterPress()
        {
            // Picks one path, checked in this order. In movie live view it starts recording, and
            // while recording it stops it. A running bulb exposure is stopped. Bulb mode with
            // mirror mode off or the mirror already up starts a bulb exposure. Otherwise a normal
            // capture runs, and the paired ShutterRelease later sends the release.
            Ptp.Log(LogDriver, "ShutterPress() Entered", 763, "ShutterPress");
            if (CurrentLiveViewStatus == LiveViewStatus.MovieLiveViewOn || CurrentLiveViewStatus == LiveViewStatus.MovieRecording)
            {
                _shutterReleased = true;
                ShutterFullPressInMovieMode(CurrentLiveViewStatus == LiveViewStatus.MovieLiveViewOn);
            }
            else if (_shootingFlag)
            {
                FinishShutterPressInBulbMode();
                _shutterReleased = true;
            }
            else if (Ptp.IsBulbMode() && (!Ptp.IsMirrorModeOn() || Ptp.IsMirrorUp()))
            {
                InitiateShutterPressInBulbMode();
                _shutterReleased = true;
            }
            else
            {
                _shutterReleased = false;
                ShutterFullPress();
            }
        }

        /// <summary>
        /// Sends the release only after a normal capture. After a bulb or movie press, or during a
        /// bulb exposure, it returns at once.
        /// </summary>
        public void ShutterRelease()
        {
            Ptp.Log(LogDriver, "ShutterRelease() Entered", 798, "ShutterRelease");
            if (_shootingFlag || _shutterReleased)
            {
                return;
            }
            ShutterFullRelease();
        }

        private void ShutterFullPress()
        {
            // For this manufacturer, any non-zero live view zoom level blocks capture before a
            // command is sent.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm && Ptp.GetLiveViewZoomLevel(false) != 0)
            {
                ImageService.ShowError("Unable to shoot when zoomed in");
                return;
            }
            BusyRunner.Run(() => Ptp.InitiateImageCapture(),
                result =>
                {
                    if (result != ResponseOk)
                    {
                        Ptp.Log(LogError, $"InitiateImageCapture() failed: 0x{result:X}", 829, "ShutterFullPress");
                        ImageService.ShowPtpError("Unable to initiate image capture", (ushort)result);
                        return;
                    }

                    // Send messages if focus happens automatically from the shutter press
                    if (Ptp.IsFocusAuto())
                    {
                        Messenger.Default.Send(0, "CLV_StopFocus");
                    }
                }, string.Empty, true);
        }

        private void ShutterFullRelease()
        {
            BusyRunner.Run(() => Ptp.InitiateShutterRelease(),
                result =>
                {
                    if (result != ResponseOk)
                    {
                        Ptp.Log(LogError, $"InitiateShutterRelease() failed: 0x{result:X}", 858, "ShutterFullRelease");
                        ImageService.ShowPtpError("Unable to release the shutter", (ushort)result);
                        return;
                    }
                }, ResourceStrings.eii(11512), true);
        }

        /// <summary>
        /// _shootingFlag is set before the worker starts, so a second press during the start goes
        /// to the stop path. OnBulbStarted clears it again on failure.
        /// </summary>
        private void InitiateShutterPressInBulbMode()
        {
            Ptp.Log(LogDriver, ResourceStrings.eii(11366), 962, ResourceStrings.eii(11366));
            _shootingFlag = true;
            BusyRunner.Run(() => Ptp.StartBulb(), OnBulbStarted, ResourceStrings.eii(11372), true);
        }

        /// <summary>
        /// _shootingFlag stays true until OnBulbStopped sees success, so after a failed stop the
        /// next press tries to stop again.
        /// </summary>
        private void FinishShutterPressInBulbMode()
        {
            Ptp.Log(LogDriver, ResourceStrings.eii(11675), 997, ResourceStrings.eii(11649));
            BusyRunner.Run(() => Ptp.StopBulb(), OnBulbStopped, ResourceStrings.eii(11656), true);
        }

        /// <summary>
        /// Sends true on success and false on failure on the same key, so listeners can track the
        /// exposure state. The error text depends on whether bulb is available at all.
        /// </summary>
        private void OnBulbStarted(int result)
        {
            if (result == ResponseOk)
            {
                Messenger.Default.Send(true, ResourceStrings.eii(5942));
                return;
            }
            Ptp.Log(LogError, string.Format(ResourceStrings.eii(10359), result), 977, ResourceStrings.eii(11366));
            _shootingFlag = false;
            if (!Ptp.IsBulbAvailable())
            {
                ImageService.ShowError(ResourceStrings.eii(1679));
            }
            else
            {
                ImageService.ShowPtpError(ResourceStrings.eii(10345), (ushort)result);
            }
            Messenger.Default.Send(false, ResourceStrings.eii(5942));
        }

        /// <summary>
        /// Only a success broadcasts false and clears the flag. A failure is logged with no message
        /// to the user.
        /// </summary>
        private void OnBulbStopped(int result)
        {
            if (result == ResponseOk)
            {
                Messenger.Default.Send(false, ResourceStrings.eii(5942));
                _shootingFlag = false;
                return;
            }
            Ptp.Log(LogError, string.Format(ResourceStrings.eii(10627), result), 1011, ResourceStrings.eii(11649));
        }

        /// <summary>
        /// The live view lock is held around the start or stop call, so the frame loop cannot fetch
        /// a frame during it. The callback moves the status between MovieLiveViewOn and
        /// MovieRecording only on success; on failure the status stays as it was.
        /// </summary>
        private void ShutterFullPressInMovieMode(bool startMovie)
        {
            BusyRunner.Run(() =>
                {
                    LockLiveView();
                    ushort status;
                    if (startMovie)
                    {
                        status = Ptp.StartRecordMovie();
                    }
                    else
                    {
                        status = Ptp.StopRecordMovie();
                    }
                    UnlockLiveView();
                    return status;
                },
                result =>
                {
                    if (result == ResponseOk)
                    {
                        if (startMovie)
                        {
                            _currentLiveViewStatus = LiveViewStatus.MovieRecording;
                            Messenger.Default.Send(true, MessageKeys.MovieRecordingToggledKey);
                            return;
                        }
                        _currentLiveViewStatus = LiveViewStatus.MovieLiveViewOn;
                        Messenger.Default.Send(false, MessageKeys.MovieRecordingToggledKey);
                        return;
                    }
                    if (startMovie)
                    {
                        Ptp.Log(LogError, $"StartMovieMode() failed: 0x{result:X}", 938, "StartMovieMode");
                        ImageService.ShowPtpError("Unable to start movie mode", (ushort)result);
                        return;
                    }
                    Ptp.Log(LogError, $"Stop StopMovieMode() failed: 0x{result:X}", 943, "StopMovieMode");
                    ImageService.ShowPtpError("Unable to stop movie mode", (ushort)result);
                },
                startMovie ? ResourceStrings.eii(11310) : ResourceStrings.eii(11330), true);
        }

        /// <summary>
        /// Blocks the calling thread until the single slot is free. SemaphoreSlim is not
        /// re-entrant, so a holder that calls another locking method here deadlocks. Every Lock
        /// must be paired with UnlockLiveView on each return path, as the early returns in this
        /// class are.
        /// </summary>
        public static void LockLiveView()
        {
            _liveViewSessionLock.Wait();
        }

        public static void UnlockLiveView()
        {
            // Releasing without a matching Wait throws SemaphoreFullException, because the maximum
            // count is 1.
            _liveViewSessionLock.Release();
        }

        /// <summary>
        /// Sends nothing to the camera. It only marks standard live view off and sets the abort
        /// flag, so the frame loop exits on its next pass. _currentLiveViewStatus is left as it is.
        /// </summary>
        public static void KillLiveView()
        {
            _standardLiveViewOn = false;
            _abortLiveView = true;
        }

        /// <summary>
        /// On: if movie live view or recording is active, the worker first turns movie mode off and
        /// waits on a private semaphore, returning the movie status if that fails, and then calls
        /// SetLiveViewState(true). Off: SetLiveViewState(false) runs, and OnLiveViewOffDone stores
        /// the status and releases the caller's semaphore if one was given.
        /// </summary>
        public void ToggleLiveView(bool liveViewOn, SemaphoreSlim semaphore)
        {
            // Reset at the start so a waiter does not read a status left over from an earlier
            // toggle.
            _standardLiveViewStopResult = 0;
            if (liveViewOn)
            {
                // Read on the calling thread before the worker runs, so the choice reflects the
                // state at call time.
                bool switchFromMovie = _currentLiveViewStatus == LiveViewStatus.MovieLiveViewOn || _currentLiveViewStatus == LiveViewStatus.MovieRecording;
                BusyRunner.Run(() =>
                    {
                        if (_newLiveViewToggleFlag)
                        {
                            Ptp.SetStandardLiveViewFocus();
                            _newLiveViewToggleFlag = false;
                        }
                        if (switchFromMovie)
                        {
                            // The worker blocks here until OnMovieOffDone releases ss, and only
                            // then reads _movieLiveViewStopResult.
                            SemaphoreSlim ss = new SemaphoreSlim(0, 1);
                            ToggleMovieMode(false, ss);
                            ss.Wait();
                            if (_movieLiveViewStopResult != ResponseOk)
                            {
                                return _movieLiveViewStopResult;
                            }
                        }
                        return SetLiveViewState(true);
                    },
                    result =>
                    {
                        if (switchFromMovie && _movieLiveViewStopResult != ResponseOk)
                        {
                            Messenger.Default.Send(false, ResourceStrings.eii(5923));
                        }
                        else if (result != ResponseOk)
                        {
                            Ptp.Log(LogError, string.Format(ResourceStrings.eii(22304), result), 1079, "ToggleLiveView");
                            ImageService.ShowPtpError(ResourceStrings.eii(22349), (ushort)result);
                        }
                        // In every case this final send carries whether the start succeeded.
                        Messenger.Default.Send(result == ResponseOk, ResourceStrings.eii(5923));
                    }, ResourceStrings.eii(11687), false);
                return;
            }

            BusyRunner.Run(() => SetLiveViewState(false), OnLiveViewOffDone, ResourceStrings.eii(11729), false);

            void OnLiveViewOffDone(int result)
            {
                if (result != ResponseOk)
                {
                    Ptp.Log(LogError, $"ToggleLiveView() failed: 0x{result:X}", 1096, "ToggleLiveView");
                    ImageService.ShowPtpError("Unable to toggle live view", (ushort)result);
                }
                Messenger.Default.Send(result != ResponseOk, ResourceStrings.eii(5923));
                // Stored before the release, so a thread waiting on semaphore sees this call's
                // status.
                _standardLiveViewStopResult = (ushort)result;
                semaphore?.Release();
            }
        }

        /// <summary>
        /// Mirrors ToggleLiveView with the roles swapped. Turning movie mode on first stops
        /// standard live view and waits for it. Turning it off reports through OnMovieOffDone,
        /// which records the status and releases the optional semaphore.
        /// </summary>
        public void ToggleMovieMode(bool movieModeOn, SemaphoreSlim semaphore)
        {
            Ptp.Log(LogDriver, ResourceStrings.eii(11723), 1109, "ToggleMovieMode");
            // Read on the calling thread before the worker runs, like switchFromMovie in
            // ToggleLiveView.
            bool switchFromStandard = _currentLiveViewStatus == LiveViewStatus.StandardLiveViewOn;
            _movieLiveViewStopResult = 0;
            if (movieModeOn)
            {
                BusyRunner.Run(() =>
                    {
                        if (_newLiveViewToggleFlag)
                        {
                            Ptp.SetStandardLiveViewFocus();
                            _newLiveViewToggleFlag = false;
                        }
                        if (switchFromStandard)
                        {
                            SemaphoreSlim ss = new SemaphoreSlim(0, 1);
                            ToggleLiveView(false, ss);
                            ss.Wait();
                            if (_standardLiveViewStopResult != ResponseOk)
                            {
                                return _standardLiveViewStopResult;
                            }
                        }
                        return SetMovieModeState(true);
                    }, OnMovieOnDone, ResourceStrings.eii(11753), false);
                return;
            }

            BusyRunner.Run(() => SetMovieModeState(false), OnMovieOffDone, ResourceStrings.eii(11729), false);

            void OnMovieOnDone(int result)
            {
                // If stopping standard live view failed, movie mode was never tried and only false
                // is broadcast.
                if (switchFromStandard && _standardLiveViewStopResult != ResponseOk)
                {
                    Messenger.Default.Send(false, MessageKeys.MovieModeToggledKey);
                    return;
                }

                if (result != ResponseOk)
                {
                    Ptp.Log(LogError, string.Format(ResourceStrings.eii(20644), result), 1146, "ToggleMovieMode");
                    ImageService.ShowPtpError(ResourceStrings.eii(20672), (ushort)result);
                }
                Messenger.Default.Send(result == ResponseOk, MessageKeys.MovieModeToggledKey);
            }

            void OnMovieOffDone(int result)
            {
                if (result != ResponseOk)
                {
                    Ptp.Log(LogError, $"ToggleMovieMode() failed: 0x{result:X}", 1163, "ToggleMovieMode");
                    ImageService.ShowPtpError("Unable to toggle movie mode", (ushort)result);
                }
                Messenger.Default.Send(result != ResponseOk, MessageKeys.MovieModeToggledKey);
                semaphore?.Release();
                _movieLiveViewStopResult = (ushort)result;
            }
        }

        /// <summary>
        /// Runs on a worker under the live view lock. A successful start sets MovieLiveViewOn and
        /// spawns a frame loop unless one is already running. A successful stop sets NotInLiveView,
        /// which ends the loop on its next pass.
        /// </summary>
        private ushort SetMovieModeState(bool movieModeOn)
        {
            LockLiveView();
            // Cleared so that a loop started below does not see a stale abort and exit at once.
            _abortLiveView = false;
            Ptp.Log(LogDriver, $"Setting movie mode to {movieModeOn}", 1182, "ToggleMovieMode");

            ushort result;
            if (movieModeOn)
            {
                result = Ptp.StartMovieMode();
                if (result == ResponseOk)
                {
                    _currentLiveViewStatus = LiveViewStatus.MovieLiveViewOn;
                    if (!_liveViewWriteAllowed)
                    {
                        // kick off write thread
                        new Thread(DoWriteLiveView) { IsBackground = true }.Start();
                    }
                }
            }
            else
            {
                result = Ptp.StopMovieMode();
                if (result == ResponseOk)
                {
                    _currentLiveViewStatus = LiveViewStatus.NotInLiveView;
                }
            }
            UnlockLiveView();
            return result;
        }

        /// <summary>
        /// Same pattern for standard live view. The live view lock is held throughout, and a
        /// successful start spawns a frame loop unless one is running.
        /// </summary>
        private ushort SetLiveViewState(bool liveViewOn)
        {
            LockLiveView();
            _abortLiveView = false;
            // When the cached flag already matches, nothing is sent to the camera, so a repeated
            // request returns ResponseOk at once.
            if (_standardLiveViewOn == liveViewOn)
            {
                UnlockLiveView();
                return ResponseOk;
            }
            Ptp.Log(LogDriver, $"Setting standard live view to {liveViewOn}", 1222, "ToggleLiveView");
            _standardLiveViewOn = liveViewOn;
            ushort result = Ptp.ToggleLiveView(liveViewOn);
            if (result == ResponseOk)
            {
                if (liveViewOn)
                {
                    _currentLiveViewStatus = LiveViewStatus.StandardLiveViewOn;
                    if (!_liveViewWriteAllowed)
                    {
                        // kick off write thread
                        new Thread(DoWriteLiveView) { IsBackground = true }.Start();
                    }
                }
                else
                {
                    _currentLiveViewStatus = LiveViewStatus.NotInLiveView;
                }
            }
            UnlockLiveView();
            return result;
        }

        // returns true if this is the end of live view
        public bool StopLiveViewStream(bool block)
        {
            // Sets the abort flag first, so the frame loop stops fetching even before the camera
            // call. With block it waits on a private semaphore and reports whether the off toggle
            // succeeded. Without block it returns true right after scheduling the toggle. With no
            // live view it returns true.
            _abortLiveView = true;
            if (CurrentLiveViewStatus == LiveViewStatus.StandardLiveViewOn)
            {
                if (block)
                {
                    SemaphoreSlim ss = new SemaphoreSlim(0, 1);
                    ToggleLiveView(false, ss);
                    ss.Wait();
                    return _standardLiveViewStopResult == ResponseOk;
                }
                ToggleLiveView(false, null);
                return true;
            }
            if (CurrentLiveViewStatus == LiveViewStatus.MovieLiveViewOn)
            {
                if (block)
                {
                    SemaphoreSlim ss = new SemaphoreSlim(0, 1);
                    ToggleMovieMode(false, ss);
                    ss.Wait();
                    return _movieLiveViewStopResult == ResponseOk;
                }
                ToggleMovieMode(false, null);
                return true;
            }
            if (CurrentLiveViewStatus == LiveViewStatus.MovieRecording)
            {
                // can't do, so leave recording
                return false;
            }
            return true;
        }

        /// <summary>
        /// Movie states count only when includeMovie is true; for example, MovieRecording gives
        /// false when includeMovie is false.
        /// </summary>
        public bool IsLiveViewOn(bool includeMovie)
        {
            bool isOn = CurrentLiveViewStatus == LiveViewStatus.StandardLiveViewOn;
            if (includeMovie)
            {
                isOn = isOn || CurrentLiveViewStatus == LiveViewStatus.MovieLiveViewOn || CurrentLiveViewStatus == LiveViewStatus.MovieRecording;
            }
            return isOn;
        }

        /// <summary>
        /// Ignored unless some live view state is on, including movie states.
        /// </summary>
        public void NudgeLiveView(int direction)
        {
            if (!IsLiveViewOn(true))
            {
                return;
            }
            Ptp.Log(LogDriver, "NudgeLiveViewPosition(" + direction, 1309, "NudgeLiveView");
            // direction is cast to byte, so only its low 8 bits reach the camera; for example, 257
            // becomes 1.
            BusyRunner.Run(() => Ptp.NudgeLiveViewPosition((byte)direction, false),
                result =>
                {
                    if (result != ResponseOk)
                    {
                        Ptp.Log(LogError, string.Format(ResourceStrings.eii(11200), result), 1318, "NudgeLiveView");
                        ImageService.ShowPtpError(ResourceStrings.eii(11241), (ushort)result);
                    }
                }, ResourceStrings.eii(11640), true);
        }

        // live view
        private void DoWriteLiveView()
        {
            // Frame loop run on its own background thread. Each pass takes the live view lock,
            // exits if the status is NotInLiveView or abort is set, fetches one frame, and
            // releases the lock. A frame is handed to the UI thread. Busy and not-ready codes,
            // plus access denied on one manufacturer, sleep 100 ms and retry; any other code ends
            // the loop as stopped by the camera.
            Ptp.Log(LogDriver, "Live Write Thread started", 1327, "DoWriteLiveView");
            // Cleared again on every exit path at the end, so the next mode start can spawn a new
            // loop.
            _liveViewWriteAllowed = true;
            bool stoppedByCamera = false;
            while (true)
            {
                IntPtr buffer;
                uint bufferSize;
                LockLiveView();
                // Checked under the lock, so a mode change holding the lock finishes before the
                // loop decides to continue.
                if (_currentLiveViewStatus == LiveViewStatus.NotInLiveView || _abortLiveView)
                {
                    Ptp.Log(LogVerbose, "No longer in live view in write loop", 1336, "DoWriteLiveView");
                    UnlockLiveView();
                    break;
                }
                ushort result;
                if (Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm)
                {
                    byte srFlag = 0;
                    if (Settings.SybeRelShareEnabled && Settings.ShareLiveView)
                    {
                        // The relay flag is added only when both sharing and live view sharing are
                        // on.
                        srFlag = (byte)RelayFlag.IncludeSelf;
                    }
                    result = Ptp.GetLiveViewBuffer(out buffer, out bufferSize, srFlag);
                }
                else
                {
                    result = Ptp.GetLiveViewImage(out buffer, out bufferSize);
                }
                UnlockLiveView();
                if (result == ResponseOk)
                {
                    // Abort is checked again after the lock is released; if it is set, this frame
                    // is not sent.
                    if (_abortLiveView)
                    {
                        Ptp.Log(LogVerbose, "No longer in live view during write loop", 1362, "DoWriteLiveView");
                        break;
                    }

                    DispatcherHelper.CheckBeginInvokeOnUI(NotifyFrameReceived);
                    // The 20 ms pause limits the loop to about 50 frames per second, not counting
                    // fetch time.
                    Thread.Sleep(20);

                    // The UI callback owns the buffer and frees it right after the send, so
                    // Messenger receivers must read or copy from the pointer during the send and
                    // not keep it.
                    void NotifyFrameReceived()
                    {
                        Messenger.Default.Send(new Tuple<IntPtr, uint>(buffer, bufferSize), MessageKeys.LiveViewImageKey);
                        Ptp.NativeFreePointer(buffer);
                    }
                }
                else if (result == ResponseDeviceBusy || result == ResponseLiveViewNotReady || (Ptp.CameraManufacturer == CameraManufacturerValues.Sony && result == ResponseAccessDenied))
                {
                    // Ok to get these errors sometimes, hopefully recover
                    Thread.Sleep(100);
                }
                else
                {
                    stoppedByCamera = true;
                    break;
                }
            }
            // Only a camera-side error resets the status and broadcasts false. An abort or a mode
            // change leaves the status to the code that caused it.
            if (stoppedByCamera)
            {
                _currentLiveViewStatus = LiveViewStatus.NotInLiveView;
                DispatcherHelper.CheckBeginInvokeOnUI(() => Messenger.Default.Send(false, ResourceStrings.eii(5923)));
            }
            _liveViewWriteAllowed = false;
        }

        /// <summary>
        /// Tap to focus. The point is a fraction of the displayed image. Capability checks run on
        /// the calling thread and show an error instead of focusing. The worker, under the live
        /// view lock, stops any focus still running, maps the point to the full frame when zoomed,
        /// sets the position, and focuses. The callback marks focus in progress and schedules
        /// StopFocus 3 s later.
        /// </summary>
        public void LiveViewSingleTap(Point pointPercentage)
        {
            if (CurrentLiveViewStatus == LiveViewStatus.NotInLiveView)
            {
                return;
            }
            // Clamped to 0..1 on each axis; for example, (1.2, -0.1) becomes (1, 0).
            pointPercentage = new Point(Math.Min(1, Math.Max(0, pointPercentage.X)), Math.Min(1, Math.Max(0, pointPercentage.Y)));
            if (!Ptp.CanTouchFocus())
            {
                if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony)
                {
                    ImageService.ShowError("Current Sony focus mode doesn't allow touch to focus");
                }
                else
                {
                    ImageService.ShowError("Current camera doesn't allow touch to focus");
                }
                return;
            }
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony && !Ptp.SonyFocusAreaCanTouchFocus())
            {
                Ptp.Log(LogWarning, "Only works with wide or zone AF-C", 1422, "LiveViewSingleTap");
                ImageService.ShowError("Only works with wide or zone AF-C");
                return;
            }
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel && !Ptp.IsFocusAuto())
            {
                Ptp.Log(LogWarning, "Only works when camera is set to AF mode", 1430, "LiveViewSingleTap");
                ImageService.ShowError("Camera must be in AF mode to do touch to focus");
                return;
            }
            BusyRunner.Run(() =>
                {
                    Ptp.Log(LogVerbose, "LiveViewSingleTap" + pointPercentage.ToString(), 1437, "LiveViewSingleTap");
                    LockLiveView();

                    ushort result = 0;
                    // Stop any already in progress focus
                    if (_focusInProgress)
                    {
                        result = Ptp.StopFocus();
                        if (result != ResponseOk)
                        {
                            UnlockLiveView();
                            return result;
                        }
                        _focusInProgress = false;
                    }
                    if (Ptp.GetLiveViewZoomLevel(true) != 0)
                    {
                        // Two manufacturers report zoom geometry in different structures, so each
                        // maps the tap separately. Other makes send the unmapped point.
                        if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
                        {
                            NikonLiveViewInfoStruct info = Ptp.NikonGetLastLiveViewInfo();

                            // The visible area is centred on displayCenter, so its left edge is
                            // the centre minus half the width. Example: wholeWidth 6000, display
                            // 1000 wide centred at 3000, tap X 0.5 gives zoomRectangle.X 2500 and
                            // (0.5·1000 + 2500)/6000 = 0.5.
                            System.Drawing.RectangleF zoomRectangle = new System.Drawing.RectangleF(info.displayCenterX - 0.5f * info.displayWidth, info.displayCenterY - 0.5f * info.displayHeight,
                                info.displayWidth, info.displayHeight);
                            pointPercentage.X = ((pointPercentage.X * zoomRectangle.Width) + zoomRectangle.X) / info.wholeWidth;
                            pointPercentage.Y = ((pointPercentage.Y * zoomRectangle.Height) + zoomRectangle.Y) / info.wholeHeight;
                        }
                        else if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel)
                        {
                            EosLiveViewInfoStruct info = Ptp.EosGetLastLiveViewInfo();
                            System.Drawing.RectangleF zoomRectangle;
                            // Selnevel zoom 5 uses the selected origin and display size directly.
                            // Zoom 10 takes the central half of it, offset by 0.75 of the display
                            // size.
                            if (info.zoomAmount == 5)
                            {
                                zoomRectangle = new System.Drawing.RectangleF(info.selectedOriginX, info.selectedOriginY, info.displayWidth, info.displayHeight);
                            }
                            else if (info.zoomAmount == 10)
                            {
                                zoomRectangle = new System.Drawing.RectangleF(info.selectedOriginX + info.displayWidth * 0.75f, info.selectedOriginY + info.displayHeight * 0.75f,
                                    info.displayWidth * 0.5f, info.displayHeight * 0.5f);
                            }
                            else
                            {
                                zoomRectangle = new System.Drawing.RectangleF(0, 0, info.displayWidth, info.displayHeight);
                            }

                            // Example for zoom 5: origin X 1000, width 800, totalWidth 5000 and
                            // tap X 0.25 give (200 + 1000)/5000 = 0.24. Any other zoomAmount uses
                            // a rectangle at the origin with the display size.
                            pointPercentage = new Point(((pointPercentage.X * zoomRectangle.Size.Width) + zoomRectangle.X) / info.totalWidth,
                                ((pointPercentage.Y * zoomRectangle.Size.Height) + zoomRectangle.Y) / info.totalHeight);
                        }
                    }
                    // On this manufacturer the position is not sent while zoomed, so Focus uses
                    // the area already set on the camera.
                    if (Ptp.CameraManufacturer != CameraManufacturerValues.Fujifilm || Ptp.GetLiveViewZoomLevel(false) == 0)
                    {
                        // set point of focus
                        result = Ptp.SetLiveViewPosition(pointPercentage.X, pointPercentage.Y);
                        if (result != ResponseOk)
                        {
                            Ptp.Log(LogError, "SetLiveViewPosition() error: 0x" + result.ToString(), 1489, "LiveViewSingleTap");
                            ImageService.ShowPtpError("Unable to set focus position", result);
                            UnlockLiveView();
                            return result;
                        }
                    }

                    // CLV_StopFocus is sent from the worker right after Focus, whatever result it
                    // returns.
                    result = Ptp.Focus();
                    Messenger.Default.Send(0, "CLV_StopFocus");
                    UnlockLiveView();
                    return result;
                },
                result =>
                {
                    // Selnevel is treated as focusing even when Focus() returns an error, so the
                    // delayed stop still runs.
                    if (result == ResponseOk || Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel)
                    {
                        _focusInProgress = true;
                        // The delayed stop runs on its own background thread, so StopFocus is
                        // scheduled from that thread.
                        new Thread(DelayedStopFocus) { IsBackground = true }.Start();
                    }
                    else
                    {
                        Ptp.Log(LogError, "LiveViewSingleTap().Focus() error: 0x" + result.ToString(), 1516, "LiveViewSingleTap");
                        ImageService.ShowPtpError("Unable to focus", (ushort)result);
                    }
                }, ResourceStrings.eii(12098), false);
        }

        /// <summary>
        /// Nothing cancels the wait, so each focus that the callback accepts leads to its own
        /// StopFocus 3000 ms later.
        /// </summary>
        private void DelayedStopFocus()
        {
            Thread.Sleep(3000);
            StopFocus();
        }

        /// <summary>
        /// Clears _focusInProgress even when the camera stop fails, so the next tap does not try to
        /// stop again.
        /// </summary>
        public void StopFocus()
        {
            BusyRunner.Run(() =>
            {
                // Stop focus requires focus change so lock
                Ptp.Log(LogVerbose, "StopFocus - LockLiveView", 1527, "StopFocus");
                LockLiveView();
                ushort error = Ptp.StopFocus();
                _focusInProgress = false;
                UnlockLiveView();
                return error;
            }, result =>
            {
                if (result != ResponseOk)
                {
                    Ptp.Log(LogError, "StopFocus() error: 0x" + result.ToString(), 1544, "StopFocus");
                    ImageService.ShowPtpError("Unable to stop focus", (ushort)result);
                }
            }, string.Empty, false);
        }

        /// <summary>
        /// Cycles the zoom: 0 goes to 100, and 100 goes to 200 when the setting allows it and the
        /// camera has that level. Every other case, including 100 without 200, and 200 itself, goes
        /// back to 0. Errors are reported from the worker; the callback does nothing.
        /// </summary>
        public void LiveViewDoubleTap(Point pointPercentage)
        {
            if (CurrentLiveViewStatus == LiveViewStatus.NotInLiveView)
            {
                return;
            }
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony)
            {
                // An unsupported focus-area property only shows a warning. The zoom still goes ahead.
                if (!Ptp.IsPropertySupported(PropertyCode.Sony_Property_FocusArea))
                {
                    ImageService.ShowError("Unable to pinch zoom in Sony touch mode");
                }
                // Property 0x500A must be readable and not equal to 0x8004 for the zoom to go
                // ahead.
                PtpProperty zoomAreaProp = Ptp.GetProperty(0x500A, false);
                if (zoomAreaProp == null || zoomAreaProp.IntValue == 0x8004)
                {
                    ImageService.ShowError("Sony camera must first be in Size-L live view for pinch zoom");
                    return;
                }
            }
            pointPercentage = new Point(Math.Min(1, Math.Max(0, pointPercentage.X)), Math.Min(1, Math.Max(0, pointPercentage.Y)));

            // Starts at 0, so every case not matched below zooms out.
            uint newZoomLevel = 0;
            uint zoomLevel = Ptp.GetLiveViewZoomLevel(true);

            if (zoomLevel == 0)
            {
                newZoomLevel = 100;
            }
            else if (zoomLevel == 100)
            {
                if (Settings.LiveViewAllow200 && Ptp.Has200ZoomLevel())
                {
                    newZoomLevel = 200;
                }
            }
            BusyRunner.Run(() =>
                {
                    LockLiveView();

                    // The position is set only when zooming into 100, so the tap chooses the
                    // centre of the zoomed view.
                    if (newZoomLevel == 100)
                    {
                        ushort res = Ptp.SetLiveViewPosition(pointPercentage.X, pointPercentage.Y);

                        if (res != ResponseOk)
                        {
                            Ptp.Log(LogError, $"SetLiveViewPosition() error: 0x{res:X}", 1599, "LiveViewDoubleTap");
                            ImageService.ShowPtpError("Unable to zoom in active live view", res);
                            UnlockLiveView();
                            return res;
                        }
                    }

                    ushort result = Ptp.SetLiveViewZoomLevel(newZoomLevel);
                    UnlockLiveView();

                    if (result != ResponseOk)
                    {
                        Ptp.Log(LogError, $"SetLiveViewZoomLevel() error: 0x{result:X}", 1610, "LiveViewDoubleTap");
                        ImageService.ShowPtpError("Unable to zoom in active live view", result);
                    }
                    else if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony)
                    {
                        // After a successful change on this manufacturer, a background thread
                        // waits for the camera to report the new level.
                        new Thread(WaitForZoomLevel) { IsBackground = true }.Start();
                    }

                    return result;
                },
                result =>
                {
                    // don't do anything now, as it could have sent
                }, ResourceStrings.eii(10404), false);

            void WaitForZoomLevel()
            {
                // Polls at most 12 times, 250 ms apart (about 3 s), and stops as soon as the level
                // differs from the one read before the change.
                for (int i = 0; i < 12; ++i)
                {
                    if (Ptp.GetLiveViewZoomLevel(true) != zoomLevel)
                    {
                        break;
                    }
                    Thread.Sleep(250);
                }
            }
        }

        /// <summary>
        /// Does nothing, with no message, when Ptp.SupportsLensZoom returns false.
        /// </summary>
        public void ZoomLens(int direction)
        {
            if (Ptp.SupportsLensZoom())
            {
                BusyRunner.Run(() => Ptp.ZoomLens(direction),
                    result =>
                    {
                        if (result != ResponseOk)
                        {
                            Ptp.Log(LogError, string.Format(ResourceStrings.eii(21667), result), 1959, ResourceStrings.eii(21702));
                            ImageService.ShowPtpError(ResourceStrings.eii(21709), (ushort)result);
                        }
                    }, string.Empty, true);
            }
        }

        /// <summary>
        /// Runs on the BusyRunner worker. A start result whose value differs from ResponseOk is
        /// passed to OnSessionLoaded unchanged.
        /// </summary>
        private static int InitializeSession()
        {
            Ptp.Initialize(false);
            PtpConstants.CameraSupportType supportType = Ptp.StartSession(Settings.HostMode);
            // When it matches, the firmware version, camera clock and sharing capabilities are
            // refreshed, the live view status is reset, and 1 is returned.
            if ((int)supportType != ResponseOk)
            {
                return (int)supportType;
            }
            SybeRel.RefreshFirmwareVersion();
            CameraCommands.SetCurrentTime();
            SybeRel.RefreshSharingCapabilities();
            _currentLiveViewStatus = LiveViewStatus.NotInLiveView;
            return 1;
        }

        /// <summary>
        /// Two support types log and show an error and broadcast an unknown connection status.
        /// Every other value goes on to SessionStarted.
        /// </summary>
        private void OnSessionLoaded(int supportType)
        {
            switch ((PtpConstants.CameraSupportType)supportType)
            {
                case PtpConstants.CameraSupportType.Unkown:
                    {
                        Ptp.Log(LogError, "Camera not supported", 116, "OnSessionLoaded");
                        ImageService.ShowError("Unknown camera make");
                        Messenger.Default.Send(ConnectionStatus.ConnectionStatusUnknown, ResourceStrings.eii(4538));
                        break;
                    }

                case PtpConstants.CameraSupportType.NotDetected:
                    {
                        Ptp.Log(LogError, "Connected device is not a camera", 123, "OnSessionLoaded");
                        ImageService.ShowError("Connected device is not a camera");
                        Messenger.Default.Send(ConnectionStatus.ConnectionStatusUnknown, ResourceStrings.eii(4538));
                        break;
                    }

                default:
                    {
                        SessionStarted();
                        break;
                    }
            }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Guards both session lists and their files, so RecordSessionObject, ProcessSaveFiles and
        /// DeleteSaveFiles never interleave.
        /// </summary>
        private readonly object _sessionObjectsLock = new object();
        /// <summary>
        /// Static. Set after a tap focus that the callback accepts, and cleared by StopFocus, by a
        /// new tap's stop step and by StartSession.
        /// </summary>
        private static bool _focusInProgress;

        /// <summary>
        /// Null is ignored. Objects with id uint.MaxValue or MultipleObjectsId are stored by file
        /// name and others by id, and the whole list is rewritten to its temp file on each
        /// addition. A name-type object with no file name is dropped.
        /// </summary>
        private void RecordSessionObject(PtpObjectInfo objectInfo)
        {
            if (objectInfo == null)
            {
                return;
            }
            lock (_sessionObjectsLock)
            {
                if (objectInfo.ObjectId == uint.MaxValue || objectInfo.ObjectId == MultipleObjectsId)
                {
                    if (!string.IsNullOrEmpty(objectInfo.FileName))
                    {
                        if (_sessionObjectPaths == null)
                        {
                            _sessionObjectPaths = new List<string>();
                        }
                        _sessionObjectPaths.Add(objectInfo.FileName);
                        WriteSessionObjectPaths();
                    }
                }
                else
                {
                    if (_sessionObjectIds == null)
                    {
                        _sessionObjectIds = new List<uint>();
                    }
                    _sessionObjectIds.Add(objectInfo.ObjectId);
                    WriteSessionObjectIds();
                }
            }
        }

        /// <summary>
        /// Queues the resume check on the UI thread, because it may show a dialog.
        /// </summary>
        public void CheckSession()
        {
            DispatcherHelper.CheckBeginInvokeOnUI(ResumeSavedObjectsFile);
        }

        /// <summary>
        /// File.WriteAllLines replaces the file, so it holds the full list after each successful
        /// write. Errors such as a missing folder are swallowed and the in-memory list is kept.
        /// </summary>
        private void WriteSessionObjectPaths()
        {
            try
            {
                if (_sessionObjectPaths != null)
                {
                    File.WriteAllLines(_cameraSessionObjectPathsFilename, _sessionObjectPaths);
                }
            }
            catch
            {
                // oh well
            }
        }

        private void WriteSessionObjectIds()
        {
            try
            {
                if (_sessionObjectIds != null)
                {
                    // Ids are written in decimal, one per line, which matches the uint.Parse used
                    // when ProcessSaveFiles reads them back.
                    File.WriteAllLines(_cameraSessionSavedObjectsFilename, _sessionObjectIds.Select(id => id.ToString()).ToArray());
                }
            }
            catch
            {
                // oh well
            }
        }

        /// <summary>
        /// Offers to restore thumbnails from the previous session. The saved camera name and time
        /// are read, then overwritten with the current ones, before the decision. Restore happens
        /// only when the name matches, the saved time is under 6 hours old and a save file exists;
        /// AutoReconnect restores without asking. In every other case, on No, or on any exception,
        /// the save files are deleted.
        /// </summary>
        private async void ResumeSavedObjectsFile()
        {
            ButtonDialog reconnectDialog = new ButtonDialog("Do you want to try and reconnect to the last session?",
                "YES", "NO");

            try
            {
                string lastSessionName = Settings.LastSessionCamera;
                DateTime lastSessionDate = Settings.LastSessionTime;

                string cameraName = Ptp.GetCameraName();
                // Overwritten before the comparison, so the next check measures from this call
                // even if the restore fails.
                Settings.LastSessionTime = DateTime.Now;
                Settings.LastSessionCamera = cameraName;

                if (!string.IsNullOrEmpty(cameraName))
                {
                    TimeSpan? diff = DateTime.Now - lastSessionDate;

                    // TotalHours < 6 means a gap of 5 h 59 min passes and exactly 6 h does not. An
                    // empty camera name skips straight to deleting the files.
                    if (cameraName.Equals(lastSessionName) && diff.HasValue && diff.Value.TotalHours < 6 &&
                        (File.Exists(_cameraSessionObjectPathsFilename) || File.Exists(_cameraSessionSavedObjectsFilename)))
                    {
                        if (Settings.AutoReconnect)
                        {
                            RestoreSavedObjects();
                        }
                        else
                        {
                            object result = await DialogHost.Show(reconnectDialog, "RootDialog");

                            if (!(bool)result)
                            {
                                DeleteSaveFiles();
                            }
                            else
                            {
                                RestoreSavedObjects();
                            }
                        }

                        return;
                    }
                }
            }
            catch
            {
                DeleteSaveFiles();
                return;
            }

            DeleteSaveFiles();
        }

        /// <summary>
        /// Any status other than ResponseOk from ProcessSaveFiles shows one generic error.
        /// </summary>
        private void RestoreSavedObjects()
        {
            BusyRunner.Run(ProcessSaveFiles, result =>
            {
                if (result != ResponseOk)
                {
                    ImageService.ShowError(ResourceStrings.eii(11118));
                }
            }, ResourceStrings.eii(10452), false);
        }

        /// <summary>
        /// Runs on a worker under _sessionObjectsLock. For two manufacturers it reads the path file
        /// and the camera's file names; for others, the id file and the current object handles.
        /// Each saved object still on the camera has its thumbnail fetched and broadcast with
        /// autoView false. The first thumbnail failure ends the loop with ResultFailed. The loaded
        /// list becomes the live session list, so new objects are added to it.
        /// </summary>
        private int ProcessSaveFiles()
        {
            lock (_sessionObjectsLock)
            {
                _sessionObjectPaths = null;
                _sessionObjectIds = null;
                List<string> allRecentImages = null;
                List<uint> currentDeviceHandles = null;
                try
                {
                    if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony ||
                        Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm)
                    {
                        // A missing file, an unreadable file or a non-numeric id throws and is
                        // returned as ResultFailed.
                        _sessionObjectPaths = new List<string>(File.ReadAllLines(_cameraSessionObjectPathsFilename));
                        allRecentImages = Ptp.SdGetAllFileNames();
                    }
                    else
                    {
                        _sessionObjectIds =
                            new List<uint>(File.ReadAllLines(_cameraSessionSavedObjectsFilename).Select(uint.Parse));

                        if (Ptp.GetObjectHandles(out currentDeviceHandles) != ResponseOk || currentDeviceHandles == null)
                        {
                            return ResultFailed;
                        }
                    }
                }
                catch
                {
                    return ResultFailed;
                }

                int count;
                // Object ids take precedence when both lists exist, but only one list is ever
                // loaded here.
                if (_sessionObjectIds != null)
                {
                    // Only one list is loaded above, so count comes from whichever exists. If
                    // neither does, the method fails.
                    count = _sessionObjectIds.Count;
                }
                else if (_sessionObjectPaths != null)
                {
                    count = _sessionObjectPaths.Count;
                }
                else
                {
                    return ResultFailed;
                }

                Ptp.Log(LogVerbose, $"Checking {count} saved images", 1784, "CheckSavedImageFiles");
                for (int i = 0; i < count; ++i)
                {
                    PtpObjectInfoStruct objectStruct = new PtpObjectInfoStruct();
                    PtpObjectInfo objectInfo = null;
                    if (_sessionObjectPaths != null)
                    {
                        string fn = _sessionObjectPaths[i];

                        // A path that is not in the camera's current list is skipped, and a null
                        // list skips every path.
                        if (allRecentImages?.Contains(fn) != true)
                        {
                            continue;
                        }

                        objectStruct.objectId = uint.MaxValue;
                        objectStruct.fileName = fn;
                        // fileNameLength is the character count plus one; for example, "A.JPG"
                        // gives 6.
                        objectStruct.fileNameLength = (ushort)(fn.Length + 1);

                        objectInfo = PtpCache.GetObjectInfo(objectStruct);
                    }
                    else
                    {
                        uint oid = _sessionObjectIds[i];

                        int j;
                        // Linear search, so n saved ids cost up to n times the handle count in
                        // comparisons. An id no longer on the camera is skipped.
                        for (j = 0; j < currentDeviceHandles.Count; ++j)
                        {
                            if (oid == currentDeviceHandles[j])
                            {
                                objectStruct.objectId = oid;
                                objectInfo = PtpCache.GetObjectInfo(objectStruct);
                                break;
                            }
                        }

                        // j reaching Count means no handle matched.
                        if (j >= currentDeviceHandles.Count || objectInfo == null)
                        {
                            continue;
                        }
                    }

                    // One failed thumbnail ends the whole restore, and thumbnails already sent
                    // stay with listeners.
                    if (ImageService.GetThumbnail(ref objectInfo, out byte[] data, false) != ResponseOk)
                    {
                        return ResultFailed;
                    }

                    Messenger.Default.Send(new Tuple<PtpObjectInfo, byte[], bool>(objectInfo, data, false),
                        ResourceStrings.eii(8367));
                }

                return ResponseOk;
            }
        }

        /// <summary>
        /// Clears both lists and deletes both files. Each delete sits in its own catch, so one IO
        /// error does not stop the other.
        /// </summary>
        private void DeleteSaveFiles()
        {
            lock (_sessionObjectsLock)
            {
                _sessionObjectIds = null;
                _sessionObjectPaths = null;
                try
                {
                    File.Delete(_cameraSessionObjectPathsFilename);
                }
                catch
                {
                    // oh well
                }
                _sessionObjectIds = null;
                try
                {
                    File.Delete(_cameraSessionSavedObjectsFilename);
                }
                catch
                {
                    // oh well
                }
            }
        }

        #endregion

        #region Model

        /// <summary>
        /// For this manufacturer, property 0x5008 is read live and divided by 100 with integer
        /// division, e.g. 5050 gives 50. If the read fails, and for other makes, the cached
        /// _focalLength is returned.
        /// </summary>
        public static uint FocalLength()
        {
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
            {
                PtpProperty fl = Ptp.GetProperty(0x5008, false);
                if (fl != null)
                {
                    return fl.IntValue / 100;
                }
            }
            return _focalLength;
        }

        /// <summary>
        /// Reads the lens value on a background thread and stores it directly, without the
        /// FocalLengthUpdatedKey broadcast that UpdateFocalLength sends. A failed read leaves the
        /// cached value.
        /// </summary>
        public static void GetFujiFocalLength()
        {
            new Thread(ReadFujiFocalLength) { IsBackground = true }.Start();

            void ReadFujiFocalLength()
            {
                ushort value = 0;
                if (Ptp.FujiGetLensFocalLength(ref value) == ResponseOk)
                {
                    _focalLength = value;
                }
            }
        }

        /// <summary>
        /// Gets the focal length by shooting a frame. Ptp_ObjectAdded diverts the resulting object
        /// to DownloadFocalLengthImage, which reads the EXIF value, deletes the frame and calls
        /// UpdateFocalLength. The call does nothing for other manufacturers.
        /// </summary>
        public static void TakeImageForFocalLength()
        {
            if (Ptp.CameraManufacturer != CameraManufacturerValues.Selnevel)
            {
                return;
            }
            BusyRunner.Run(CaptureFocalImage, OnFocalImageCaptured, ResourceStrings.eii(10433), false);

            int CaptureFocalImage()
            {
                // A focus mode other than FocusModeAuto is switched to auto for the capture and
                // restored right after the capture call, whatever its result.
                int focusMode = Ptp.FocusMode();
                if (focusMode != FocusModeAuto)
                {
                    Ptp.SetFocusMode(FocusModeAuto, false);
                }
                // Raised before the capture starts, so the object event cannot arrive before the
                // flag is set.
                _forceFocalGrab = true;
                ushort result = Ptp.EosInitiateImageCapture(true);
                if (focusMode != FocusModeAuto)
                {
                    // return focus mode to manual
                    Ptp.SetFocusMode(focusMode, false);
                }
                return result;
            }

            void OnFocalImageCaptured(int result)
            {
                if (result != ResponseOk)
                {
                    ImageService.ShowPtpError("Could not initiate shooting", (ushort)result);
                }
            }
        }
        #endregion
    }
}
