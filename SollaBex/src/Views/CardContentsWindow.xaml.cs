/*
 * Shows the media on a connected camera or its memory card as a scrolling grid of thumbnails, with
 * format filters, selection, download and delete. A load first builds a list of pending items on a
 * busy-runner thread: card file names in SD mode, EOS extended info for SELNEVEL cameras, and PTP
 * object handles otherwise. A background worker thread then takes items from the head of that list
 * and posts each thumbnail to the UI thread. Paging follows the scroll position: a worker stops
 * once the grid extends more than 400 pixels below the view, and a later scroll near the bottom
 * starts the next worker. A one-slot semaphore and the mIsLoading flag keep workers to one at a
 * time. Window load, a source switch and a filter change each raise mShouldCancelThread and wait
 * on the semaphore before the lists are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using MaterialDesignThemes.Wpf;
using SollaBex.Model;
using SollaBex.Utilities;
using NativeInterface;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for CardContentsWindow.xaml
    /// </summary>
    public partial class CardContentsWindow : Window
    {
        /// <summary>
        /// Result code the download thread stores when the user cancels, so the code after the loop
        /// can tell a cancel from a PTP failure and show a warning instead of an error.
        /// </summary>
        const ushort DownloadCancelledCode = 0xFF16;

        /// <summary>
        /// True while the item list is being built or a worker thread is paging;
        /// GetObjectInfoFromCameraSynchronously will not start another worker while it is set.
        /// </summary>
        bool mIsLoading;
        /// <summary>
        /// True only during the busy-runner list fetch; LoadThumbnails returns early while it is
        /// set, so a second load cannot rebuild the lists under the running fetch.
        /// </summary>
        bool mIsFetchingList = false;
        /// <summary>
        /// One-slot semaphore held by a paging worker for its whole run; ReleaseLock(true) waits on
        /// it to know that the worker has exited.
        /// </summary>
        SemaphoreSlim mThreadLock;
        bool mLoaded = false;
        /// <summary>
        /// Polled by the workers between steps; when it is set, the worker releases the semaphore
        /// and returns, leaving the unprocessed head entry in its list.
        /// </summary>
        bool mShouldCancelThread;
        /// <summary>
        /// Selects the card-file path (names from SdGetAllFileNames) over the camera-object paths,
        /// both when the list is built and when it is paged.
        /// </summary>
        bool mIsSdMode;
        List<uint> mSdObjectIdList;
        /// <summary>
        /// Pending PTP object handles; the worker consumes them from index 0 and removes each one
        /// once it is handled or skipped.
        /// </summary>
        List<uint> mPtpObjectIdList;
        /// <summary>
        /// Pending card file names, consumed from index 0 by the SD worker.
        /// </summary>
        List<string> mNameList;
        /// <summary>
        /// Pending EOS entries in newest-first order, consumed from index 0 by the SELNEVEL worker.
        /// </summary>
        List<EOS_ExtendedInfo> mEosDeviceInfoList;
        /// <summary>
        /// Collection bound to the list box; it is replaced with a new instance on each load, and
        /// thumbnails are appended to it only on the UI thread.
        /// </summary>
        ObservableCollection<Thumbnail> mThumbnailList;

        /// <summary>
        /// Keeps a single instance: if a CardContentsWindow is already open, it is brought to the
        /// front instead of a second one being opened.
        /// </summary>
        public static void ShowCardContentsWindow()
        {
            foreach (Window w in App.Current.Windows)
            {
                if (w is CardContentsWindow)
                {
                    w.Activate();
                    return;
                }
            }

            CardContentsWindow cardContentsWindow = new CardContentsWindow();
            cardContentsWindow.Show();
        }

        /// <summary>
        /// Id of the thread that created the window; LoadThumbnails compares against it to decide
        /// whether the call must be marshalled to the UI thread.
        /// </summary>
        int mMainThreadId = Thread.CurrentThread.ManagedThreadId;

        /// <summary>
        /// Wires the grid's selection, double-click and scroll events, forces SD mode for Nikon and
        /// OM cameras, subscribes to delete notifications, and sets the filter toggles from
        /// Settings on a short-lived thread.
        /// </summary>
        public CardContentsWindow()
        {
            InitializeComponent();

            oThumbnailGrid.ThumbnailListBox.SelectionChanged += ThumbnailListBox_SelectionChanged;
            oThumbnailGrid.ThumbnailListBox.ItemsSource = mThumbnailList;
            oThumbnailGrid.ThumbnailDoubleClickedEvent += ThumbnailDoubleClicked;
            oThumbnailGrid.ListBoxScrollViewer().ScrollChanged += ListBoxScrollViewer_ScrollChanged;

            mIsLoading = false;
            mThreadLock = new SemaphoreSlim(1, 1);
            mLoaded = false;
            mMainThreadId = Thread.CurrentThread.ManagedThreadId;

            if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon ||
                Ptp.CameraManufacturer == CameraManufacturerValues.OM)
            {
                mIsSdMode = true;
                oSourceToggleButton.IsChecked = true; // this will show us sd mode
                oSourceToggleButton.IsEnabled = false; // they can't change it
            }

            // register for notifications
            Messenger.Default.Register<PtpObjectInfo>(this, MessageKeys.ImageDeletedKey, ObjectDeletedNotification);
            // UpdateFilterButtons runs on a background thread and posts the toggle updates back
            // through the dispatcher, so they are applied after the constructor has returned.
            new Thread(UpdateFilterButtons) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Fires when the ListBox's scroll position has changed. Once the vertical
        /// scroll position gets close to the bottom, more items are loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ListBoxScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // IsScrolledFarFromBottom returns true while more than 400 px remain below the
            // view. False here means the user is within 400 px of the end, so the next page is
            // fetched.
            if (IsScrolledFarFromBottom() == false)
            {
                // The call re-checks both the running-worker flag and the scroll distance itself,
                // so repeated scroll events while a page loads start nothing.
                GetObjectInfoFromCameraSynchronously();
            }
        }

        void ThumbnailDoubleClicked(Thumbnail t)
        {
            // Hands the double-clicked item's object info to whatever handles DownloadImageKey
            // messages, sending it on the UI thread.
            DispatcherHelper.CheckBeginInvokeOnUI(() => Messenger.Default.Send<PtpObjectInfo>(t.ObjectInfo, MessageKeys.DownloadImageKey));
        }

        void ObjectDeletedNotification(PtpObjectInfo objInfo)
        {
            // The notification arrives on the sender's thread, so the removal is marshalled to the
            // UI thread that owns mThumbnailList.
            DispatcherHelper.CheckBeginInvokeOnUI(() => ObjectDeleted(objInfo));
        }

        /// <summary>
        /// Handles an ImageDeleted notification on the UI thread and removes the
        /// matching thumbnail from the list box, so the user doesn't try to use
        /// a file that no longer exists.
        /// </summary>
        /// <param name="objInfo"></param>
        void ObjectDeleted(PtpObjectInfo objInfo)
        {
            // an invalid object id means the object is matched by its file name
            if (objInfo.ObjectId == uint.MaxValue)
            {
                // Only the first thumbnail with an equal file name is removed. Returning right
                // after Remove also matters, because changing an ObservableCollection while
                // foreach enumerates it throws on the next step.
                foreach (Thumbnail thumbnail in mThumbnailList)
                {
                    if (thumbnail.FileName.Equals(objInfo.FileName))
                    {
                        mThumbnailList.Remove(thumbnail);
                        // Button state is refreshed because the removed thumbnail may have been
                        // the only selected one.
                        oThumbnailGrid.ThumbnailListBox.ItemsSource = mThumbnailList;
                        DisableEnableDownloadButtons();
                        return;
                    }
                }
            }
            else
            {
                // Camera objects are matched by handle; the first match is removed, and the loop
                // exits at once for the same enumeration reason.
                foreach (Thumbnail thumbnail in mThumbnailList)
                {
                    if (thumbnail.ObjectInfo.ObjectId == objInfo.ObjectId)
                    {
                        mThumbnailList.Remove(thumbnail);
                        oThumbnailGrid.ThumbnailListBox.ItemsSource = mThumbnailList;
                        DisableEnableDownloadButtons();
                        return;
                    }
                }
            }
        }

        void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "MainWindow_Loaded start", 148, "MainWindow_Loaded");
            // Stops any worker still paging and waits for it to exit before the lists are rebuilt.
            ReleaseLock(true);
            LoadThumbnails();
        }

        void MainWindow_Unloaded(object sender, RoutedEventArgs e)
        {
            // Only signals the worker to stop without waiting, so closing the window does not
            // block on a thumbnail transfer in progress; dropping the messenger registration stops
            // delete notifications from reaching this instance.
            ReleaseLock(false);
            Messenger.Default.Unregister(this);
        }

        void UpdateFilterButtons()
        {
            Thread.Sleep(2);
            // A toggle is checked only when the stored filter equals its option.
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                oFilterButtonAll.IsChecked = Settings.CardContentsFormatFilter == (int)FilterOption.All;
                oFilterButtonRaw.IsChecked = Settings.CardContentsFormatFilter == (int)FilterOption.RawOnly;
                oFilterButtonJpg.IsChecked = Settings.CardContentsFormatFilter == (int)FilterOption.JpgOnly;
                oFilterButtonMov.IsChecked = Settings.CardContentsFormatFilter == (int)FilterOption.MovieOnly;
            });
        }

        void LoadThumbnails()
        {
            // A list fetch is already under way and will start paging when it completes, so this
            // request is dropped.
            if (mIsFetchingList)
            {
                Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "CancelThreads getting out", 172, "LoadThumbnails");
                return;
            }

            // Calls from other threads are re-queued onto the UI thread, because the code below
            // replaces the bound collection.
            if (mMainThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                DispatcherHelper.CheckBeginInvokeOnUI(LoadThumbnails);
                return;
            }
            Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "Start", 183, "LoadThumbnails");

            // Fresh lists are created here, so entries left from an earlier load are discarded;
            // the fetch below fills or replaces them.
            mPtpObjectIdList = new List<uint>();
            mSdObjectIdList = new List<uint>();
            mNameList = new List<string>();

            // empty the list
            mThumbnailList = new ObservableCollection<Thumbnail>();
            // Binding the new empty collection clears the grid at once, and the buttons are
            // refreshed because the selection is gone.
            oThumbnailGrid.ThumbnailListBox.ItemsSource = mThumbnailList;
            DisableEnableDownloadButtons();

            // The list fetch runs off the UI thread, and the completion callback then requests the
            // first page.
            BusyRunner.Run(
                Thumbnails_WorkToDoOnOtherThread,
                Thumbnails_CompleteOnUIThread,
                "Loading Media...",
                false);
        }

        int Thumbnails_WorkToDoOnOtherThread()
        {
            // Setting mIsLoading here stops scroll events during the fetch from starting a worker
            // against half-built lists; the returned 1 is not used by the completion handler.
            mIsLoading = true;
            mIsFetchingList = true;
            GetObjectListFromCamera();
            return 1;
        }

        void Thumbnails_CompleteOnUIThread(int result)
        {
            mIsLoading = false;
            mIsFetchingList = false;
            // Both flags are cleared before this call so that GetObjectInfoFromCameraSynchronously
            // may start the first worker.
            GetObjectInfoFromCameraSynchronously();
        }

        void GetObjectListFromCamera()
        {
            Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "GetObjectListFromCamera", 220, "GetObjectListFromCamera");
            // SD mode is checked before the manufacturer, so a SELNEVEL camera in SD mode still
            // uses the card file list.
            if (mIsSdMode)
            {
                GetSdFileListFromCamera();
            }
            else if (Ptp.CameraManufacturer == CameraManufacturerValues.SELNEVEL)
            {
                GetEosFileListFromCamera();
            }
            else
            {
                GetPtpFileListFromCamera();
            }
        }

        /// <summary>
        /// Fills mNameList with the card file names that match the current filter. Filtered names
        /// have Ptp.RootFolderPath removed; with All, the device list is adopted as returned.
        /// </summary>
        void GetSdFileListFromCamera()
        {
            string ext = "";
            List<string> devNameList = Ptp.SdGetAllFileNames();
            // A null device list leaves mNameList empty, so the SD worker has nothing to page.
            if (mNameList == null || devNameList == null) return;

            if (Settings.CardContentsFormatFilter == (int)FilterOption.All)
            {
                mNameList = devNameList;
                return;
            }
            else if (Settings.CardContentsFormatFilter == (int)FilterOption.JpgOnly)
            {
                foreach (string devName in devNameList)
                {
                    string n = devName.Replace(Ptp.RootFolderPath, string.Empty);
                    string e = Path.GetExtension(n);
                    // Still-image formats count as JPG here and are compared without case, so
                    // "IMG.JPG" and "scan.tiff" are both kept.
                    if (string.Equals(e, ".jpg", StringComparison.CurrentCultureIgnoreCase) ||
                        string.Equals(e, ".jpeg", StringComparison.CurrentCultureIgnoreCase) ||
                        string.Equals(e, ".tif", StringComparison.CurrentCultureIgnoreCase) ||
                        string.Equals(e, ".tiff", StringComparison.CurrentCultureIgnoreCase) ||
                        string.Equals(e, ".png", StringComparison.CurrentCultureIgnoreCase))
                    {
                        mNameList.Add(n);
                    }
                }
                return;
            }
            else if (Settings.CardContentsFormatFilter == (int)FilterOption.RawOnly)
            {
                // Raw and movie each match a single extension; a filter value outside the four
                // options returns with an empty list.
                ext = ".NEF";
            }
            else if (Settings.CardContentsFormatFilter == (int)FilterOption.MovieOnly)
            {
                ext = ".MOV";
            }
            else
            {
                return;
            }

            foreach (string devName in devNameList)
            {
                string n = devName.Replace(Ptp.RootFolderPath, string.Empty);
                // Example: with RawOnly, "DSC_0001.nef" matches ".NEF" because case is ignored,
                // while "DSC_0001.jpg" is skipped.
                if (string.Equals(Path.GetExtension(n), ext, StringComparison.CurrentCultureIgnoreCase))
                {
                    mNameList.Add(n);
                }
            }
        }

        /// <summary>
        /// Asks the camera for extended info on its objects, narrowed by format where the filter
        /// maps to one, then keeps the matching entries in the reverse of the returned order.
        /// </summary>
        void GetEosFileListFromCamera()
        {
            ushort ret;
            uint objectFormat = 0;
            Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "Start", 292, "GetEosFileListFromCamera");
            mEosDeviceInfoList = new List<EOS_ExtendedInfo>();
            List<EOS_ExtendedInfo> deviceInfoList;

            // objectFormat stays 0 for All and MovieOnly; in those cases the local loop below does
            // the filtering.
            if (Settings.CardContentsFormatFilter == (int)FilterOption.JpgOnly)
            {
                objectFormat = PtpConstants.PTP_Image_Format_JPEG;
            }
            else if (Settings.CardContentsFormatFilter == (int)FilterOption.RawOnly)
            {
                string cameraName = Ptp.GetCameraName();
                // A camera name containing "EOS R" requests CR3; any other name, or no name,
                // requests CR2.
                if (!String.IsNullOrEmpty(cameraName) && cameraName.Contains("EOS R"))
                {
                    objectFormat = PtpConstants.PTP_Image_Format_CR3;
                }
                else
                {
                    objectFormat = PtpConstants.PTP_Image_Format_CR2;
                }
            }

            // send the request to the camera
            ret = Ptp.GetEosObjectsInfo(out deviceInfoList, true, objectFormat);
            // On failure mEosDeviceInfoList stays empty, so the worker adds nothing.
            if (ret != Ptp.PTP_RC_OK || deviceInfoList == null)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, String.Format("failed to get all FileNames, errorCode=0x{0:X}", ret), 317, "GetEosFileListFromCamera");
                ImageService.ShowPtpError("Get File List Failed", ret);
                return;
            }
            Ptp.Log(Ptp.LOG_LEVEL_TRACE, String.Format("got list, there are {0} objects", deviceInfoList.Count), 322, "GetEosFileListFromCamera");

            // go thru the whole list in reverse (newest to oldest order) and put only selected
            // format types into the device info list
            for (int i = deviceInfoList.Count - 1; i >= 0; i--)
            {
                ushort _objectFormat = (ushort)deviceInfoList[i].Format;
                bool isRaw = Ptp.IsRawFormat(_objectFormat);
                bool isJpg = Ptp.IsJpgFormat(_objectFormat);
                bool isMov = Ptp.IsMovieFormat(_objectFormat);
                // The filter is applied again locally with the format helpers, so entries the
                // camera returns outside the chosen format are dropped.
                if (
                    Settings.CardContentsFormatFilter == (int)FilterOption.All ||
                    (Settings.CardContentsFormatFilter == (int)FilterOption.JpgOnly && isJpg) ||
                    (Settings.CardContentsFormatFilter == (int)FilterOption.RawOnly && isRaw) ||
                    (Settings.CardContentsFormatFilter == (int)FilterOption.MovieOnly && isMov))
                {
                    mEosDeviceInfoList.Add(deviceInfoList[i]);
                }
            }
        }

        /// <summary>
        /// Loads every object handle into mPtpObjectIdList; on this path, format filtering happens
        /// later, object by object, in the worker.
        /// </summary>
        void GetPtpFileListFromCamera()
        {
            // otherwise we'll use the list of handles to objects on the camera
            Ptp.Log(Ptp.LOG_LEVEL_INFO, "Start", 341, "GetPtpFileListFromCamera");

            // The out parameter replaces the list that LoadThumbnails created.
            ushort ret = Ptp.GetObjectHandles(out mPtpObjectIdList);
            if (ret != Ptp.PTP_RC_OK)
            {
                Ptp.Log(Ptp.LOG_LEVEL_TRACE, String.Format("GetObjectHandles failed.error=0x{0:X}", ret), 346, "GetPtpFileListFromCamera");
                ImageService.ShowPtpError("Get File List Failed", ret);
                return;
            }
            Ptp.Log(Ptp.LOG_LEVEL_TRACE, "got handle count ", mPtpObjectIdList.Count, "GetPtpFileListFromCamera");

            // For DJIPhantom4 with RawOnly, the handle order is reversed before paging.
            if ((Ptp.CameraManufacturer == CameraManufacturerValues.DJIPhantom4) && Settings.CardContentsFormatFilter == (int)FilterOption.RawOnly)
            {
                mPtpObjectIdList.Reverse();
            }
        }

        /// <summary>
        /// Despite its name, this starts the paging worker on a background thread and returns. It
        /// does nothing while a worker or list fetch is active, or while the view is more than 400
        /// pixels from the bottom.
        /// </summary>
        void GetObjectInfoFromCameraSynchronously()
        {
            Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "Start", 369, "GetObjectInfoFromCameraSynchronously");
            if (mIsLoading)
            {
                Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "isLoading getting out", 372, "GetObjectInfoFromCameraSynchronously");
                return;
            }

            if (IsScrolledFarFromBottom())
            {
                Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "Scrollbar getting out", 378, "GetObjectInfoFromCameraSynchronously");
                return;
            }
            else
            {
                // mIsLoading is raised before the thread starts, so a second scroll event in the
                // meantime cannot start another worker. The cancel flag is cleared so that a stop
                // request left from the previous page does not end this one at once.
                mIsLoading = true;
                mShouldCancelThread = false;

                new Thread(GetNextSetOfObjectsInfoFromCamera) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Asks the running worker to stop. With shouldWaitForLock, the caller blocks until the
        /// worker gives up the semaphore at its next cancel check, then frees the slot at once so
        /// the next worker can take it.
        /// </summary>
        void ReleaseLock(bool shouldWaitForLock)
        {
            Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "Start", 392, "ReleaseLock");
            mShouldCancelThread = true;
            if (shouldWaitForLock)
            {
                // If no worker is running, the slot is free and Wait returns at once.
                mThreadLock.Wait();
                mThreadLock.Release();
            }
        }

        /// <summary>
        /// Runs on the worker thread and picks the paging routine with the same precedence as
        /// GetObjectListFromCamera.
        /// </summary>
        void GetNextSetOfObjectsInfoFromCamera()
        {
            Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "GetNextSetOfObjectsInfoFromCamera", 403, "GetNextSetOfObjectsInfoFromCamera");
            if (mIsSdMode)
            {
                GetNextSetOfObjectsInfoFromCameraSd();
            }
            else if (Ptp.CameraManufacturer == CameraManufacturerValues.SELNEVEL)
            {
                GetNextSetOfObjectsInfoFromCameraSelnevel();
            }
            else
            {
                GetNextSetOfObjectsInfoFromCameraCommon();
            }
        }

        /// <summary>
        /// Pages card files: the name at the head of mNameList gets a PtpObjectInfo with the
        /// no-handle marker, its thumbnail is fetched and posted to the grid, and then the name is
        /// removed. Every return releases the semaphore and clears mIsLoading.
        /// </summary>
        void GetNextSetOfObjectsInfoFromCameraSd()
        {
            // Blocks while a previous worker still holds the slot, so two workers never consume
            // the list together.
            mThreadLock.Wait();
            mIsLoading = true;

            while (mNameList != null && mNameList.Count > 0)
            {
                if (mShouldCancelThread)
                {
                    mThreadLock.Release();
                    mIsLoading = false;
                    return;
                }

                string fileName = mNameList[0];

                // uint.MaxValue marks a card file with no object handle. ObjectDeleted and
                // DeleteButton_Click rely on this marker.
                PtpObjectInfo info = new PtpObjectInfo
                        (new PtpObjectInfoStruct
                        {
                            objectId = uint.MaxValue,
                            fileName = fileName,
                            objectFormat = Ptp.FormatForFileName(fileName)
                        });

                byte[] buf = null;
                ushort ret = ImageService.GetThumbnail(ref info, out buf, false);

                Ptp.Log(Ptp.LOG_LEVEL_TRACE,
                    String.Format("executed GetThumbnail ret:{0:X}, tag={1}", ret, info.FileName),
                    443, "GetNextSetOfObjectsInfoFromCameraSd");
                // On a failed transfer the name is dropped, so the next page does not retry it,
                // and this page ends after the error is shown.
                if (ret != Ptp.PTP_RC_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, String.Format("GetThumbnail failed.ret=0x{0:X}", ret), 446, "GetNextSetOfObjectsInfoFromCameraSd");
                    mNameList.RemoveAt(0);

                    ImageService.ShowPtpError("GetThumbnail Failed", ret);
                    mThreadLock.Release();
                    mIsLoading = false;
                    return;
                }

                // A stop requested during the transfer discards the fetched data; the name stays
                // at the head and is fetched again on the next page.
                if (mShouldCancelThread)
                {
                    mThreadLock.Release();
                    mIsLoading = false;
                    return;
                }

                Thumbnail thumbnail = null;
                try
                {
                    thumbnail = new Thumbnail(buf, info);
                }
                catch (Exception e)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, String.Format("GetThumbnail ret:{0:X}, error:{1}", ret, e.Message), 470, "GetNextSetOfObjectsInfoFromCameraSd");
                    mNameList.RemoveAt(0);

                    ImageService.ShowPtpError("Parse Thumbnail Failed", ret);
                    mThreadLock.Release();
                    mIsLoading = false;
                    return;
                }

                if (mShouldCancelThread)
                {
                    mThreadLock.Release();
                    mIsLoading = false;
                    return;
                }

                // The add is queued to the UI thread. Once the grid extends more than 400 pixels
                // below the view, the cancel flag is raised and the loop ends at its next check,
                // which is what limits each page.
                DispatcherHelper.CheckBeginInvokeOnUI(() =>
                {
                    mThumbnailList.Add(thumbnail);
                    oThumbnailGrid.ThumbnailListBox.ItemsSource = mThumbnailList;

                    if (IsScrolledFarFromBottom())
                    {
                        ReleaseLock(false);
                    }
                });

                // The name is removed after posting, so a thumbnail that is already queued is
                // never fetched twice.
                mNameList.RemoveAt(0);

            } // while()

            mThreadLock.Release();
            mIsLoading = false;
        }

        /// <summary>
        /// Pages PTP object handles: for the head handle it reads the object info, skips objects
        /// without a thumbnail format or outside the filter, and otherwise fetches and posts the
        /// thumbnail.
        /// </summary>
        void GetNextSetOfObjectsInfoFromCameraCommon()
        {
            mThreadLock.Wait();
            mIsLoading = true;

            // The filter is read once per worker, so a change in the middle of a page does not
            // affect it; a change also triggers a reload that stops the worker.
            int filterOption = Settings.CardContentsFormatFilter;
            // count is decremented for each skipped handle and incremented at the end of the loop,
            // so it counts posted thumbnails; it is used only in the log.
            int count = 0;
            while (mPtpObjectIdList != null && mPtpObjectIdList.Count > 0)
            {
                uint objectId = mPtpObjectIdList[0];

                if (mShouldCancelThread)
                {
                    mThreadLock.Release();
                    mIsLoading = false;
                    return;
                }

                PtpObjectInfoStruct objInfoStruct = new PtpObjectInfoStruct { objectId = objectId };
                ushort ret = Ptp.GetObjectInfo(ref objInfoStruct, false);
                // A failed info read drops the handle and ends the page, so the next scroll
                // continues with the following handle.
                if (ret != Ptp.PTP_RC_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, String.Format("executed GetObjectInfo ret:0x{0:X}", ret), 534, "GetNextSetOfObjectsInfoFromCameraCommon");
                    mPtpObjectIdList.RemoveAt(0);
                    ImageService.ShowPtpError("GetThumbnail Failed", ret);
                    mThreadLock.Release();
                    mIsLoading = false;
                    return;
                }
                else if (objInfoStruct.thumbFormat == 0)
                {
                    // Objects whose info reports a thumbFormat of 0 are skipped without any
                    // thumbnail request.
                    Ptp.Log(Ptp.LOG_LEVEL_TRACE, String.Format("thumbFormat==0, skipping, objectId={0}", objectId), 545, "GetNextSetOfObjectsInfoFromCameraCommon");
                    mPtpObjectIdList.RemoveAt(0);
                    count--;
                }
                else if (filterOption == (int)FilterOption.JpgOnly && !Ptp.IsJpgFormat(objInfoStruct.objectFormat))
                {
                    Ptp.Log(Ptp.LOG_LEVEL_TRACE, String.Format("only-Jpg, skipping, objectId={0}", objectId), 555, "GetNextSetOfObjectsInfoFromCameraCommon");
                    mPtpObjectIdList.RemoveAt(0);
                    count--;
                }
                else if (filterOption == (int)FilterOption.RawOnly && !Ptp.IsRawFormat(objInfoStruct.objectFormat))
                {
                    Ptp.Log(Ptp.LOG_LEVEL_TRACE, String.Format("only-Raw, skipping, objectId={0}", objectId), 564, "GetNextSetOfObjectsInfoFromCameraCommon");
                    mPtpObjectIdList.RemoveAt(0);
                    count--;
                }
                else if (filterOption == (int)FilterOption.MovieOnly && !Ptp.IsMovieFormat(objInfoStruct.objectFormat))
                {
                    Ptp.Log(Ptp.LOG_LEVEL_TRACE, String.Format("only-Movie, skipping, objectId={0}", objectId), 573, "GetNextSetOfObjectsInfoFromCameraCommon");
                    mPtpObjectIdList.RemoveAt(0);
                    count--;
                }
                else
                {

                    if (mShouldCancelThread)
                    {
                        mThreadLock.Release();
                        mIsLoading = false;
                        return;
                    }

                    // now get the thumb
                    PtpObjectInfo objInfo = new PtpObjectInfo(objInfoStruct);
                    byte[] buf;
                    // GetThumbnail takes the info by ref, so the Thumbnail is built from the info
                    // as GetThumbnail leaves it.
                    ret = ImageService.GetThumbnail(ref objInfo, out buf, false);
                    Ptp.Log(Ptp.LOG_LEVEL_TRACE,
                        String.Format("executed GetThumbnail count={0}, ret:{1:X}, name={2}",
                            count, ret, objInfo.FileName),
                        592, "GetNextSetOfObjectsInfoFromCameraCommon");
                    // Same failure rule as the SD path: the handle is dropped and the page ends.
                    if (ret != Ptp.PTP_RC_OK)
                    {
                        Ptp.Log(Ptp.LOG_LEVEL_ERROR, String.Format("GetThumbnail failed.ret=0x{0:X}", ret), 595, "GetNextSetOfObjectsInfoFromCameraCommon");
                        mPtpObjectIdList.RemoveAt(0);

                        ImageService.ShowPtpError("GetThumbnail Failed", ret);
                        mThreadLock.Release();
                        mIsLoading = false;
                        return;
                    }

                    if (mShouldCancelThread)
                    {
                        mThreadLock.Release();
                        mIsLoading = false;
                        return;
                    }

                    Thumbnail thumbnail = null;
                    try
                    {
                        thumbnail = new Thumbnail(buf, objInfo);
                    }
                    catch (Exception e)
                    {
                        Ptp.Log(Ptp.LOG_LEVEL_ERROR,
                            String.Format("GetThumbnail ret:{0:X}, error:{1}", ret, e.Message), 618, "GetNextSetOfObjectsInfoFromCameraCommon");
                        mPtpObjectIdList.RemoveAt(0);

                        ImageService.ShowPtpError("Parse Thumbnail Failed", ret);
                        mThreadLock.Release();
                        mIsLoading = false;
                        return;
                    }

                    if (mShouldCancelThread)
                    {
                        mThreadLock.Release();
                        mIsLoading = false;
                        return;
                    }

                    // Queued to the UI thread; the scroll check after the add ends the page once
                    // the grid has extended past the 400-pixel margin.
                    DispatcherHelper.CheckBeginInvokeOnUI(() =>
                    {
                        mThumbnailList.Add(thumbnail);
                        oThumbnailGrid.ThumbnailListBox.ItemsSource = mThumbnailList;

                        if (IsScrolledFarFromBottom())
                        {
                            ReleaseLock(false);
                        }
                    });

                    // Removed only after posting, so a cancel earlier in this pass leaves the
                    // handle to be fetched again.
                    mPtpObjectIdList.RemoveAt(0);
                }

                count++;
            } // while()

            mThreadLock.Release();
            mIsLoading = false;
        }

        /// <summary>
        /// Pages through the Selnevel object list that was built newest first.
        /// </summary>
        void GetNextSetOfObjectsInfoFromCameraSelnevel()
        {
            mThreadLock.Wait();
            mIsLoading = true;
            // The bound collection is re-assigned on the UI thread before paging starts.
            DispatcherHelper.CheckBeginInvokeOnUI(() => oThumbnailGrid.ThumbnailListBox.ItemsSource = mThumbnailList);
            Ptp.Log(Ptp.LOG_LEVEL_TRACE, "fired setNikonPcRemoteMode", 665, "GetNextSetOfObjectsInfoFromCameraSelnevel");

            while (mEosDeviceInfoList != null && mEosDeviceInfoList.Count > 0)
            {
                EOS_ExtendedInfo deviceInfo = mEosDeviceInfoList[0];

                if (mShouldCancelThread)
                {
                    mThreadLock.Release();
                    mIsLoading = false;
                    return;
                }

                // empty folders appear in this list, so we need to skip those records
                if (deviceInfo.Format == PtpConstants.PTP_Image_Format_Folder)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_TRACE, String.Format("Found Folder {0}", deviceInfo.FileName), 680, "GetNextSetOfObjectsInfoFromCameraSelnevel");
                    mEosDeviceInfoList.RemoveAt(0);

                    // The folder entry has already been removed, so continue moves on to the next
                    // entry.
                    continue;
                }

                // The EOS entry already carries the size and timestamp, so they are copied
                // straight into the object info; no GetObjectInfo call is made on this path.
                PtpObjectInfo info = new PtpObjectInfo
                        (new PtpObjectInfoStruct
                        {
                            objectId = deviceInfo.ObjectId,
                            fileName = deviceInfo.FileName,
                            objectFormat = (ushort)deviceInfo.Format,
                            objectCompressedSize = deviceInfo.ObjectLength,
                            captureDate = deviceInfo.Timestamp
                        });

                byte[] buf = null;
                ushort ret = ImageService.GetThumbnail(ref info, out buf, false);

                Ptp.Log(Ptp.LOG_LEVEL_TRACE,
                    String.Format("executed GetThumbnail ret:{0:X}, tag={1}", ret, info.FileName),
                    695, "GetNextSetOfObjectsInfoFromCameraSelnevel");
                // A failed transfer drops the entry and ends the page, naming the file in the
                // error.
                if (ret != Ptp.PTP_RC_OK)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, String.Format("GetPartialObject failed.ret=0x{0:X}", ret), 698, "GetNextSetOfObjectsInfoFromCameraSelnevel");
                    mEosDeviceInfoList.RemoveAt(0);

                    ImageService.ShowPtpError(String.Format("EOS Thumbnail {0} Failed", info.FileName), ret);
                    mThreadLock.Release();
                    mIsLoading = false;
                    return;
                }

                if (mShouldCancelThread)
                {
                    mThreadLock.Release();
                    mIsLoading = false;
                    return;
                }

                Thumbnail thumbnail = null;
                try
                {
                    thumbnail = new Thumbnail(buf, info);
                }
                catch (Exception ex)
                {
                    Ptp.Log(Ptp.LOG_LEVEL_ERROR, String.Format("GetThumbnail ret:{0:X}, error:{1}", ret, ex.Message), 721, "GetNextSetOfObjectsInfoFromCameraSelnevel");
                    mEosDeviceInfoList.RemoveAt(0);

                    ImageService.ShowPtpError(String.Format("EOS Parse Thumbnail {0} Failed", info.FileName), ret);
                    mThreadLock.Release();
                    mIsLoading = false;
                    return;
                }

                if (mShouldCancelThread)
                {
                    mThreadLock.Release();
                    mIsLoading = false;
                    return;
                }

                // Same paging rule as the other workers: the add is queued, and the scroll check
                // stops the loop once the view is far from the bottom.
                DispatcherHelper.CheckBeginInvokeOnUI(() =>
                {
                    mThumbnailList.Add(thumbnail);
                    oThumbnailGrid.ThumbnailListBox.ItemsSource = mThumbnailList;

                    if (IsScrolledFarFromBottom())
                    {
                        ReleaseLock(false);
                    }
                });

                mEosDeviceInfoList.RemoveAt(0);
            }

            mThreadLock.Release();
            mIsLoading = false;
        }

        /// <summary>
        /// Returns true while the vertical scroll position is still more than 400 pixels away from the bottom.
        /// </summary>
        /// <returns></returns>
        bool IsScrolledFarFromBottom()
        {
            // A distance of 401.0 returns true and 400.0 returns false, so paging continues until
            // the content extends just past 400 pixels below the view.
            return (oThumbnailGrid.ScrollDistanceFromBottom() > 400.0);
        }

        void ThumbnailListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DisableEnableDownloadButtons();
        }

        void CardSource_Checked(object sender, RoutedEventArgs e)
        {
            Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "Start, sd mode", 771, "CardSource_Checked");
            // Switching to card files stops the current worker before the lists are rebuilt from
            // the card.
            mIsSdMode = true;
            ReleaseLock(true);
            LoadThumbnails();
        }

        void ButtonCardImages_Unchecked(object sender, RoutedEventArgs e)
        {
            Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "Start, camera mode", 780, "ButtonCardImages_Unchecked");
            // Switching back to camera objects likewise stops the worker first, then reloads
            // through the manufacturer-specific path.
            mIsSdMode = false;
            ReleaseLock(true);
            LoadThumbnails();
        }

        /// <summary>
        /// This disables or enables the download and delete buttons at the bottom
        /// of the window depending on if anything is selected.
        /// </summary>
        void DisableEnableDownloadButtons()
        {
            Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "DisableEnableDownloadButtons", 826, "DisableEnableDownloadButtons");

            // With any selection, the Select All control turns into Deselect All, matching what
            // SelectAll_Click will do on the next click.
            if (oThumbnailGrid.SelectedItemCount() > 0)
            {
                oDeleteButton.IsEnabled = true;
                oDownloadButton.IsEnabled = true;

                SelectAllTextBlock.Text = "Deselect All";
                oSelectAllIcon.Kind = PackIconKind.SelectOff;
            }
            else
            {
                oDeleteButton.IsEnabled = false;
                oDownloadButton.IsEnabled = false;

                SelectAllTextBlock.Text = "Select All";
                oSelectAllIcon.Kind = PackIconKind.SelectAll;
            }
        }

        void FilterButton_Checked(object sender, RoutedEventArgs e)
        {
            Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "Start", 789, "FilterButton_Checked");
            // Any sender other than the JPG, RAW and movie toggles, including the All toggle, maps
            // to All.
            FilterOption filterOption = FilterOption.All;

            if (sender == oFilterButtonJpg)
            {
                filterOption = FilterOption.JpgOnly;
            }
            else if (sender == oFilterButtonRaw)
            {
                filterOption = FilterOption.RawOnly;
            }
            else if (sender == oFilterButtonMov)
            {
                filterOption = FilterOption.MovieOnly;
            }
            // Saved in Settings, where the list builders and workers read it during the reload
            // below.
            Settings.CardContentsFormatFilter = (int)filterOption;

            ReleaseLock(true);
            LoadThumbnails();
        }

        void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            // A click selects everything only when nothing is selected; any partial selection is
            // cleared instead.
            if (oThumbnailGrid.SelectedItemCount() == 0)
            {
                oThumbnailGrid.SelectAll();
            }
            else
            {
                oThumbnailGrid.ClearSelections();
            }
            DisableEnableDownloadButtons();
        }

        void DownloadButton_Click(object sender, RoutedEventArgs e)
        {
            List<Thumbnail> selectedThumbnails = oThumbnailGrid.SelectedItems();
            if (selectedThumbnails == null || selectedThumbnails.Count == 0)
            {
                return;
            }

            BusyOverlayControl busyOverlay = new BusyOverlayControl("Downloading...", true);
            busyOverlay.Width = 300.0;
            // The overlay is shown only if the owner window's content is a DialogHost; exceptions
            // from Show are ignored, and the download still runs.
            DialogHost dialogHost = BusyRunner.FindOwnerWindow().Content as DialogHost;
            if (dialogHost != null)
            {
                busyOverlay.DialogHost = dialogHost;
                try
                {
                    DialogHost.Show(busyOverlay, dialogHost.Identifier);
                }
                catch
                {
                }
            }

            // Captured and set by the thread below; it ends up holding either a PTP code or
            // DownloadCancelledCode.
            ushort resultCode = Ptp.PTP_RC_OK;
            new Thread(() =>
            {
                bool isCancelled = false;
                string imagePath;
                bool isCached;
                foreach (Thumbnail thumbnail in selectedThumbnails)
                {
                    // Invoke is synchronous, so the title is updated and WasCancelled is read on
                    // the overlay's thread before the check below.
                    busyOverlay.Dispatcher.Invoke(() =>
                    {
                        busyOverlay.UpdateTitle("Downloading " + thumbnail.FileName + "...");
                        isCancelled = busyOverlay.WasCancelled;
                    });
                    if (isCancelled)
                    {
                        resultCode = DownloadCancelledCode;
                        break;
                    }

                    // Movie files are skipped. For other items, the first non-OK code from
                    // GetCachedImagePath stops the loop and is reported.
                    if (!Ptp.IsMovieFormat(thumbnail.ObjectInfo.Format))
                    {
                        resultCode = ImageService.GetCachedImagePath(thumbnail.ObjectInfo, out imagePath, false, out isCached);
                        if (resultCode != Ptp.PTP_RC_OK)
                        {
                            break;
                        }
                    }
                }

                // A cancel shows a warning and ends the thread at this point.
                if (resultCode == DownloadCancelledCode)
                {
                    ImageService.ShowWarning("Download cancelled");
                    return;
                }

                // Otherwise the dialog is closed on the UI thread before any error is shown.
                DispatcherHelper.CheckBeginInvokeOnUI(() => DialogHost.CloseDialogCommand.Execute(null, null));
                if (resultCode != Ptp.PTP_RC_OK)
                {
                    ImageService.ShowPtpError("Download Failed", resultCode);
                }
            })
            { Priority = ThreadPriority.Highest, IsBackground = true }.Start();
        }

        async void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            List<Thumbnail> thumbnails = oThumbnailGrid.SelectedItems();
            if (thumbnails == null || thumbnails.Count == 0)
            {
                return;
            }

            ButtonDialog dialog;
            // The wording follows the first selected item: the no-handle marker means card files,
            // and anything else means camera images.
            if (thumbnails[0].ObjectInfo.ObjectId == uint.MaxValue)
            {
                dialog = new ButtonDialog("Delete the selected files from the card?", "Delete", "Cancel");
            }
            else
            {
                dialog = new ButtonDialog("Delete the selected images from the camera?", "Delete", "Cancel");
            }

            try
            {
                // A result of false cancels the delete; a null result throws on the cast, and the
                // catch also returns without deleting.
                object result = await DialogHost.Show(dialog, UILibrary.RootDialogIdentifier);
                if (!(bool)result)
                {
                    return;
                }
            }
            catch
            {
                return;
            }

            // Deletion runs off the UI thread, and OnDeleteComplete receives its result code.
            BusyRunner.Run(() => DeleteSelected(thumbnails), OnDeleteComplete, "Deleting...", false);
        }

        int DeleteSelected(List<Thumbnail> thumbnails)
        {
            // Deletion stops at the first failing item and returns its code; items before it stay
            // deleted, and later ones are not tried.
            foreach (Thumbnail thumbnail in thumbnails)
            {
                ushort ret = ImageService.DeleteImage(thumbnail.ObjectInfo);
                if (ret != Ptp.PTP_RC_OK)
                {
                    return ret;
                }
            }
            return Ptp.PTP_RC_OK;
        }

        void OnDeleteComplete(int result)
        {
            // The int result is cast back to ushort for the error dialog. This window removes
            // thumbnails only in ObjectDeleted, on the ImageDeleted notification.
            if (result != Ptp.PTP_RC_OK)
            {
                Ptp.Log(Ptp.LOG_LEVEL_ERROR, String.Format("DeleteImage failed.ret=0x{0:X}", result), 969, "OnDeleteComplete");
                ImageService.ShowPtpError("Delete Failed", (ushort)result);
                return;
            }
            mLoaded = false;
        }
    }
}
