/*
 * Persists user preferences through the application's generated settings object. Each static
 * property reads straight from Properties.Settings.Default. On assignment it writes the value and
 * calls Save, so every change goes to the user's settings file at once, without batching,
 * validation or an equality check. Two setters also broadcast the new value through the MVVM Light
 * default messenger after saving, so a recipient that reads back through this class already sees
 * the stored value.
 */
using System;

namespace SollaBex.Utilities
{
    /// <summary>
    /// Every member is static and the class has no fields; the shared generated settings object is
    /// its only state.
    /// </summary>
    public class Settings 
    {
        /// <summary>
        /// The path is not checked; null or empty is stored as given, so readers must cope with
        /// whatever was saved.
        /// </summary>
        public static String FilePath { 
            get => Properties.Settings.Default.SaveFolderPath; 
            set
            {
                Properties.Settings.Default.SaveFolderPath = value;
                Properties.Settings.Default.Save();
            }   
        }
        
        /// <summary>
        /// Assigning the current value still performs a full Save.
        /// </summary>
        public static Boolean ImageTransferOnlyMode { 
            get => Properties.Settings.Default.ImageTransferOnlyMode; 
            set
            {
                Properties.Settings.Default.ImageTransferOnlyMode = value;
                Properties.Settings.Default.Save();
            }
        }
        
        public static Boolean HostMode { 
            get => Properties.Settings.Default.HostMode; 
            set
            {
                Properties.Settings.Default.HostMode = value;
                Properties.Settings.Default.Save();
            }
        }

        public static Boolean SybeRelShareEnabled { 
            get => Properties.Settings.Default.SybeRelShareEnabled; 
            set
            {
                Properties.Settings.Default.SybeRelShareEnabled = value;
                Properties.Settings.Default.Save();
            }
        }

        public static Boolean AutoShareImages { 
            get => Properties.Settings.Default.AutoShareImages; 
            set
            {
                Properties.Settings.Default.AutoShareImages = value;
                Properties.Settings.Default.Save();
            }
        }

        public static Boolean AutoShareThumbnails { 
            get => Properties.Settings.Default.AutoShareThumbnails;
            set
            {
                Properties.Settings.Default.AutoShareThumbnails = value;
                Properties.Settings.Default.Save();
            }
        }

