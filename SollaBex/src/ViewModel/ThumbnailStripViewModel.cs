/*
 * Keeps the strip of thumbnails for camera objects and the current selection, driven entirely by
 * messenger notifications. Registered handlers append a thumbnail from an object-info, bytes and
 * flag tuple, remove entries on a deletion message, clear the selection on connection or setup,
 * and select an existing entry on a thumbnail request. Most list and selection changes are pushed
 * onto the UI thread through the dispatcher helper. Setting a non-null selection sends its object
 * info under the download-image key, so choosing a thumbnail is what requests the full image.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using NativeInterface;
using SollaBex.Model;

namespace SollaBex.ViewModel
{
    public class ThumbnailStripViewModel : ViewModelBase
    {
        public const string SelectedThumbnailTitle = "SelectedThumbnail";
        private Model.Thumbnail selectedThumbnail;
        public const string ThumbnailListTitle = "ThumbnailList";
        private ObservableCollection<Model.Thumbnail> thumbnailList = new ObservableCollection<Model.Thumbnail>();

        public ThumbnailStripViewModel()
        {
            Messenger.Default.Register<Tuple<PtpObjectInfo, byte[], bool>>(this, ResourceStrings.eii(8367), (Tuple<PtpObjectInfo, byte[], bool> message) => DispatcherHelper.CheckBeginInvokeOnUI(() => this.AddThumbnail(message.Item1, message.Item2, message.Item3)));
            // Every entry whose object info equals the deleted one is removed, and a list change
            // is raised once per removal.
            Messenger.Default.Register<PtpObjectInfo>(this, MessageKeys.ImageDeletedKey, (PtpObjectInfo objectInfo) => DispatcherHelper.CheckBeginInvokeOnUI(() => { for (int i = 0; this.thumbnailList != null && i < this.thumbnailList.Count; i++) {  if (this.thumbnailList[i].ObjectInfo.Equals(objectInfo)) {   this.thumbnailList.RemoveAt(i);   this.RaisePropertyChanged("ThumbnailList");  } } }));
            // Only a true status clears the selection; a false status leaves it unchanged.
            Messenger.Default.Register<bool>(this, "Connection Status Changed", (bool connectionStatus) => { if (connectionStatus) this.OnSetupClass(); });
            Messenger.Default.Register<bool>(this, "Setup Class", (bool setup) => { if (setup) this.OnSetupClass(); });
            // Unlike the other handlers, this one is not dispatched, so it runs on whichever
            // thread sent the message.
            Messenger.Default.Register<PtpObjectInfo>(this, "GetFujiThumbnail", (PtpObjectInfo objectInfo) => this.UpdateThumbnailIfExists(objectInfo, true));
        }
        private void OnSetupClass()
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() => this.SelectedThumbnail = null);
        }
        /// <summary>
        /// Selects the first entry matching the object info and stops there; only when no entry
        /// matches, upload is set and the camera agrees is a thumbnail download started.
        /// </summary>
        private void UpdateThumbnailIfExists(PtpObjectInfo objinfo, bool upload)
        {
            Ptp.Log(Ptp.LOG_LEVEL_TRACE, "RB: UpdateThumbnailIfExists()", 0x4b, "SRC/ThumbnailStripViewModel.cs");
            for (int i = 0; this.thumbnailList != null && i < this.thumbnailList.Count; i++)
            {
                if (this.thumbnailList[i].ObjectInfo.Equals(objinfo))
                {
                    this.SelectedThumbnail = (this.thumbnailList[i]);
                    return;
                }
            }
            if (upload && Camera.Instance.ShouldDownloadThumbnail(objinfo))
            {
                Camera.Instance.DownloadThumbnail(objinfo, true);
            }
        }
        /// <summary>
        /// Wraps the bytes and object info in a new thumbnail and appends it. A video file name is
        /// added but never auto-selected, even when select is true.
        /// </summary>
        private void AddThumbnail(PtpObjectInfo objectInfo, byte[] data, bool select)
        {
            Model.Thumbnail thumbnail = new Model.Thumbnail(data, objectInfo);
            this.thumbnailList.Add(thumbnail);
            this.RaisePropertyChanged("ThumbnailList");
            if (select && !Ptp.IsVideoFileName(objectInfo.FileName))
            {
                this.SelectedThumbnail = thumbnail;
            }
        }

        public Model.Thumbnail SelectedThumbnail
        {
            get
            {
                return this.selectedThumbnail;
            }
            set
            {
                // This reference check stops a repeated assignment of the same thumbnail from
                // raising a change or sending another download request.
                if (this.selectedThumbnail == value)
                {
                    return;
                }
                this.selectedThumbnail = value;
                this.RaisePropertyChanged("SelectedThumbnail");
                // The download request is posted through the dispatcher, and a null selection, as
                // set by setup, sends nothing.
                DispatcherHelper.CheckBeginInvokeOnUI(delegate 
                {
                    if (value != null)
                    {
                        Messenger.Default.Send<PtpObjectInfo>(value.ObjectInfo, MessageKeys.DownloadImageKey);
                    }
                });
            }
        }
        public ObservableCollection<Model.Thumbnail> ThumbnailList
        {
            get
            {
                return this.thumbnailList;
            }
            set
            {
                if (this.thumbnailList == value)
                {
                    return;
                }
                this.thumbnailList = value;
                this.RaisePropertyChanged("ThumbnailList");
            }
        }

        /// <summary>
        /// Linear scan using the object info's Equals, the same match used for removal and
        /// selection.
        /// </summary>
        public bool ContainsThumbnail(PtpObjectInfo objectInfo)
        {
            foreach (Model.Thumbnail thumbnail in this.thumbnailList)
            {
                if (thumbnail.ObjectInfo.Equals(objectInfo))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
