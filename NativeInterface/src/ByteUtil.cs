/*
 * Joins two byte arrays into a new one: lengths 3 and 2 give 5 bytes, with the second's at indices
 * 3 and 4.
 */
using System;

namespace NativeInterface
{
    public static class ByteUtil
    {
        public static byte[] Combine(byte[] first, byte[] second)
        {
            byte[] result = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, result, 0, first.Length);
            Buffer.BlockCopy(second, 0, result, first.Length, second.Length);
            return result;
        }
    }
}
