/*
 * Wraps SybeRel and camera operations as static calls built on BusyRunner.Run, which takes a work
 * function returning a code, a completion callback given that code, a title and a flag. The
 * callbacks log, show errors through ImageService, or broadcast a ConnectionStatus on the
 * connection-status Messenger token. Shared state is the static ConnectionStatus, set to a
 * connecting value by the connect methods and read by SetSdTransfer, and the sVersion byte written
 * by RefreshFirmwareVersion and returned by FirmwareVersion.
 */
using NativeInterface;
using SollaBex.Resx.Localized;
using SollaBex.Utilities;
using GalaSoft.MvvmLight.Messaging;
using System;

namespace SollaBex.Model
{
    public class SybeRel
    {
        private SybeRel() { }
        /// <summary>
        /// Lazy creates the single instance on first access to Instance. The other members shown
        /// are static and do not use it.
        /// </summary>
        private static readonly Lazy<SybeRel> instance = new Lazy<SybeRel>(() => new SybeRel());
        public static SybeRel Instance { get { return instance.Value; } }

        /// <summary>
        /// Starts disconnected. SetSdTransfer talks to the device only while this is
        /// CameraConnected or SybeRelConnected.
        /// </summary>
        public static ConnectionStatus ConnectionStatus { get; set; } = ConnectionStatus.ConnectionSybeRelDisconnected;

