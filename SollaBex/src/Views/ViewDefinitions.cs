/*
 * Gathers the string keys that views pass messages under, a few UI constants and the thumbnail
 * filter choices. Most keys are aliases of MessageKeys constants, so two names here can share one
 * key. The two keys taken from ResourceStrings.eii are static readonly rather than const because
 * they are computed at run time.
 */
namespace SollaBex.Views
{
    public class CrDefines
    {
        public const string MSG_SELECTED_THUMBNAIL_ITEM = MessageKeys.ImageDownloadedKey;
        public const string MSG_PTP_OBJECT_DELETED = MessageKeys.ImageDeletedKey;
        public const string MSG_NEW_LIVE_VIEW_IMAGE = MessageKeys.LiveViewImageKey;
        /// <summary>
        /// eii returns the id as text, so this key is "4538".
        /// </summary>
        public static readonly string MSG_CONNECTION_STATUS = ResourceStrings.eii(4538);
        public const string MSG_PTP_PROPERTY_VALUES = MessageKeys.ShowPropertyValuesKey;
        public const string MSG_CLOSE_POPUP = MessageKeys.HidePropertyValuesKey;
        public const string MSG_EXPOSURE_COMPENSATION = MessageKeys.ShowExposureCompensationKey;
        public const int MILLISECONDS_150 = 150;
    }

    public class Messages
    {
        public const string SetHost = MessageKeys.HostModeUpdatedKey;
        public const string ApplicationSetProperty = "ApplicationSetProperty";
        /// <summary>
        /// Same key as CrDefines.MSG_EXPOSURE_COMPENSATION, so a message sent under either name
        /// reaches listeners for both.
        /// </summary>
        public const string SetExposureComp = MessageKeys.ShowExposureCompensationKey;
    }

    public class LiveViewControl
    {
        public const string RECORDING_CHANGED = MessageKeys.MovieRecordingToggledKey;
        public static readonly string LIVEVIEW_STATUS_CHANGED = ResourceStrings.eii(5923);
    }

    public class UILibrary
    {
        public const string RootDialogIdentifier = "RootDialog";
        public const string FormatButtonText = "Format";
    }

    public enum FilterOption
    {
        All,
        RawOnly,
        JpgOnly,
        MovieOnly
    }
}
