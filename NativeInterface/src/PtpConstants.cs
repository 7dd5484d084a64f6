/*
 * Holds the numeric codes this layer exchanges with cameras and the native library. PropertyCode
 * groups device property codes by vendor. PtpConstants holds PTP data types, object formats, event
 * and operation codes, vendor drive modes, and byte tags for messages, control requests and camera
 * models. Values in the 0x1000 operation, 0x3000 format, 0x4000 event and 0x5000 property ranges
 * follow the PTP standard. The 0x9000, 0xB000, 0xC000 and 0xD000 ranges are PTP's vendor-extension
 * space, so their meaning depends on the camera. Nothing here holds state: every member is a const
 * or an enum.
 */
namespace NativeInterface
{
    /// <summary>
    /// Codes in the 0x5000 range are standard PTP device property codes and recur under several
    /// vendor prefixes with the same value; WhiteBalance, for example, is 0x5005 for Nikon, Sony
    /// and Fuji. A single switch over these constants therefore cannot list two of them as separate
    /// cases.
    /// </summary>
    public class PropertyCode
    {
        // Selnevel

        public const ushort EOS_OLC_ShutterSpeed = 0x0002;
        /// <summary>
        /// Together with ShutterSpeed above, each EOS_OLC value is a single bit (0x02, 0x04, 0x08,
        /// 0x40), so they can be tested against a combined mask. For example, 0x4A &amp;
        /// EOS_OLC_Iso is nonzero while 0x4A &amp; EOS_OLC_Aperture is zero.
        /// </summary>
        public const ushort EOS_OLC_Aperture = 0x0004;
        public const ushort EOS_OLC_Iso = 0x0008;
        public const ushort EOS_OLC_ExposureIndicator = 0x0040;

        /// <summary>
        /// These sit in the 0xD000 vendor range, so a code means this property only on a camera of
        /// the matching vendor, and the same number on another camera can name something else.
        /// </summary>
        public const ushort EOS_Property_Aperture = 0xD101;
        public const ushort EOS_Property_ShutterSpeed = 0xD102;
        public const ushort EOS_Property_IsoSpeed = 0xD103;

        public const ushort EOS_Property_AutoExposureMode = 0xD105;
        public const ushort EOS_Property_MeteringMode = 0xD107;
        public const ushort EOS_Property_FocusMode = 0xD108;
        public const ushort EOS_Property_WhiteBalance = 0xD109;

        public const ushort EOS_Property_MirrorLockupState = 0xD1BF;

        public const ushort EOS_Property_MirrorUp = 0xD13A;
        public const ushort EOS_Property_MovieServoOn = 0xD179;

        // Nikon

        public const ushort NIKON_Property_ImageSize = 0x5003;

        public const ushort NIKON_Property_ImageFormat = 0x5004;
        public const ushort NIKON_Property_WhiteBalance = 0x5005;
        public const ushort NIKON_Property_MeteringMode = 0x500B;
        /// <summary>
        /// From here on the Nikon codes are vendor codes; only ImageSize, ImageFormat, WhiteBalance
        /// and MeteringMode above use the standard range.
        /// </summary>
        public const ushort NIKON_Property_LiveViewFocus = 0xD061;

        public const ushort NIKON_Property_ISOAutoValue = 0xD0B5;
        public const ushort NIKON_Property_RawImageSize = 0xD0B6;

        public const ushort NIKON_Property_Bracketing = 0xD0C0;
        public const ushort NIKON_Property_BracketingPattern = 0xD0C2;

        public const ushort NIKON_Property_LiveViewStillCaptureMode = 0xD1A1;
        public const ushort NIKON_Property_MovieISO = 0xD1AA;
        public const ushort NIKON_Property_MovieExposureBias = 0xD1AB;

        public const ushort NIKON_Property_ExposureStatus = 0xD1B1;

        // Sony