        public static void ConnectToServer()
        {
            Ptp.Log(Ptp.LOG_LEVEL_INFO, Resources.CameraLogging, 29, Resources.CameraLogging);

            // Set before the work starts, so readers see Connecting while the request is pending.
            // The outcome is only broadcast as a message and is not written back to this property
            // here.
            ConnectionStatus = ConnectionStatus.ConnectionSybeRelConnecting;
            BusyRunner.Run(() =>
            {
                // Maps Connect's bool to 1 or 0, because the completion callback receives an int.
                // A result of 0 is reported as disconnected.
                if (!CameraCommands.Connect())
                {
                    return 0;
                }

                return 1;
            },
            (int result) =>
            {
                if (result == 0)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_WARNING, Resources.SybeRelConnectionFailed, 39, Resources.CameraLogging);

                    Messenger.Default.Send(ConnectionStatus.ConnectionSybeRelDisconnected, Resources.sybeRelConnectionStatusRegistration);
                }
                else
                {
                    Messenger.Default.Send(ConnectionStatus.ConnectionSybeRelConnected, Resources.sybeRelConnectionStatusRegistration);
                }
            }, Resources.SybeRelFirmwareVersionCheckGet, false);
        }

        public static void ConnectToCamera(string title = null)
        {
            Ptp.Log(Ptp.LOG_LEVEL_INFO, Resources.CameraConnecting, 52, Resources.CameraConnectionLogging);
            ConnectionStatus = ConnectionStatus.ConnectionCameraConnecting;

            // A null or empty title falls back to the localized default.
            if (string.IsNullOrEmpty(title))
            {
                title = Resources.connectToCamera;
            }

            // This captured local carries the connected state out of the work lambda, since only
            // pCode reaches the callback.
            bool isCameraConnected = false;

            BusyRunner.Run(() =>
            {
                byte state = 0;
                ushort pCode = CameraCommands.GetCameraConnectedState(ref state);
                isCameraConnected = state != 0;
                return pCode;
            },
            (result) =>
            {
                // Any non-OK PTP code is reported as SybeRel disconnected, whatever state was
                // read.
                if (result != Ptp.PTP_RC_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_WARNING, Resources.CameraConnectionFailed, 70, Resources.CameraConnectionLogging);
                    Messenger.Default.Send(ConnectionStatus.ConnectionSybeRelDisconnected, Resources.sybeRelConnectionStatusRegistration);

                    return;
                }

                // A nonzero state byte reports the camera as connected. Zero reports only the
                // SybeRel as connected.
                if (isCameraConnected)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_INFO, Resources.CameraSonySDIOConnectionMessage, 75, Resources.CameraConnectionLogging);
                    Messenger.Default.Send(ConnectionStatus.ConnectionCameraConnected, Resources.sybeRelConnectionStatusRegistration);
                }
                else
                {
                    Ptp.Log(Ptp.LOG_LEVEL_INFO, Resources.CameraPTPIPConnectionMessage, 80, Resources.CameraConnectionLogging);
                    Messenger.Default.Send(ConnectionStatus.ConnectionSybeRelConnected, Resources.sybeRelConnectionStatusRegistration);
                }
            }, title, false);
        }

        public static byte sVersion = 0;

        public static void RefreshFirmwareVersion()
        {
            sVersion = 0;
            var code = CameraCommands.GetHardwareVersion(out sVersion);
            // A failure is only logged, so FirmwareVersion then returns whatever the call left in
            // sVersion.
            if (code != Ptp.PTP_RC_OK)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, Resources.CameraFirmwareVersionFail, 93,
                    Resources.FirmwareVersionLogging);
            }
        }

        public static byte FirmwareVersion()
        {
            return sVersion;
        }

        public static void RefreshSharingCapabilities()
        {
            // The sharing flag is sent first, because a failure there clears SybeRelShareEnabled
            // before the live-view value is computed. For example, a rejected flag makes the next
            // line send false.
            SendSharingEnabledFlag();

            RefreshLiveViewSharing(Settings.SybeRelShareEnabled && Settings.ShareLiveView);
        }

        public static bool SendSharingEnabledFlag()
        {
            // On any non-OK code the setting is switched off and false is returned, so later
            // refreshes see sharing as disabled.
            var retVal = CameraCommands.SetSharing(Settings.SybeRelShareEnabled);
            if (retVal != Ptp.PTP_RC_OK)
            {
                Settings.SybeRelShareEnabled = false;
                return false;
            }

            return true;
        }

        public static void RefreshLiveViewSharing(bool shareLiveView)
        {
            // The mode value is chosen by manufacturer. Any other manufacturer returns without
            // sending anything.
            uint encodedSetting = 0;
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel)
            {
                encodedSetting = 37203;
            }
            else if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
            {
                encodedSetting = 37379;
            }
            else
            {
                return;
            }

            CameraCommands.SetLiveViewSharingMode(shareLiveView, encodedSetting);
        }

        public static void SaveCameraObjectToSdCard(PtpObjectInfo objectInfo)
        {
            // Pentax and Samsung cameras return at once with no message shown.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Pentax || Ptp.CameraManufacturer == CameraManufacturerValues.Samsung)
            {
                return;
            }

            BusyRunner.Run(() =>
            {
                PtpObjectInfoStruct info = objectInfo.ObjectStruct;
                // Rating, orientation and keywords on the object info are overwritten before the
                // save call.
                info.rating = 22;
                info.orientation = 11;
                info.keywords = Resources.userFilesCourseKeywords;
                return CameraCommands.SaveObjectFromCamera(info);
            },
            (result) =>
            {
                if (result != Ptp.PTP_RC_OK)
                {
                    ImageService.ShowError(Resources.SaveCameraObjectToSdCardSetObjectFail);
                }
            }, Resources.saveCameraObjectToSdCard, false);
        }

        public static void SetSdTransfer()
        {
            BusyRunner.Run(() =>
            {

                // The status is checked inside the work function. Any other status returns 2
                // without calling the camera, and since 2 is not the PTP OK response code, the
                // callback logs and shows the transfer error.
                if (ConnectionStatus == ConnectionStatus.ConnectionCameraConnected || ConnectionStatus == ConnectionStatus.ConnectionSybeRelConnected)
                {
                    return CameraCommands.SetTransferFlag(Settings.SdCardAutoTransfer, Settings.SdCardFilePrefix, Settings.SdCardKeywords);
                }
                else
                {
                    return 2;
                }
            },
            (result) =>
            {
                if (result != Ptp.PTP_RC_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_WARNING, Resources.SetSdTransferFail, 180, Resources.saveAndTransferLogging);
                    ImageService.ShowError(Resources.SetSdTransferFail);
                }

            }, Resources.setSdcardTransfer, false);
        }

        public static void SetLiveViewSharing()
        {

        }

        public static void SetFujiSaveRaws(bool saveRaws)
        {
            BusyRunner.Run(() =>
            {
                return CameraCommands.SetFujiRawSaving(saveRaws);
            },

            (result) =>
            {
                // A failed raw-saving request is logged and shown to the user, and nothing is
                // retried.
                if (result != Ptp.PTP_RC_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_WARNING, Resources.SetFujiSaveRawsFail, 202, Resources.FujiSaveRawsLogging);
                    ImageService.ShowError(Resources.SetFujiSaveRawsMessage);
                }
            }, Resources.setFujiSaveRaws, false);
        }


        public static void ShowSybeRelBatteryInfo()
        {
            // Created outside the lambda so the work fills it by ref and the callback reads the
            // filled values.
            BatteryInfoStruct info = new BatteryInfoStruct();
            BusyRunner.Run(() =>
            {
                return Ptp.GetSybeRelBatteryInfo(ref info);
            },
            (result) =>
            {
                if (result != Ptp.PTP_RC_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_WARNING, Resources.GetBatteryInfoFail, 220, Resources.CameraBatteryUpdated);
                    ImageService.ShowError(Resources.GetBatteryInfoFail);
                    return;
                }

                // The current is cast to Int16 so a raw 0xFFF6 displays as -10. The temperature is
                // divided by 10 before display. Environment.NewLine is the last format argument so
                // the resource text can place line breaks.
                ImageService.ShowInfo(string.Format(Resources.SybeRelBatteryInfo, info.voltage, info.fullAvailableCapacity, info.fullChargeCapacity, info.remainingCapacity, (Int16)info.averageCurrent, info.timeToEmpty, info.stateOfCharge, info.internalTemperature / 10, Environment.NewLine),
                       Resources.SybeRelBatteryMAHMessage);
            }, Resources.getSybeRelBatteryInfo, false);
        }
    }
}
