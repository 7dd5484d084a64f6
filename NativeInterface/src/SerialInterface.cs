/*
 * Wraps Cdecl exports of Ptp.dll for a serial link that authenticates, moves a tripod in a
 * direction (optionally for a duration), triggers the shutter, reads tripod battery and sets
 * tripod speed. Each public method converts its managed arguments to the native types and turns
 * the native byte result into a bool, with any nonzero value meaning success. GetTripodBattery is
 * the exception and returns the native value unchanged. Authenticate gets two 16-byte buffers from
 * native code, joins them and sends them back, succeeding only when the reply equals
 * Ptp.PTP_RC_OK.
 */
using System;
using System.Runtime.InteropServices;


namespace NativeInterface
{
    public static class SerialInterface
    {
        [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern byte Serial_GetAuthentication(IntPtr cipherText, IntPtr plainText);

        [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern ushort Serial_SendAuthentication(byte[] cipherText, uint cipherTextLength);

        [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern byte Serial_SendMoveTripod(byte direction);

        [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern byte Serial_SendMoveTripodDuration(byte direction, uint duration);

        [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern byte Serial_SendShutterCapture(uint millisecondDuration);

        [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern uint Serial_GetTripodBattery();

        [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern byte Serial_SendTripodSpeed(ushort speed);

        /// <summary>
        /// Returns false if the native fetch does not return exactly 1, if the send reply differs
        /// from PTP_RC_OK, or if any exception is thrown, which is logged as an error.
        /// </summary>
        public static bool Authenticate()
        {
            try
            {
                IntPtr plainTextGlobal = Marshal.AllocHGlobal(16);
                IntPtr cipherTextGlobal = Marshal.AllocHGlobal(16);

                // The native call takes the cipher buffer first and the plain buffer second; each
                // buffer here is 16 bytes.
                if (Serial_GetAuthentication(cipherTextGlobal, plainTextGlobal) != 1)
                    return false;

                byte[] plainTextLocal = new byte[16];
                byte[] cipherTextLocal = new byte[16];

                Marshal.Copy(plainTextGlobal, plainTextLocal, 0, plainTextLocal.Length);
                Marshal.Copy(cipherTextGlobal, cipherTextLocal, 0, cipherTextLocal.Length);


                // Plain text is passed to Combine first and cipher text second, and the resulting
                // array's length is sent with it.
                byte[] authKey = ByteUtil.Combine(plainTextLocal, cipherTextLocal);

                return Serial_SendAuthentication(authKey, (uint)authKey.Length) ==
                       Ptp.PTP_RC_OK;
            }
            catch (Exception ex)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, ex.Message, 49, "SerialInterface.cs");
            }
            return false;
        }

        public static bool SendMoveTripod(TripodDirection direction)
        {
            // Convert.ToByte throws OverflowException when the enum's underlying value is outside
            // 0 to 255.
            return Serial_SendMoveTripod(Convert.ToByte(direction)) > 0;
        }

        public static bool SendMoveTripod(TripodDirection direction, uint duration)
        {
            // The duration is passed to native code unchanged; its unit is not stated here.
            return Serial_SendMoveTripodDuration(Convert.ToByte(direction), duration) > 0;
        }

        public static bool SendShutterCapture(uint millisecondDuration)
        {
            return Serial_SendShutterCapture(millisecondDuration) > 0;
        }

        public static uint GetTripodBattery()
        {
            return Serial_GetTripodBattery();
        }

        public static bool SetTripodSpeed(ushort speed)
        {
            return Serial_SendTripodSpeed(speed) > 0;
        }
    }
}