        public const ushort Sony_Property_WhiteBalance = 0x5005;
        public const ushort Sony_Property_MeteringMode = 0x500B;
        public const ushort Sony_Property_HasFocus = 0xD213;
        public const ushort Sony_Property_FocusArea = 0xD22C;

        // Fujifilm

        public const ushort Fuji_Property_ImageSize = 0x5003;
        public const ushort Fuji_Property_WhiteBalance = 0x5005;
        public const ushort Fuji_Property_MeteringMode = 0x500B;
        /// <summary>
        /// ImageQuality, RawCompression and AFStatus are vendor codes, while the first three Fuji
        /// entries reuse the standard values also listed for Nikon and Sony.
        /// </summary>
        public const ushort Fuji_Property_ImageQuality = 0xD018;

        public const ushort Fuji_Property_RawCompression = 0xD022;

        public const ushort Fuji_Property_AFStatus = 0xD209;
    }

    public class PtpConstants
    {
        ////////////////////
        /* Special Values */
        ////////////////////

        public const int MAX_SEND_BUFFER_SIZE = 5120000; // 5.12 MB

        /// <summary>
        /// Matches the PTP datatype codes for the integer widths and for strings. The enum's
        /// underlying type is int, so a 16-bit datatype read from a camera needs a cast before
        /// comparison, and PTP_STRING is 65535 here, not -1.
        /// </summary>
        public enum PropertyType
        {
            PTP_INT8 = 0x0001,
            PTP_UINT8 = 0x0002,
            PTP_INT16 = 0x0003,
            PTP_UINT16 = 0x0004,
            PTP_INT32 = 0x0005,
            PTP_UINT32 = 0x0006,
            PTP_STRING = 0xFFFF,
        }

        //////////////////
        /* CAMERA VALUES */
        //////////////////

        public const ushort SONY_DRIVE_MODE_SINGLE = 0x0001;

        public const ushort SONY_DRIVE_MODE_CONTINUOUS_HIGH = 0x0002;
        public const ushort SONY_DRIVE_MODE_CONTINUOUS_HIGH_PLUS = 0x8010;
        public const ushort SONY_DRIVE_MODE_CONTINUOUS_LOW = 0x8012;
        public const ushort SONY_DRIVE_MODE_CONTINUOUS_MEDIUM = 0x8015;
        /// <summary>
        /// Drive mode values are not ordered by delay or speed: TIMER_2SEC is 0x8005 but TIMER_5SEC
        /// is 0x8003, so compare these constants only for equality.
        /// </summary>
        public const ushort SONY_DRIVE_MODE_TIMER_2SEC = 0x8005;
        public const ushort SONY_DRIVE_MODE_TIMER_5SEC = 0x8003;
        public const ushort SONY_DRIVE_MODE_TIMER_10SEC = 0x8004;

        /// <summary>
        /// The multi-image timer modes are 0x8008 and 0x8009 with no delay in the name, then 0x800C
        /// to 0x800F pairing 3 and 5 images with the 5 second and 2 second delays.
        /// </summary>
        public const ushort SONY_DRIVE_MODE_TIMER_3IMAGE = 0x8008;
        public const ushort SONY_DRIVE_MODE_TIMER_5IMAGE = 0x8009;
        public const ushort SONY_DRIVE_MODE_TIMER_3IMAGE_5SEC = 0x800C;
        public const ushort SONY_DRIVE_MODE_TIMER_5IMAGE_5SEC = 0x800D;
        public const ushort SONY_DRIVE_MODE_TIMER_3IMAGE_2SEC = 0x800E;
        public const ushort SONY_DRIVE_MODE_TIMER_5IMAGE_2SEC = 0x800F;

