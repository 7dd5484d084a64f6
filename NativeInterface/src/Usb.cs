/*
 * Exposes the Ptp.dll USB connect call, passing the block flag as byte 1 or 0 and treating a
 * nonzero result as success.
 */
using System.Runtime.InteropServices;

namespace NativeInterface
{
    public static class Usb
    {
        [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern byte Usb_Connect(byte block);

        public static bool Connect(bool block)
        {
            return Usb_Connect(block ? (byte)1 : (byte)0) > 0;
        }
    }
}
