namespace NativeInterface
{
    public static class PtpErrors
    {
        /// <summary>Adds the camera's response code to a message, e.g. "... (0x2019)".</summary>
        public static string AppendErrorCode(string message, uint errorCode)
        {
            return string.Format("{0} (0x{1:X4})", message, errorCode);
        }
    }
}