        /// <summary>
        /// In every bracket value here, the second hex digit equals the image count in the name (3,
        /// 5 or 9). Only the 0.3, 0.5, 0.7 and 1 EV steps have a 9-image form.
        /// </summary>
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_03EV_3IMAGE = 0x8337;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_03EV_5IMAGE = 0x8537;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_03EV_9IMAGE = 0x8937;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_05EV_3IMAGE = 0x8357;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_05EV_5IMAGE = 0x8557;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_05EV_9IMAGE = 0x8957;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_07EV_3IMAGE = 0x8377;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_07EV_5IMAGE = 0x8577;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_07EV_9IMAGE = 0x8977;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_1EV_3IMAGE = 0x8311;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_1EV_5IMAGE = 0x8511;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_1EV_9IMAGE = 0x8911;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_2EV_3IMAGE = 0x8321;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_2EV_5IMAGE = 0x8521;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_3EV_3IMAGE = 0x8331;
        public const ushort SONY_DRIVE_MODE_BRACKET_CONTINUOUS_3EV_5IMAGE = 0x8531;

        /// <summary>
        /// Each SINGLE value is the matching CONTINUOUS value minus one, for example 0x8336 against
        /// 0x8337 for 0.3 EV over 3 images, so the two forms differ only in the lowest bit.
        /// </summary>
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_03EV_3IMAGE = 0x8336;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_03EV_5IMAGE = 0x8536;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_03EV_9IMAGE = 0x8936;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_05EV_3IMAGE = 0x8356;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_05EV_5IMAGE = 0x8556;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_05EV_9IMAGE = 0x8956;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_07EV_3IMAGE = 0x8376;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_07EV_5IMAGE = 0x8576;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_07EV_9IMAGE = 0x8976;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_1EV_3IMAGE = 0x8310;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_1EV_5IMAGE = 0x8510;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_1EV_9IMAGE = 0x8910;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_2EV_3IMAGE = 0x8320;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_2EV_5IMAGE = 0x8520;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_3EV_3IMAGE = 0x8330;
        public const ushort SONY_DRIVE_MODE_BRACKET_SINGLE_3EV_5IMAGE = 0x8530;

        /// <summary>
        /// The white balance and DRO bracket modes differ only in the second-lowest hex digit: 1
        /// for LO and 2 for HI.
        /// </summary>
        public const ushort SONY_DRIVE_MODE_BRACKET_WB_LO = 0x8018;
        public const ushort SONY_DRIVE_MODE_BRACKET_WB_HI = 0x8028;
        public const ushort SONY_DRIVE_MODE_BRACKET_DRO_LO = 0x8019;
        public const ushort SONY_DRIVE_MODE_BRACKET_DRO_HI = 0x8029;

        /// <summary>
        /// In PTP, 0x3000 and 0x3800 are the codes for an undefined non-image and an undefined
        /// image object, so any object reported without a specific format also matches these two
        /// names.
        /// </summary>
        public const ushort PTP_Image_Format_NEF = 0x3000;

        public const ushort PTP_Image_Format_NEF2 = 0x3800;
        /// <summary>
        /// 0x300D is the standard PTP code for a QuickTime object.
        /// </summary>
        public const ushort PTP_Image_Format_MOV = 0x300D;

        /// <summary>
        /// 0x3001 is the standard association code, which PTP uses for folders; the entries after
        /// it follow the PTP image format table.
        /// </summary>
        public const ushort PTP_Image_Format_Folder = 0x3001;
        public const ushort PTP_Image_Format_JPEG = 0x3801;
        public const ushort PTP_Image_Format_TIFF_EP = 0x3802;
        public const ushort PTP_Image_Format_FlashPix = 0x3803;
        public const ushort PTP_Image_Format_BMP = 0x3804;
        public const ushort PTP_Image_Format_CIFF = 0x3805;
        public const ushort PTP_Image_Format_Undefined_0x3806 = 0x3806;
        public const ushort PTP_Image_Format_GIF = 0x3807;
        public const ushort PTP_Image_Format_JFIF = 0x3808;
        public const ushort PTP_Image_Format_PCD = 0x3809;
        public const ushort PTP_Image_Format_PICT = 0x380A;
        public const ushort PTP_Image_Format_PNG = 0x380B;
        public const ushort PTP_Image_Format_Undefined_0x380C = 0x380C;
        public const ushort PTP_Image_Format_TIFF = 0x380D;
        public const ushort PTP_Image_Format_TIFF_IT = 0x380E;
        public const ushort PTP_Image_Format_JP2 = 0x380F;
        public const ushort PTP_Image_Format_JPX = 0x3810;

