/*
 * Holds the string tokens that route Messenger messages between components, plus helpers that
 * build per-code tokens. The constant keys are fixed literals. The Format methods append a numeric
 * code to a localized prefix, so a sender and its receiver match only if both use the same method
 * and the same code.
 */
using SollaBex.Resx.Localized;

class MessageKeys
{
    /// <summary>
    /// Each value is its constant's name without the Key suffix. Tokens match by text, so two keys
    /// sharing the same text would reach each other's recipients.
    /// </summary>
    public const string SybeRelConnectionStatusKey = "SybeRelConnectionStatus";
    public const string HostModeUpdatedKey = "HostModeUpdated";
    public const string SessionStartedKey = "SessionStarted";
    public const string ObjectAddedKey = "ObjectAdded";
    public const string LiveViewToggledKey = "LiveViewToggled";
    public const string LiveViewImageKey = "LiveViewImage";
    public const string MovieModeToggledKey = "MovieModeToggled";
    public const string ThumbnailDownloadedKey = "ThumbnailDownloaded";
    public const string DownloadImageKey = "DownloadImage";
    public const string ImageDownloadedKey = "ImageDownloaded";
    public const string DeleteImageKey = "DeleteImage";
    public const string ImageDeletedKey = "ImageDeleted";
    public const string BulbCaptureToggledKey = "BulbCaptureToggled";
    public const string MovieRecordingToggledKey = "MovieRecordingToggled";
    public const string HasFocusKey = "HasFocus";
    public const string ShowPropertyValuesKey = "ShowPropertyValues";
    public const string HidePropertyValuesKey = "HidePropertyValues";
    public const string FocusChangedKey = "FocusChanged";
    public const string CameraBatteryUpdatedKey = "CameraBatteryUpdated";
    public const string RefreshSybeRelSdCardSpaceKey = "RefreshSybeRelSdCardSpace";
    public const string SdCardNotificationKey = "SdCardNotification";
    public const string ShowExposureCompensationKey = "ShowExposureCompensation";
    public const string FocusStackModeChangedKey = "FocusStackModeChanged";
    public const string FocusStackCorrectionFactorChangedKey = "FocusStackCorrectionFactorChanged";
    public const string FocalLengthUpdatedKey = "FocalLengthUpdated";
    public const string TimerFeedbackKey = "TimerFeedback";
    public const string HdrFeedbackKey = "HdrFeedback";
    public const string RemoveFeedbackKey = "RemoveFeedback";
    public const string ClearOlcKey = "ClearOlc";
    public const string SelectMainThumbnailKey = "SelectMainThumbnail";

    /// <summary>
    /// The code is appended in decimal, not hex. For example, 20481 yields the
    /// propertyChangedRegistration prefix followed by "20481".
    /// </summary>
    public static string FormatEventId(uint propertyCode)
    {
        return Resources.propertyChangedRegistration + propertyCode.ToString();
    }

    /// <summary>
    /// Builds the token the same way as FormatEventId, but from the OLC prefix, so equal numbers
    /// under different prefixes never collide.
    /// </summary>
    public static string FormatOlcId(uint olcType)
    {
        return Resources.olcChangedRegistration + olcType.ToString();
    }

    /// <summary>
    /// A response token for a code differs from its property-changed token only by the prefix.
    /// </summary>
    public static string FormatResponseId(uint propertyCode)
    {
        return Resources.responseRegistration + propertyCode.ToString();
    }
}