        public static Boolean ShareLiveView { 
            get => Properties.Settings.Default.ShareLiveView;
            set
            {
                Properties.Settings.Default.ShareLiveView = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// SdCardAutoTransfer, SdCardFilePrefix and SdCardKeywords have the same Boolean, String,
        /// String shape as the arguments of CameraCommands.SetTransferFlag. They are saved one at a
        /// time, with one write each, and nothing here groups them.
        /// </summary>
        public static Boolean SdCardAutoTransfer { 
            get => Properties.Settings.Default.SdCardAutoTransfer;
            set
            {
                Properties.Settings.Default.SdCardAutoTransfer = value;
                Properties.Settings.Default.Save();
            }
        }
        /// <summary>
        /// Independent of FilePrefix below; the two prefixes are stored and saved separately.
        /// </summary>
        public static String SdCardFilePrefix { 
            get => Properties.Settings.Default.SdCardFilePrefix; 
            set
            {
                Properties.Settings.Default.SdCardFilePrefix = value;
                Properties.Settings.Default.Save();
            }
        }
        public static String SdCardKeywords { 
            get => Properties.Settings.Default.SdCardKeywords; 
            set
            {
                Properties.Settings.Default.SdCardKeywords = value;
                Properties.Settings.Default.Save();
            }
        }

        public static String FilePrefix { 
            get => Properties.Settings.Default.FilePrefix; 
            set
            {
                Properties.Settings.Default.FilePrefix = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Stored in the positive sense, where true means keep raw files; the raw-saving wrapper in
        /// CameraCommands takes this sense and inverts it for the native skip flag.
        /// </summary>
        public static Boolean SaveFujiRaws { 
            get => Properties.Settings.Default.SaveFujiRaws;
            set
            {
                Properties.Settings.Default.SaveFujiRaws = value;
                Properties.Settings.Default.Save();
            }
        }

        public static Boolean ClassicFocusStacking { 
            get => Properties.Settings.Default.ClassicFocusStacking;
            set
            {
                Properties.Settings.Default.ClassicFocusStacking = value;
                Properties.Settings.Default.Save();
                // Sent after Save, with the Boolean as the message and "notify" as the token; only
                // recipients registered for a Boolean message with that exact token receive it.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(value, "notify");
            }
        }

        public static Boolean MirrorUp { 
            get => Properties.Settings.Default.MirrorUp;
            set
            {
                Properties.Settings.Default.MirrorUp = value;
                Properties.Settings.Default.Save();
            }
        }

        public static Boolean QuickRaw { 
            get => Properties.Settings.Default.QuickRaw;
            set
            {
                Properties.Settings.Default.QuickRaw = value;
                Properties.Settings.Default.Save();
            }
        }

        public static Boolean ElectronicLevel { 
            get => Properties.Settings.Default.ElectronicLevel;
            set
            {
                Properties.Settings.Default.ElectronicLevel = value;
                Properties.Settings.Default.Save();
            }
        }

        public static Boolean AutoReconnect { 
            get => Properties.Settings.Default.AutoReconnect;
            set
            {
                Properties.Settings.Default.AutoReconnect = value;
                Properties.Settings.Default.Save();
            }
        }

        public static Boolean LiveViewAllow200 { 
            get => Properties.Settings.Default.LiveViewAllow200; 
            set
            {
                Properties.Settings.Default.LiveViewAllow200 = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Stored as a plain integer with no range check, so any value, including a negative one,
        /// is persisted.
        /// </summary>
        public static Int32 AutoView { 
            get => Properties.Settings.Default.AutoView; 
            set
            {
                Properties.Settings.Default.AutoView = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// As with AutoView, no bounds are enforced before saving.
        /// </summary>
        public static Int32 CardContentsFormatFilter { 
            get => Properties.Settings.Default.CardContentsFormatFilter;
            set
            {
                Properties.Settings.Default.CardContentsFormatFilter = value;
                Properties.Settings.Default.Save();
            }
        }

        public static Boolean BarcodeDialogReopen { 
            get => Properties.Settings.Default.BarcodeDialogReopen; 
            set
            {
                Properties.Settings.Default.BarcodeDialogReopen = value;
                Properties.Settings.Default.Save();
            }
        }

        public static Boolean PrependFilePrefix { 
            get => Properties.Settings.Default.PrependFilePrefix;
            set
            {
                Properties.Settings.Default.PrependFilePrefix = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Not clamped; a negative or NaN delay is saved as is.
        /// </summary>
        public static Single SequenceDelay { 
            get => Properties.Settings.Default.SequenceDelay;
            set
            {
                Properties.Settings.Default.SequenceDelay = value;
                Properties.Settings.Default.Save();
            }
        }

        public static Single FocusStackCorrectionFactor { 
            get => Properties.Settings.Default.FocusStackCorrectionFactor;
            set
            {
                Properties.Settings.Default.FocusStackCorrectionFactor = value;
                Properties.Settings.Default.Save();
                // Broadcast as a Single under the "focusStackCorrectionChanged" token after
                // saving; a recipient registered for a double, or for another token, does not
                // receive it.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(value, "focusStackCorrectionChanged");
            }
        }
        
        public static String LastSessionCamera { 
            get => Properties.Settings.Default.LastSessionCamera; 
            set
            {
                Properties.Settings.Default.LastSessionCamera = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Saved separately from LastSessionCamera, so updating both takes two writes, and nothing
        /// keeps the pair in step.
        /// </summary>
        public static DateTime LastSessionTime { 
            get => Properties.Settings.Default.LastSessionTime; 
            set
            {
                Properties.Settings.Default.LastSessionTime = value;
                Properties.Settings.Default.Save();
            }
        }
    }
}