        /// <summary>
        /// These lie in PTP's vendor object format range, so the same code can mean a different
        /// format on another vendor's camera.
        /// </summary>
        public const ushort PTP_Image_Format_ARW = 0xB101;
        public const ushort PTP_Image_Format_CR2 = 0xB103;
        public const ushort PTP_Image_Format_CR3 = 0xB108;
        public const ushort PTP_Image_Format_RAF = 0xB111;
        public const ushort PTP_Image_Format_Selnevel_MOV = 0xB104;
        public const ushort PTP_Image_Format_Selnevel_MOV2 = 0xB105;
        public const ushort PTP_Image_Format_Selnevel_MOV3 = 0xB982;

        /// <summary>
        /// These uint codes are separate from the 16-bit PTP_Image_Format values above and are
        /// never interchangeable with them.
        /// </summary>
        public const uint OBJECT_FORMAT_JPG = 0x0001;
        public const uint OBJECT_FORMAT_RAW = 0x0006;

        /// <summary>
        /// OBJECT_SIZE_LARGE and OBJECT_COMPRESSION_NONE are both zero, so a zero-initialised field
        /// reads as large and uncompressed.
        /// </summary>
        public const uint OBJECT_SIZE_LARGE = 0x0000;
        public const uint OBJECT_SIZE_MEDIUM = 0x0001;
        public const uint OBJECT_SIZE_SMALL = 0x0002;

        /// <summary>
        /// Size codes 0x3, 0x4 and 0x7 to 0xD have no name here.
        /// </summary>
        public const uint OBJECT_SIZE_M1 = 0x0005;
        public const uint OBJECT_SIZE_M2 = 0x0006;

        public const uint OBJECT_SIZE_S1 = 0x000E;
        public const uint OBJECT_SIZE_S2 = 0x000F;
        public const uint OBJECT_SIZE_S3 = 0x0010;

        public const uint OBJECT_COMPRESSION_NONE = 0x0000;
        public const uint OBJECT_COMPRESSION_STANDARD = 0x0002;
        public const uint OBJECT_COMPRESSION_FINE = 0x0003;
        public const uint OBJECT_COMPRESSION_LOSSLESS = 0x0004;

        /* PTP StorageID values */
        public const uint SD_CARD_OBJECT_ID = 0xFFFFFFFF;
        /// <summary>
        /// SD_CARD_OBJECT_ID above equals uint.MaxValue (0xFFFFFFFF), and SONY_OBJECT_ID differs
        /// from it only in the low 16 bits.
        /// </summary>
        public const uint SONY_OBJECT_ID = 0xFFFFC001;

        /// <summary>
        /// Supported is 0x2001, which is also the PTP response code for OK. Unkown and NotDetected
        /// share their values with Unsupported and Invalid, so they cannot appear beside them as
        /// separate switch cases, and ToString on such a value may print either name.
        /// </summary>
        public enum CameraSupportType
        {
            Supported = 0x2001,
            Allowed = 0xff10,
            Unsupported = 0xff0f,
            Invalid = -1,
            Unkown = Unsupported,
            NotDetected = Invalid,
        }

