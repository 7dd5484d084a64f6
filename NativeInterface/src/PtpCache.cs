/*
 * Exposes a native object cache through static methods that forward to C exports of Ptp.dll, each
 * keyed by a PtpObjectInfoStruct describing one object. A native byte result counts as success
 * when it is greater than zero. Native string pointers become managed strings through
 * PtrToStringAnsi. A native thumbnail buffer is copied into a managed array and then handed to
 * Ptp.NativeFreePointer. ClearCache pairs a wipe of the cache folder on disk with a wipe of the
 * native in-memory state, and runs the second step only after the first succeeds.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeInterface
{
    public class PtpCache
    {
        /// <summary>
        /// No CharSet is given on these imports, so every string parameter below is marshalled with
        /// the default ANSI conversion.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "PtpCache_SetCacheLocation", CallingConvention = CallingConvention.Cdecl)]
        static extern void PtpCache_SetCacheLocation(string cachePath, string imagePath);

        [DllImport("Ptp.dll", EntryPoint = "PtpCache_SetOptionalImageDirectory", CallingConvention = CallingConvention.Cdecl)]
        static extern void PtpCache_SetOptionalImageDirectory(string imagePath);

        [DllImport("Ptp.dll", EntryPoint = "PtpCache_WipeCacheMemory", CallingConvention = CallingConvention.Cdecl)]
        static extern void PtpCache_WipeCacheMemory();

        /// <summary>
        /// The prepend flag crosses the boundary as a byte rather than a bool, and
        /// SetCacheCustomPrefix supplies 0 or 1.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "PtpCache_SetCacheCustomPrefix", CallingConvention = CallingConvention.Cdecl)]
        static extern void PtpCache_SetCacheCustomPrefix(string prefix, byte prepend);

        /// <summary>
        /// The byte results of these imports are read by the wrappers as success when greater than
        /// zero, so any nonzero value counts.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "PtpCache_AddObjectInfoToCache", CallingConvention = CallingConvention.Cdecl)]
        static extern byte PtpCache_AddObjectInfoToCache(ref PtpObjectInfoStruct objectInfo);

        /// <summary>
        /// The second argument is a buffer the caller allocates and the native side writes the
        /// serialized object into; no size is passed with it.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "PtpCache_GetObjectInfo", CallingConvention = CallingConvention.Cdecl)]
        static extern byte PtpCache_GetObjectInfo(ref PtpObjectInfoStruct objectInfo, IntPtr serializedPtpObject);

        /// <summary>
        /// On success the native side returns its own buffer and length through the out parameters,
        /// and GetThumbnail releases that buffer after copying it.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "PtpCache_GetThumbnail", CallingConvention = CallingConvention.Cdecl)]
        static extern byte PtpCache_GetThumbnail(ref PtpObjectInfoStruct objectInfo, out IntPtr thumbnailData, out uint thumbnailSize);

        /// <summary>
        /// Returns a pointer to an ANSI path string, or a zero pointer when nothing was stored.
        /// </summary>
        [DllImport("Ptp.dll", EntryPoint = "PtpCache_AddImageToCache", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr PtpCache_AddImageToCache(ref PtpObjectInfoStruct objectInfo, byte[] imageData, uint imageSize);

        [DllImport("Ptp.dll", EntryPoint = "PtpCache_AddExtractedToCache", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr PtpCache_AddExtractedToCache(ref PtpObjectInfoStruct objectInfo, IntPtr extractedPath, byte[] extractedData, uint extractedSize);

        [DllImport("Ptp.dll", EntryPoint = "PtpCache_AddThumbnailToCache", CallingConvention = CallingConvention.Cdecl)]
        static extern byte PtpCache_AddThumbnailToCache(ref PtpObjectInfoStruct objectInfo, byte[] thumbnailData, uint thumbnailSize);

        [DllImport("Ptp.dll", EntryPoint = "PtpCache_LoadObjectInfoFromFile", CallingConvention = CallingConvention.Cdecl)]
        static extern byte PtpCache_LoadObjectInfoFromFile(String fullPath, ref PtpObjectInfoStruct objectInfoStruct);

        [DllImport("Ptp.dll", EntryPoint = "PtpCache_DeleteObject", CallingConvention = CallingConvention.Cdecl)]
        static extern byte PtpCache_DeleteObject(ref PtpObjectInfoStruct objectInfoStruct);

        public static void SetLocation(String cachePath, String imagePath)
        {
            PtpCache_SetCacheLocation(cachePath, imagePath);
        }

        public static void SetImageDirectory(String imagePath)
        {
            PtpCache_SetOptionalImageDirectory(imagePath);
        }

        /// <summary>
        /// Deletes the folder recursively and recreates it, so an empty folder exists afterwards.
        /// If either step throws, for example because the folder does not exist, a warning is
        /// logged and the native wipe is skipped, which leaves the in-memory state untouched.
        /// </summary>
        public static void ClearCache(string cachePath)
        {
            try
            {
                System.IO.Directory.Delete(cachePath, true);
                System.IO.Directory.CreateDirectory(cachePath);
            }
            catch (Exception ex)
            {
                Ptp.Log(Ptp.LOG_LEVEL_WARNING, "Error clearing cache " + cachePath + ": " + ex.Message);
                return;
            }
            PtpCache_WipeCacheMemory();
        }

        // the tag is added before or after the cache file name
        public static void SetCacheCustomPrefix(String prefix, bool prepend)
        {
            // Convert.ToByte maps true to 1 and false to 0 for the native flag.
            PtpCache_SetCacheCustomPrefix(prefix, Convert.ToByte(prepend));
        }

        public static bool AddObjectInfoToCache(ref PtpObjectInfoStruct objectInfo)
        {
            return PtpCache_AddObjectInfoToCache(ref objectInfo) > 0;
        }

        /// <summary>
        /// The struct arrives by value, so the ref passed below points at this method's copy, and
        /// any change the native call makes never reaches the caller.
        /// </summary>
        public static PtpObjectInfo GetObjectInfo(PtpObjectInfoStruct objectInfo)
        {
            // The native call is given exactly 1024 bytes to write into.
            IntPtr serializedPtpObject = Marshal.AllocHGlobal(1024);
            PtpObjectInfo deserializedObject = null;

            try
            {
                if (PtpCache_GetObjectInfo(ref objectInfo, serializedPtpObject) > 0)
                {
                    // The buffer is freed in finally once this method returns, so the constructor
                    // must copy what it needs rather than keep the pointer.
                    deserializedObject = new PtpObjectInfo(serializedPtpObject);
                }
                return deserializedObject;
            }
            catch (Exception ex)
            {
                Ptp.Log(Ptp.LOG_LEVEL_WARNING, "Error loading object metadata: " + ex.Message);
                // Null is returned both when the native lookup fails and when deserializing
                // throws, so callers cannot tell the two apart.
                return null;
            }
            finally
            {
                Marshal.FreeHGlobal(serializedPtpObject);
            }
        }

        public static byte[] GetThumbnail(ref PtpObjectInfoStruct objectInfo)
        {
            byte[] returnData = null;

            // Returns null when the native lookup fails. A size of zero yields an empty array, and
            // the pointer is still freed.
            if (PtpCache_GetThumbnail(ref objectInfo, out IntPtr thumbnailPtr, out uint thumbnailSize) > 0)
            {
                // The uint size is cast to int, so a size above int.MaxValue becomes negative and
                // the array allocation throws.
                returnData = new byte[(int)thumbnailSize];
                Marshal.Copy(thumbnailPtr, returnData, 0, returnData.Length);
                Ptp.NativeFreePointer(thumbnailPtr);
            }

            return returnData;
        }

        public static String AddImageToCache(PtpObjectInfoStruct objectInfo, byte[] imageData)
        {
            // A null imageData throws at .Length before the native call is made. Null is returned
            // when the native side gives back a zero pointer.
            IntPtr path = PtpCache_AddImageToCache(ref objectInfo, imageData, (uint)imageData.Length);

            if (path == IntPtr.Zero)
                return null;

            return Marshal.PtrToStringAnsi(path);
        }

        public static String AddExtractedImageToCache(PtpObjectInfoStruct objectInfo, byte[] imageData)
        {
            // IntPtr.Zero is passed for the extracted path, so the caller never supplies one here.
            IntPtr path = PtpCache_AddExtractedToCache(ref objectInfo, IntPtr.Zero, imageData, (uint)imageData.Length);

            if (path == IntPtr.Zero)
                return null;

            return Marshal.PtrToStringAnsi(path);
        }
        public static bool AddThumbnailToCache(PtpObjectInfoStruct objectInfo, byte[] thumbnailData)
        {
            return PtpCache_AddThumbnailToCache(ref objectInfo, thumbnailData, (uint)thumbnailData.Length) > 0;
        }

        /// <summary>
        /// The native call fills objectInfoStruct in place through the ref, and the result reports
        /// whether the file could be read.
        /// </summary>
        public static bool LoadObjectInfoFromFile(String fullPath, ref PtpObjectInfoStruct objectInfoStruct)
        {
            return PtpCache_LoadObjectInfoFromFile(fullPath, ref objectInfoStruct) > 0;
        }

        public static bool DeleteObject(ref PtpObjectInfoStruct objectInfoStruct)
        {
            return PtpCache_DeleteObject(ref objectInfoStruct) > 0;
        }
    }
}
