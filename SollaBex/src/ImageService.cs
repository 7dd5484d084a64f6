/*
 * Provides the static helpers behind image handling: cache and image-folder setup, user
 * notifications, saving a camera object to disk, fetching cached images and thumbnails,
 * visual-tree search, and deletion. A download runs on a BackgroundWorker. Its DoWork, progress
 * and completion handlers share the static worker, target path and busy overlay that StartDownload
 * sets, so only one download's state is held at a time. The download loop, the cache-path lookup
 * and the thumbnail fetch all take the same lock, so these three never overlap. The notification
 * helpers pass their messages to NotificationWindow on the UI thread through the dispatcher.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using NativeInterface;
using System.Timers;
using System.ComponentModel;
using System.Windows;
using SollaBex.Utilities;
using SollaBex.Views;
using System.Windows.Controls;
using SollaBex.ViewModel;
using System.Windows.Media;
using System.IO;
using System.Windows.Media.Converters;
using System.Threading;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using MaterialDesignThemes.Wpf;

class ImageService
{

    /// <summary>
    /// Set by InitializeCache to the system temp path plus a fixed subfolder name with a trailing
    /// backslash; null until then.
    /// </summary>
    public static string CacheDirectory;
    private static BackgroundWorker mGetObjectBackgroundWorker;
    private static Window mBusyWindow;
    private static BusyOverlayControl mBusyOverlay;
    private static string mGetObjectFullFilePath;
    /// <summary>
    /// Lock shared by GetObject, GetCachedImagePath and GetThumbnail, so a long download blocks
    /// cache and thumbnail requests until it finishes.
    /// </summary>
    private static object mLockObject = new object();

    /// <summary>
    /// Maps the EXIF orientation to a rotation in degrees: Degrees_270 gives 90, Degrees_180 gives
    /// 180, Degrees_90 gives 270, and any other value gives 0.
    /// </summary>
    public static int GetRotationDegrees (ExifOrientation imageOrientation)
    {
        switch (imageOrientation)
        {
            case ExifOrientation.Degrees_270:
                return 90;
            case ExifOrientation.Degrees_180:
                return 180;
            case ExifOrientation.Degrees_90:
                return 270;
            default:
                break;
        }
        return 0;
    }

    /// <summary>
    /// Creates the cache folder and the image folder if they are absent, then points PtpCache at
    /// both, applies the file-name prefix settings and trims old cache files. If either folder
    /// cannot be created, the error is logged and shown and the method returns before PtpCache is
    /// configured or trimmed.
    /// </summary>
    public static void InitializeCache()
    {
        // setup the temporary storage
        string sysTempFolderPath = Path.GetTempPath();
        // Path.GetTempPath already ends with a separator, so plain concatenation yields a valid
        // folder path.
        CacheDirectory = sysTempFolderPath + @"SybeRel\";

        if (!Directory.Exists(CacheDirectory))
        {
            try
            {
                Directory.CreateDirectory(CacheDirectory);
            }
            catch (Exception ex)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Error: could not create directory:" + CacheDirectory + ": " + ex.Message);
                ImageService.ShowError("Error: could not create directory:" + CacheDirectory + ": " + ex.Message);
                return;
            }
        }

        if (!Directory.Exists(Settings.FilePath))
        {
            try
            {
                Directory.CreateDirectory(Settings.FilePath);
            }
            catch (Exception ex)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Error: could not create directory:" + Settings.FilePath + ": " + ex.Message);
                ImageService.ShowError("Error: could not create directory:" + Settings.FilePath + ": " + ex.Message);
                return;
            }
        }
        PtpCache.SetLocation(CacheDirectory, Settings.FilePath);
        PtpCache.SetCacheCustomPrefix(Settings.FilePrefix, Settings.PrependFilePrefix);
        TrimCache (CacheDirectory);
    }

    /// <summary>
    /// Runs the same folder check as InitializeCache for the image folder alone, then updates
    /// PtpCache's image directory and prefix settings without touching the cache location or
    /// trimming. If the folder cannot be created, it returns early and leaves PtpCache unchanged.
    /// </summary>
    public static void ConfigureImageDirectory()
    {
        // Make sure directory is created before trying to write to it.
        if (!Directory.Exists(Settings.FilePath))
        {
            try
            {
                Directory.CreateDirectory(Settings.FilePath);
            }
            catch (Exception ex)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Error: could not create directory:" + Settings.FilePath + ": " + ex.Message);
                ImageService.ShowError("Error: could not create directory:" + Settings.FilePath + ": " + ex.Message);
                return;
            }
        }

        PtpCache.SetImageDirectory(Settings.FilePath);
        PtpCache.SetCacheCustomPrefix(Settings.FilePrefix, Settings.PrependFilePrefix);
    }

    /// <summary>
    /// Deletes the oldest files in path, ordered by creation time, so that at most maxCacheObjects
    /// remain. With 2005 files and the default of 2000, the loop runs for i = 0 to 4 and targets
    /// the five oldest; with 2000 or fewer the bound is zero or negative and nothing is deleted.
    /// </summary>
    public static void TrimCache(string path, int maxCacheObjects = 2000)
    {
        var dir = new DirectoryInfo(path);
        var sorted = dir.GetFiles().OrderBy(d => d.CreationTime).ToArray();

        for (int i = 0; i < sorted.Length - maxCacheObjects; i++)
        {
            PtpObjectInfoStruct poi = new PtpObjectInfoStruct();
            // Deletion goes through PtpCache using the object info read back from the file. A file
            // whose info cannot be loaded is left in place without a log entry, so it stays for
            // the next trim.
            bool ok = PtpCache.LoadObjectInfoFromFile(sorted[i].FullName, ref poi);
            if (ok && !PtpCache.DeleteObject(ref poi))
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, String.Format("Error: Cache object:{0} not deleted", sorted[i].FullName));
        }
    }

    /// <summary>
    /// Posts an error-type notification to the UI thread. Because caption is filled by
    /// CallerMemberName, a call made through ShowNotification gets the caption "ShowNotification"
    /// unless one is passed. persistent is passed negated as the last NotificationWindow argument.
    /// </summary>
    public static void DispatchNotification(string message, string footnote, [CallerMemberName] string caption = "", bool persistent = false)
    {
        DispatcherHelper.CheckBeginInvokeOnUI(
               () =>
               {
                       NotificationWindow.Show(caption, NotificationWindow.NotificationType.NotificationTypeError, message, "viewAllErrors", !persistent);
               });
    }

    public static void ShowNotification(string message, string footnote, bool alwaysShow)
    {
        DispatchNotification(message, footnote, persistent: alwaysShow);
    }

    public static void ShowNotificationSimple(string message, string footnote)
    {
        ShowNotification(message, footnote, false);
    }

    /// <summary>
    /// Appends the PTP error code to the message through PtpErrors before showing it as a
    /// non-persistent error.
    /// </summary>
    public static void ShowPtpError(string message, ushort error)
    {
        ShowNotification(PtpErrors.AppendErrorCode(message, error), string.Empty, false);
    }

    public static void ShowError(string message)
    {
        ShowNotification(message, string.Empty, false);
    }

    /// <summary>
    /// Unlike the error helpers, warnings use a fixed caption and the warning type, and ShowInfo
    /// uses the caller's title with the info type.
    /// </summary>
    public static void ShowWarning(string message)
    {
        DispatcherHelper.CheckBeginInvokeOnUI(
               () =>
               {
                   NotificationWindow.Show("viewAllErrors", NotificationWindow.NotificationType.NotificationTypeWarning, message, false);
               });
    }

    public static void ShowInfo(string message, string title)
    {
        DispatcherHelper.CheckBeginInvokeOnUI(
               () =>
               {
                   NotificationWindow.Show(title, NotificationWindow.NotificationType.NotificationTypeInfo, message, false);
               });
    }

    public static void ShowInfoMessage(string message)
    {
        ShowInfo(message, "");
    }

    /// <summary>
    /// Starts saving one camera object into Settings.FilePath under its own file name. It rejects
    /// unusable names, builds a new worker and wires its three handlers, stores the target path,
    /// and shows a busy overlay at progress 0 as a modal dialog. Only then does it start the
    /// worker, because GetObject reads the path and the overlay from the static fields.
    /// </summary>
    public static void StartDownload(PtpObjectInfo selectedImage)
    {
        Ptp.Log(Ptp.LOG_LEVEL_INFO, String.Format("Will attempt to get {0}", selectedImage.FileName));

        // The name must pass IsPlainFileName, so joining it to the image folder cannot yield an
        // empty name or a path outside that folder.
        if (!IsPlainFileName(selectedImage.FileName))
        {
            Ptp.Log(Ptp.LOG_LEVEL_ERROR, String.Format("Error: invalid object file name: {0}", selectedImage.FileName));
            ImageService.ShowError(String.Format("Error: invalid object file name: {0}", selectedImage.FileName));
            return;
        }

        mGetObjectBackgroundWorker = new BackgroundWorker();
        mGetObjectBackgroundWorker.WorkerReportsProgress = true;
        mGetObjectBackgroundWorker.DoWork += GetObject;
        mGetObjectBackgroundWorker.ProgressChanged += GetObjectProgressChanged;
        mGetObjectBackgroundWorker.RunWorkerCompleted += GetObjectCompleted;

        mGetObjectFullFilePath = Settings.FilePath + Path.DirectorySeparatorChar + selectedImage.FileName;

        mBusyWindow = BusyRunner.FindOwnerWindow();
        mBusyOverlay = new BusyOverlayControl(String.Format("Saving {0}", selectedImage.FileName), true);
        mBusyOverlay.Width = 300;
        mBusyOverlay.UpdateProgress(0);

        // place BusyOverlay into the DialogHoster.Dialog - special container for running in a modal fashion.
        var dialogHost = BusyRunner.FindOwnerWindow().Content as DialogHost;
        // If the window content is not a DialogHost, the overlay is never shown but the download
        // still runs. Any exception from DialogHost.Show is swallowed, so the download proceeds
        // without a visible overlay.
        if (dialogHost != null)
        {
            mBusyOverlay.DialogHost = dialogHost;
            try { DialogHost.Show(mBusyOverlay, dialogHost.Identifier); } catch { }
        }

        mGetObjectBackgroundWorker.RunWorkerAsync(selectedImage);
    }

    /// <summary>
    /// True only for a non-empty name that contains no character from Path.GetInvalidFileNameChars
    /// and is not "." or "..". Because that character set includes the directory separators, a
    /// passing name has no folder part.
    /// </summary>
    private static bool IsPlainFileName(string name)
    {
        return !String.IsNullOrEmpty(name)
            && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && name != "."
            && name != "..";
    }

    /// <summary>
    /// Runs after GetObject returns, by which point its finally block has closed the output file,
    /// so the partial file of a cancelled download can be deleted here. A failed delete is only
    /// logged. The dialog is closed in every case.
    /// </summary>
    private static void GetObjectCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        if (e.Cancelled)
        {
            Ptp.Log(Ptp.LOG_LEVEL_INFO, "get object cancelled");
            try
            {
                System.IO.File.Delete(mGetObjectFullFilePath);
            }
            catch (Exception ex)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, 
                    String.Format("Error: Could not delete get object file path: {0} : {1}", mGetObjectFullFilePath, ex.Message));
            }

        }
        // kills busy overlay
        DialogHost.CloseDialogCommand.Execute(null, null);
    }

    /// <summary>
    /// Raised through the BackgroundWorker for each ReportProgress call in GetObject; forwards the
    /// 0 to 100 percentage to the overlay.
    /// </summary>
    private static void GetObjectProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        mBusyOverlay.UpdateProgress(e.ProgressPercentage);
    }

    /// <summary>
    /// Worker body: under mLockObject, copies the object to mGetObjectFullFilePath in chunks of at
    /// most 2 MiB through Ptp.GetPartialObject. e.Result ends as PTP_RC_OK or as the failing PTP
    /// code. When the overlay reports cancellation, it ends as a fixed code and e.Cancel is set.
    /// </summary>
    private static void GetObject(object sender, DoWorkEventArgs e)
    {
        PtpObjectInfo objectInfoToGet = (PtpObjectInfo) e.Argument;

        lock (mLockObject)
        {
            UInt16 ResCode = 0x00;

            UInt32 theOffset = 0;
            UInt32 FileSize = objectInfoToGet.ObjectStruct.objectCompressedSize;
            UInt32 readSizeInBytes;
            UInt32 TransferBlockSize = 2 * 1024 * 1024;
            UInt32 dataWritten;

            // FileMode.Create truncates any existing file of that name. A zero-size object skips
            // the loop and leaves an empty file with PTP_RC_OK.
            FileStream outputFile = new FileStream(mGetObjectFullFilePath, FileMode.Create);

            try
            {
                while (theOffset < FileSize)
                {
                    // The last chunk is clipped to what remains: a 5 MiB object is read as 2 MiB
                    // at offset 0, 2 MiB at 2097152 and 1 MiB at 4194304.
                    readSizeInBytes = Math.Min(TransferBlockSize, (FileSize - theOffset));

                    byte[] data;
                    ResCode = Ptp.GetPartialObject(ref objectInfoToGet, theOffset, readSizeInBytes, out data, out dataWritten, false);
                    if (ResCode != Ptp.PTP_RC_OK)
                    {
                        e.Result = ResCode;
                        return;
                    }

                    // Cancellation is checked both before and after the write, so a cancel
                    // requested during the native read stops before that chunk is written.
                    if (mBusyOverlay.WasCancelled)
                    {
                        e.Cancel = true;
                        e.Result = ((ushort)0xFF16);

                        return;
                    }

                    outputFile.Write(data, 0, (int)dataWritten);

                    if (mBusyOverlay.WasCancelled)
                    {
                        e.Cancel = true;
                        e.Result = ((ushort)0xFF16);
                        return;
                    }

                    // Progress is reported before the offset advances, so it reflects the bytes
                    // written before this chunk. The 100L widens the math to 64 bits because 100
                    // times an offset near 4 GB would overflow a UInt32. At offset 4194304 of
                    // 5242880 this gives 80.
                    mGetObjectBackgroundWorker.ReportProgress((int) ((100L * theOffset) / FileSize));

                    // Advances by the byte count the camera actually returned, not by the
                    // requested size.
                    theOffset += dataWritten;
                }
                e.Result = Ptp.PTP_RC_OK;
            }
            finally
            {
                outputFile?.Dispose();
            }
        }
   }

    /// <summary>
    /// Asks the native layer for a local path to the image or its thumbnail, honoring
    /// Settings.QuickRaw. It runs under the shared lock, so it waits for any running download.
    /// imagePath and didDecode hold whatever the native call set, even when a non-OK code is
    /// returned.
    /// </summary>
    public static UInt16 GetCachedImagePath(PtpObjectInfo ptpObjectInfo, out string imagePath, bool thumbnail, out bool didDecode)
    {
        lock (mLockObject)
        {
            Ptp.Log(Ptp.LOG_LEVEL_INFO, "Attempting to get from cache:" + ptpObjectInfo.FileName);
            UInt16 ret;
            imagePath = Ptp.GetImageCachePath(ref ptpObjectInfo, Settings.QuickRaw, thumbnail, out ret, out didDecode);
            if (ret != Ptp.PTP_RC_OK)
            {
                return ret;
            }
        }

        return Ptp.PTP_RC_OK;
    }
    
    /// <summary>
    /// A null object returns a fixed error code with null data before the lock is taken. Otherwise
    /// the native fetch runs under the shared lock, and its byte-size output is discarded.
    /// </summary>
    public static UInt16 GetThumbnail(ref PtpObjectInfo ptpObjectInfo, out byte[] thumbnailData, bool fast)
    {
        Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "Get Thumb: " + ptpObjectInfo?.FileName);

        if (ptpObjectInfo == null)
        {
            Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Error: ptpObjectInfo is null");
            thumbnailData = null;
            return 0xFF15;
        }
        lock (mLockObject)
        {
            Ptp.Log(Ptp.LOG_LEVEL_INFO, "completed Try Lock PTP.GetThumb: " + ptpObjectInfo.FileName);

            uint size;

            return Ptp.GetThumbnail(ref ptpObjectInfo, out thumbnailData, out size, fast);
         }
    }

    /// <summary>
    /// Depth-first search of the visual tree for a T, optionally matching childName. Children that
    /// are not T are searched recursively. A child that is T but has a different name is passed
    /// over together with its own subtree. With an empty childName, the first T in this order is
    /// returned; the result is null when none is found or depObj is null.
    /// </summary>
    public static T FindVisualChild<T> (DependencyObject depObj, string childName) where T : DependencyObject
    {
        if (depObj == null) return null;

        T returnObject = null;
        var childrenCount = VisualTreeHelper.GetChildrenCount(depObj);
        for (int i = 0; i < childrenCount; i++)
        {
            var child = VisualTreeHelper.GetChild(depObj, i);

            var result = (child as T);
            if (result == null)
            {
                returnObject = FindVisualChild<T>(child, childName);
                if (returnObject != null)
                    break;
                continue;
            }

            if (!String.IsNullOrEmpty(childName))
            {
                var frameworkElement = child as FrameworkElement;
                if (frameworkElement != null && frameworkElement.Name == childName)
                {
                    returnObject = (T)child;
                    break;
                }
            }
            else
            {
                // Else return the first instance of the type
                returnObject = (T)child;
                break;
            }
        }
        return returnObject;
    }

    /// <summary>
    /// Objects whose id is uint.MaxValue are deleted by file name through CameraCommands, and the
    /// deletion is announced on the messenger on success. All other ids go straight to
    /// Ptp.DeleteObject, and no message is sent.
    /// </summary>
    public static UInt16 DeleteImage(PtpObjectInfo objectToDelete)
    {

        if (objectToDelete.ObjectId == uint.MaxValue) //  Fake object id, mock images.
        {
            var ret = CameraCommands.DeleteSdFile(objectToDelete.FileName);
            if (ret == Ptp.PTP_RC_OK)
            {
                // trigger Collection browser to update
                Messenger.Default.Send(objectToDelete, MessageKeys.ImageDeletedKey);

            }
            return ret;
        }

        return NativeInterface.Ptp.DeleteObject(objectToDelete.ObjectId);
    }


    /// <summary>
    /// Hands the delete to BusyRunner along with a confirmation question naming the file. The
    /// completion callback logs any non-OK result and shows it as a PTP error.
    /// </summary>
    public static void DeleteImageAsync(PtpObjectInfo objectToDelete)
    {
        BusyRunner.ResultFunc deleteImageAction = () =>
        {
            return ImageService.DeleteImage(objectToDelete);
        };

        BusyRunner.CompletedCallback deleteActionCompleted = result =>
        {
            if (result != Ptp.PTP_RC_OK)
            {
                NativeInterface.Ptp.Log(Ptp.LOG_LEVEL_ERROR, String.Format("Error: could not delete obj: {0}, : {1}", objectToDelete.FileName, result));
                ShowPtpError(String.Format("Could not delete object: {0}", objectToDelete.FileName), (ushort)result);
            }
        };

        BusyRunner.Run(deleteImageAction, deleteActionCompleted, String.Format("Are you sure you want to delete {0}?", objectToDelete.FileName), false);
    }
}