        /// <summary>
        /// Event_None is zero and is the enum's default value, not a PTP code. The values 0x4001 to
        /// 0x400E follow the standard event list, and the 0xC000 values are vendor events.
        /// </summary>
        public enum PtpEventType
        {
            Event_None                      = 0,
            Event_Undefined                 = 0x4000,
            Event_CancelTransaction         = 0x4001,
            Event_ObjectAdded               = 0x4002,
            Event_ObjectRemoved             = 0x4003,
            Event_StoreAdded                = 0x4004,
            Event_StoreRemoved              = 0x4005,
            Event_DevicePropChanged         = 0x4006,
            Event_ObjectInfoChanged         = 0x4007,
            Event_DeviceInfoChanged         = 0x4008,
            Event_RequestObjectTransfer     = 0x4009,
            Event_StoreFull                 = 0x400A,
            Event_DeviceReset               = 0x400B,
            Event_StorageInfoChanged        = 0x400C,
            Event_CaptureComplete           = 0x400D,
            Event_UnreportedStatus          = 0x400E,
            Event_CommunicationError        = 0x4444,
            Event_ObjectContentChanged      = 0xC188,
            Event_EOS_OlcInfoChanged        = 0xC1A5,
            FujiImageDownload1              = 0xC004,
            FujiImageDownload2              = 0xC005
        }

        public const int MAX_EOS_AF_BOXES = 64;

        /// <summary>
        /// GetObject, GetPartialObject and GetThumb use the standard PTP operation codes; the
        /// 0x9000 values are vendor operations.
        /// </summary>
        public const ushort PTP_Command_GetObject  = 0x1009;
        public const ushort PTP_Command_GetPartialObject = 0x101B;
        public const ushort EOS_Command_GetPartialObject = 0x912C;

        public const ushort EOS_Command_GetLiveViewPicture = 0x9153;
        public const ushort NIKON_Command_GetLiveViewImage = 0x9203;
        public const ushort NIKON_Command_GetLiveViewImageEx = 0x9428;

        public const ushort PTP_Command_GetThumb   = 0x100A;

        public const ushort EOS_Command_GetThumbEx = 0x910A;

        public const byte CONTROL_WATERMARK = 0x80;

        public const byte CONTROL_CLIENTS_CAN_SAVE = 0x81;

        /// <summary>
        /// This shares the value 0xB1 with RELAY_DATA_PARTIAL_PTP_OBJECT_INFO below, so a byte of
        /// 0xB1 can only be read correctly when the field it came from is known.
        /// </summary>
        public const byte CONTROL_GET_OBJECT_EXTRACT_JPG = 0xB1;
        public const byte CONTROL_SD_GET_EXTRACTED_FILE = 0xF9;

        public const byte CONTROL_GET_PARTIAL_OBJECT = 0x41;
        public const byte CONTROL_SD_GET_PARTIAL_FILE = 0xF8;

        public const byte CONTROL_SD_GET_THUMBNAIL = 0xF2;

        public const byte CONTROL_GET_LIVE_VIEW_BUFFER = 0x88;

        /// <summary>
        /// The AUTOMATE response codes are the consecutive values 0xFF40 to 0xFF43, compared only
        /// for equality.
        /// </summary>
        public const ushort AUTOMATE_RESPONSE_UPDATE = 0xFF40;
        public const ushort AUTOMATE_RESPONSE_BUSY = 0xFF41;
        public const ushort AUTOMATE_RESPONSE_CANCELLED = 0xFF42;
        public const ushort AUTOMATE_RESPONSE_COMPLETE = 0xFF43;

        /// <summary>
        /// The AUTOMATE types 1, 2 and 4 are each a single bit, so several can be held in one value
        /// and tested with a mask.
        /// </summary>
        public const ushort AUTOMATE_TYPE_CAPTURE = 0x1;
        public const ushort AUTOMATE_TYPE_HDR = 0x2;
        public const ushort AUTOMATE_TYPE_BULB_RAMP = 0x4;

