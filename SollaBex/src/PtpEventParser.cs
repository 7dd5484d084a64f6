/*
 * Decodes one event packet from a native buffer and turns recognized events into Messenger
 * messages or log entries. It reads a little-endian 32-bit length and a type byte XORed with 0xF0,
 * then branches on the type. Type 0x0C is read and ignored; type 0x07 holds a count byte and a
 * 16-bit event code dispatched to focus, remote-status or session messages; type 0x0D holds a
 * remote power response. Length checks guard only the sub-branches that read payload fields.
 */
using NativeInterface;
using SollaBex.Resx.Localized;
using GalaSoft.MvvmLight.Messaging;
using System;

class PtpEventParser
{
    public static unsafe void ParsePacket(IntPtr data)
    {
        if (data == IntPtr.Zero)
        {
            return;
        }

        int index = 0;
        byte* buffer = (byte*)data;
        // Little-endian assembly, so the first four bytes 10 00 00 00 give a length of 16.
        int length = (0xFF & buffer[index + 3]) << 24 | (0xFF & buffer[index + 2]) << 16 | (0xFF & buffer[index + 1]) << 8 | (0xFF & buffer[index]);
        index += 4;
        byte msgType = buffer[index++];
        // The type byte arrives XORed with 0xF0, so a raw 0xF7 becomes 0x07.
        msgType ^= 0xF0;
        // Type 0x0C reads a second length field and returns without acting on it.
        if (msgType == 0x0C && length > 10)
        {
            length = (0xFF & buffer[index + 3]) << 24 | (0xFF & buffer[index + 2]) << 16 | (0xFF & buffer[index + 1]) << 8 | (0xFF & buffer[index]);
            index += 4;

            return;
        }
        else if (msgType == 0x07 && length > 9)
        {
            // In type 0x07 the count is at offset 5, the event code at offsets 6 to 7, and four
            // skipped bytes at 8 to 11.
            byte eventCount = buffer[index];
            index += 1;

            ushort eventCode = (ushort)((0xFF & buffer[index + 1]) << 8 | (0xFF & buffer[index + 0]));
            index += 2;

            // Payload reads below start at index 12.
            index += 4;

            Ptp.Log(Ptp.LOG_LEVEL_TRACE, string.Format(Resources.SybeRelSessionStarted, eventCount, eventCode),
            85,
            Resources.SybeRelDeviceEvent);

            if (eventCode == 0xFF40)
            {
                // Bit 0 is tested before bit 1, so a count with both bits set takes only the focus
                // branch.
                if ((eventCount & 0x01) > 0)
                {
                    // With index at 12, this requires length to be at least 28, covering reads up
                    // to offset 27.
                    if (length < index + 16)
                    {
                        return;
                    }

                    ushort eventType1 = (ushort)((0xFF & buffer[index + 1]) << 8 | (0xFF & buffer[index + 0]));

                    ushort eventType2 = (ushort)((0xFF & buffer[index + 15]) << 8 | (0xFF & buffer[index + 14]));
                    // The float comes from offsets 18 to 21 through BitConverter, which uses the
                    // machine's byte order.
                    float eventFocusWhether = BitConverter.ToSingle(new byte[] { buffer[index + 6], buffer[index + 7], buffer[index + 8], buffer[index + 9] }, 0);
                    // The tuple puts the second type first, then the first type, then the float.
                    Messenger.Default.Send(new Tuple<ushort, ushort, float>(eventType2, eventType1, eventFocusWhether), MessageKeys.FocusChangedKey);

                    return;
                }
                else if ((eventCount & 0x02) > 0)
                {
                    // Requires length to be at least 33, covering reads up to offset 32.
                    if (length < index + 21)
                    {
                        return;
                    }

                    ushort remoteCameraChangeCode = (ushort)((0xFF & buffer[index + 13]) << 8 | (0xFF & buffer[index + 12]));
                    ushort changedCameraRemoteStatus = (ushort)((0xFF & buffer[index + 20]) << 8 | (0xFF & buffer[index + 19]));

                    Messenger.Default.Send(new Tuple<ushort, ushort>(changedCameraRemoteStatus, remoteCameraChangeCode), MessageKeys.HasFocusKey);

                    return;
                }

                return;
            }
            else if (eventCode == 0xFF42)
            {
                Ptp.Log(Ptp.LOG_LEVEL_INFO, Resources.CaptureCompleteEvent,
            108,
            Resources.SybeRelDeviceEvent);

                // Both capture-complete and close-session send 0 on the session-started token.
                Messenger.Default.Send(0, Resources.sessionStartedRegistration);
                return;

            }
            else if (eventCode == 0xFF43)
            {
                Ptp.Log(Ptp.LOG_LEVEL_INFO, Resources.CloseSessionEvent,
            113,
            Resources.SybeRelDeviceEvent);

                Messenger.Default.Send(0, Resources.sessionStartedRegistration);
                return;

            }

            // An unrecognized event code is logged, shown as an error, and still sends 0 on the
            // session-started token.
            Ptp.Log(Ptp.LOG_LEVEL_INFO, Resources.EventNotProcessed,
            118,
            Resources.SybeRelDeviceEvent);

            ImageService.ShowError(Resources.unknownSessionEvent);

            Messenger.Default.Send(0, Resources.sessionStartedRegistration);

            return;
        }

        // Not an else-if, but every 0x07 and 0x0C path above returns, so only other types reach
        // here.
        if (msgType == 0x0D && length > 9)
        {
            // Skips four bytes after the type, which puts the count at offset 9 and the remote
            // code at offsets 10 to 11.
            index += 4;

            byte eventCount = buffer[index];
            index += 1;

            if (eventCount == 0xFE) // uint16 (remote code)
            {
                // Index is 10 here, so at least 12 bytes of length are required.
                if (length < index + 2)
                {
                    return;
                }

                ushort remoteCode = (ushort)((0xFF & buffer[index + 1]) << 8 | (0xFF & buffer[index + 0]));

                Ptp.Log(Ptp.LOG_LEVEL_INFO, string.Format(Resources.RemoteCodeReceived, remoteCode),
                134,
                Resources.SybeRelDeviceEvent);

                // The OK code sends powered-on true and 0xFF16 sends false. Any other code shows
                // an error and sends nothing.
                if (remoteCode == Ptp.PTP_RC_OK)
                {
                    Messenger.Default.Send(true, Resources.cameraPowerStateRegistration);
                }
                else if (remoteCode == 0xFF16)
                {
                    Messenger.Default.Send(false, Resources.cameraPowerStateRegistration);
                }
                else
                {
                    ImageService.ShowError(Resources.unsupportedDevicePropertRemote);
                }
                return;
            }

            // Any count other than 0xFE is only logged.
            Ptp.Log(Ptp.LOG_LEVEL_ERROR, string.Format(Resources.unsupportedDeviceProperty, eventCount),
            151,
            Resources.SybeRelDeviceEvent);

            return;
        }
    }
}