        /// <summary>
        /// Members take the implicit values 0, 1 and 2 in declaration order, so inserting or
        /// reordering them changes any stored number.
        /// </summary>
        public enum CompressionType
        {
            compressionCompressed,
            compressionNormal,
            compressionSmooth
        }
        /// <summary>
        /// PTP_AUTO_FOCUS is zero, so an unset int reads as auto focus.
        /// </summary>
        public const int PTP_MANUAL_FOCUS = 1;
        public const int PTP_AUTO_FOCUS = 0;
        /// <summary>
        /// The values 1, 3, 6 and 8 are EXIF orientation tag values for upright, 180 degrees and
        /// the two quarter turns. ORIENTATION_OFF uses 0xFF, which lies outside the EXIF range of 1
        /// to 8.
        /// </summary>
        public const byte ORIENTATION_0_DEG = 1;
        public const byte ORIENTATION_90_DEG = 8;
        public const byte ORIENTATION_180_DEG = 3;
        public const byte ORIENTATION_270_DEG = 6;
        public const byte ORIENTATION_OFF = 0xFF;
        public const byte MAGNIFICATION_NORMAL = 0;
        public const byte MAGNIFICATION_ZOOM = 5;
        public const byte LIVEVIEWZOOM_NORMAL = 0;
        /// <summary>
        /// These values are sequential, not single bits: NONE is 3, which equals NORMAL | YUV, so
        /// test them for equality rather than with a mask.
        /// </summary>
        public const uint EOS_LIVE_VIEW_IMAGE_NORMAL = 0x01;
        public const uint EOS_LIVE_VIEW_IMAGE_YUV = 0x02;
        public const uint EOS_LIVE_VIEW_IMAGE_NONE = 0x03;
        /// <summary>
        /// All CAM_TYPE tags and CAM_CONTROL_RESPONSE are distinct bytes. CAM_TYPE_CONTROL_RESPONSE
        /// is one above CAM_TYPE_CONTROL, and CAM_TYPE_RELAY follows at 0x0F.
        /// </summary>
        public const byte CAM_TYPE_OOB = 0xF0;
        public const byte CAM_TYPE_CONTROL = 0x0c;
        public const byte CAM_TYPE_FEEDBACK = 0x07;
        public const byte CAM_TYPE_PTP = 0x0A;

        public const byte CAM_TYPE_CONTROL_RESPONSE = 0x0d;
        public const byte CAM_CONTROL_RESPONSE = 0x0E;

        public const byte CAM_TYPE_RELAY = 0x0F;
        /// <summary>
        /// A zero byte means no relay data, and the three payload kinds follow as 0xB0 to 0xB2.
        /// </summary>
        public const byte RELAY_DATA_NONE = 0;
        public const byte RELAY_DATA_PTP_OBJECT_INFO = 0xB0;
        public const byte RELAY_DATA_PARTIAL_PTP_OBJECT_INFO = 0xB1;
        public const byte RELAY_DATA_FILENAME = 0xB2;
        public const byte CONTROL_SD_CARD_INSERTED = 0xFE;

        /// <summary>
        /// Sony model tags run without gaps from 0xA0 to 0xAD, so a range check over that span
        /// matches every Sony entry. The EOS tags are not contiguous: 0xE3 to 0xE6, then 0xEA and
        /// 0xF5.
        /// </summary>
        public const byte SONY_A7R2 = 0xA0;
        public const byte SONY_A7R3 = 0xA1;
        public const byte SONY_A72 = 0xA2;
        public const byte SONY_A73 = 0xA3;
        public const byte SONY_A9 = 0xA4;
        public const byte SONY_A99 = 0xA5;
        public const byte SONY_A6300 = 0xA6;
        public const byte SONY_A6400 = 0xA7;
        public const byte SONY_A6500 = 0xA8;
        public const byte SONY_A7S2 = 0xA9;
        public const byte SONY_A99_2 = 0xAA;
        public const byte SONY_A7R4 = 0xAB;
        public const byte SONY_A77M2 = 0xAC;
        public const byte SONY_A7S = 0xAD;

        public const byte EOS_90D = 0xE3;
        public const byte EOS_R = 0xE4;
        public const byte EOS_1DXIII = 0xE5;
        public const byte EOS_R5_6 = 0xE6;
        public const byte EOS_R3 = 0xEA;
        public const byte EOS_R7 = 0xF5;
    }
}
