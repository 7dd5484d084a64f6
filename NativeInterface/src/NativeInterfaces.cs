/*
 * Names the numeric codes and fixed byte layouts shared with the native camera layer. The enums
 * turn raw codes into readable values: object formats, per-brand property codes, maker IDs, tripod
 * directions, live-view states and relay modes. The structs carry StructLayout and MarshalAs
 * attributes so the marshaler can map them onto native memory, and every offset must match the
 * native side byte for byte. Nothing here holds state or runs logic.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeInterface
{
    /// <summary>
    /// Object format codes, with a file-type name for each number. Casting a code that has no
    /// member still gives a value, but ToString prints the bare number instead of a name.
    /// </summary>
    public enum ImageFormat
    {
        NEF = 0x3000,
        NEF2 = 0x3800,
        
        MOV = 0x300D,
        Folder = 0x3001,
        
        JPEG = 0x3801,
        TIFF_EP = 0x3802,
        FlashPix = 0x3803,
        BMP = 0x3804,
        CIFF = 0x3805,
        /// <summary>
        /// The Undefined_ members give these two codes a name, so they print as names rather than
        /// as numbers.
        /// </summary>
        Undefined_0x3806 = 0x3806,
        GIF = 0x3807,
        JFIF = 0x3808,
        PCD = 0x3809,
        PICT = 0x380A,
        PNG = 0x380B,
        Undefined_0x380C = 0x380C,
        TIFF = 0x380D,
        TIFF_IT = 0x380E,
        JP2 = 0x380F,
        JPX = 0x3810,
        
        /// <summary>
        /// Unlike the 0x3xxx codes above, these 0xBxxx formats are tied to one brand, as the
        /// trailing comments note; Selnevel_MOV3 sits apart from the rest at 0xB982.
        /// </summary>
        ARW = 0xB101, // Sony
        CR2 = 0xB103, // Selnevel
        CR3 = 0xB108, // Selnevel
        RAF = 0xB111, // Fujifilm

        Selnevel_MOV = 0xB104,
        Selnevel_MOV2 = 0xB105,
        Selnevel_MOV3 = 0xB982,
    }

    /// <summary>
    /// The same number can mean different properties to different brands. 0xD1A0 is
    /// LiveViewFocusMode here but CustomFuncEx in SelnevelProperty, and 0x5003 appears here and in
    /// FujiProperty. A code has to be read through the enum of the connected brand and never cast
    /// from one brand enum to another.
    /// </summary>
    public enum NikonProperty
    {
        /// <summary>
        /// The 0x50xx codes for Aperture, FocusMode and ExposureCompensation have the same values
        /// in SonyProperty. Members are not kept in numeric order: ImageFormat 0x5004 comes before
        /// ImageSize 0x5003. Nothing depends on the order.
        /// </summary>
        BatteryPower = 0x5001,
        ImageFormat = 0x5004,
        ImageSize = 0x5003,
        WhiteBalance = 0x5005,
        Aperture = 0x5007,
        FocalLength = 0x5008,

        FocusMode = 0x500A,
        MeteringMode = 0x500B,
        FlashMode = 0x500C,
        ExposureTime = 0x500D,
        ExposureProgramMode = 0x500E,
        IsoSpeed = 0x500F,
        ExposureCompensation = 0x5010,
        CameraDateTime = 0x5011,
        StillCaptureMode = 0x5013,
        BurstNumber = 0x5018,
        FocusMeteringMode = 0x501c,

        /// <summary>
        /// Codes from here down are in the 0xD0xx–0xD4xx range. Loosely grouped by the high byte,
        /// they overlap SelnevelProperty, where 0xD101–0xD1DD reuse many of these numbers for other
        /// properties.
        /// </summary>
        ShootingBank = 0xD010,
        ShootingBankNameA = 0xD011,
        ShootingBankNameB = 0xD012,
        ShootingBankNameC = 0xD013,
        ShootingBankNameD = 0xD014,
        RawCompression = 0xD016,
        WhiteBalanceAutoBias = 0xD017,
        WhiteBalanceTungstenBias = 0xD018,
        WhiteBalanceFluorescentBias = 0xD019,
        WhiteBalanceDaylightBias = 0xD01A,
        WhiteBalanceFlashBias = 0xD01B,
        WhiteBalanceCloudyBias = 0xD01C,
        WhiteBalanceShadeBias = 0xD01D,
        WhiteBalanceColorTemperature = 0xD01E,
        ImageSharpening = 0xD02A,
        ToneCompensation = 0xD02B,
        ColorModel = 0xD02C,
        HueAdjustment = 0xD02D,
        NonCPULensDataFocalLength = 0xD02E,
        NonCPULensDataMaximumAperture = 0xD02F,

        CSMMenuBankSelect = 0xD040,
        MenuBankNameA = 0xD041,
        MenuBankNameB = 0xD042,
        MenuBankNameC = 0xD043,
        MenuBankNameD = 0xD044,
        A1AFCModePriority = 0xD048,
        A2AFSModePriority = 0xD049,
        A3GroupDynamicAF = 0xD04A,
        A4AFActivation = 0xD04B,
        A5FocusAreaIllumManualFocus = 0xD04C,
        FocusAreaIllumContinuous = 0xD04D,
        FocusAreaIllumWhenSelected = 0xD04E,
        FocusAreaWrap = 0xD04F,
        A7VerticalAFON = 0xD050,
        ISOAuto = 0xD054,
        B2ISOStep = 0xD055,
        ExposureEvStep = 0xD056,
        ExposureCompEvStep = 0xD057,
        ExposureCompensationSetting = 0xD058,
        CenterWeightArea = 0xD059,
        AELockMode = 0xD05E,
        AELAFLMode = 0xD05F,
        LiveViewFocus = 0xD061,
        MeterOff = 0xD062,
        SelfTimer = 0xD063,
        MonitorOff = 0xD064,
        D1ShootingSpeed = 0xD068,
        D2MaximumShots = 0xD069,
        D3ExpDelayMode = 0xD06A,
        LongExposureNoiseReduction = 0xD06B,
        FileNumberSequence = 0xD06C,
        D6ControlPanelFinderRearControl = 0xD06D,
        ControlPanelFinderViewfinder = 0xD06E,
        D7Illumination = 0xD06F,
        E1FlashSyncSpeed = 0xD074,
        FlashShutterSpeed = 0xD075,
        E3AAFlashMode = 0xD076,
        E4ModelingFlash = 0xD077,
        BracketingType = 0xD078,
        E6ManualModeBracketing = 0xD079,
        BracketOrder = 0xD07A,
        E8AutoBracketSelection = 0xD07B,
        BracketingSet = 0xD07C,
        F1CenterButtonShootingMode = 0xD080,
        CenterButtonPlaybackMode = 0xD081,
        F2Multiselector = 0xD082,
        F3PhotoInfoPlayback = 0xD083,
        F4AssignFuncButton = 0xD084,
        F5CustomizeCommDials = 0xD085,
        ReverseCommandDial = 0xD086,
        ApertureSetting = 0xD087,
        MenusAndPlayback = 0xD088,
        F6ButtonsAndDials = 0xD089,
        NoCFCard = 0xD08A,
        ImageCommentString = 0xD090,
        ImageCommentAttach = 0xD091,
        ImageRotation = 0xD092,
        IsoExtended = 0xD0B4,
        IsoControlSensitivity = 0xD0B5,
        Bracketing = 0xD0C0,
        ExposureBracketingStep = 0xD0C1,
        BracketingPattern = 0xD0C2,
        WhiteBalanceBracketStep = 0xD0C4,
        LensID = 0xD0E0,
        FocalLengthMin = 0xD0E3,
        FocalLengthMax = 0xD0E4,
        MaxApAtMinFocalLength = 0xD0E5,
        MaxApAtMaxFocalLength = 0xD0E6,
        SceneMode = 0xD0F9,

        ShutterSpeed = 0xD100,
        ACPower = 0xD101,
        RemainingExposure = 0xD103,
        AFLLock = 0xD104,
        AutoExposureLock = 0xD105,
        AutoFocusLock = 0xD106,
        AutoFocusLCDTopMode2 = 0xD107,
        AutoFocusArea = 0xD108,
        LightMeter = 0xD10A,
        RecordingMedia = 0xD10B,
        CameraOrientation = 0xD10E,
        ExposureApertureLock = 0xD111,
        FlashExposureCompensation = 0xD126,
        OptimizeImage = 0xD140,
        Saturation = 0xD142,
        BeepOff = 0xD160,
        AutoFocusMode = 0xD161,
        AFAssist = 0xD163,
        PADVPMode = 0xD164,
        ImageReview = 0xD165,
        AFAreaIllumination = 0xD166,
        FlashCommanderMode = 0xD168,
        FlashSign = 0xD169,
        RemoteTimeout = 0xD16B,
        GridDisplay = 0xD16C,
        FlashModeManualPower = 0xD16D,
        FlashModeCommanderPower = 0xD16E,
        CSMMenu = 0xD180,

        BracketingFramesAndSteps = 0xD190,
        LiveViewFocusMode = 0xD1A0,
        LiveViewStillCaptureMode = 0xD1A1,
        LiveViewImageZoomRatio = 0xD1A3,
        LiveViewSelector = 0xD1A6,
        MovieShutterSpeed = 0xD1A8,
        MovieAperture = 0xD1A9,
        MovieISO = 0xD1AA,
        MovieExposureBias = 0xD1AB,
        MovieExposureMeteringMode = 0xD1AF,
        LowLight = 0xD1B0,
        ExposureStatus = 0xD1B1,
        ContinuousShootingCount = 0xD1B4,
        FlashOpen = 0xD1C0,
        FlashCharged = 0xD1C1,
        ApplicationMode = 0xD1F0,
        AvailableShots = 0xD1F1,
        SessionInitiatorVersionInfo = 0xD406,
        PerceivedDeviceType = 0xD407,
    }

    public enum FujiProperty
    {
        /// <summary>
        /// Only four members. ImageSize has the same value, 0x5003, as NikonProperty.ImageSize.
        /// </summary>
        ImageSize = 0x5003,
        ImageQuality = 0xD018,
        RawCompression = 0xD022,
        FocusPosition = 0xD171,
    }

    public enum SonyProperty
    {
        /// <summary>
        /// Aperture, FocusMode and ExposureCompensation reuse the shared 0x50xx values, while the
        /// 0xD2xx codes belong to this enum alone.
        /// </summary>
        Aperture = 0x5007,
        FocusMode = 0x500A,
        ExposureCompensation = 0x5010,
        HasFocus = 0xD213,
        FocusArea = 0xD22C,
        ImageFormat2 = 0xD253,
    }

    public enum SelnevelProperty
    {
        /// <summary>
        /// Most codes run from 0xD101 to 0xD1DD, with gaps where no member is defined, for example
        /// 0xD114 and 0xD124–0xD12F. A gap value cast to this enum has no name.
        /// </summary>
        Aperture = 0xD101,
        ShutterSpeed = 0xD102,
        IsoSpeed = 0xD103,
        ExposureCompensation = 0xD104,
        AutoExposureMode = 0xD105,
        DriveMode = 0xD106,
        MeteringMode = 0xD107,
        FocusMode = 0xD108,
        WhiteBalance = 0xD109,
        ColorTemperature = 0xD10A,
        WhiteBalanceAdjustA = 0xD10B,
        WhiteBalanceAdjustB = 0xD10C,
        WhiteBalanceXA = 0xD10D,
        WhiteBalanceXB = 0xD10E,
        ColorSpace = 0xD10F,
        PictureStyle = 0xD110,
        BatteryPower = 0xD111,
        BatterySelect = 0xD112,
        CameraTime = 0xD113,
        Owner = 0xD115,
        ModelId = 0xD116,
        PtpExtensionVersion = 0xD119,
        DpofVersion = 0xD11A,
        AvailableShots = 0xD11B,
        CaptureDestination = 0xD11C,
        BracketMode = 0xD11D,
        CurrentStorage = 0xD11E,
        CurrentFolder = 0xD11F,
        ImageFormat = 0xD120,
        ImageFormatCF = 0xD121,
        ImageFormatSD = 0xD122,
        ImageFormatExtHD = 0xD123,
        CompressionS = 0xD130,
        CompressionM1 = 0xD131,
        CompressionM2 = 0xD132,
        CompressionL = 0xD133,
        PCWhiteBalance1 = 0xD140,
        PCWhiteBalance2 = 0xD141,
        PCWhiteBalance3 = 0xD142,
        PCWhiteBalance4 = 0xD143,
        PCWhiteBalance5 = 0xD144,
        MWhiteBalance = 0xD145,
        PictureStyleStandard = 0xD150,
        PictureStylePortrait = 0xD151,
        PictureStyleLandscape = 0xD152,
        PictureStyleNeutral = 0xD153,
        PictureStyleFaithful = 0xD154,
        PictureStyleBlackWhite = 0xD155,
        PictureStyleUserSet1 = 0xD160,
        PictureStyleUserSet2 = 0xD161,
        PictureStyleUserSet3 = 0xD162,
        PictureStyleParam1 = 0xD170,
        PictureStyleParam2 = 0xD171,
        PictureStyleParam3 = 0xD172,
        MovieServoOn = 0xD179,
        FlavorLUTParams = 0xD17F,
        /// <summary>
        /// The nineteen CustomFunc members are consecutive, so CustomFuncN equals 0xD17F + N. For
        /// example, CustomFunc10 is 0xD17F + 10 = 0xD189.
        /// </summary>
        CustomFunc1 = 0xD180,
        CustomFunc2 = 0xD181,
        CustomFunc3 = 0xD182,
        CustomFunc4 = 0xD183,
        CustomFunc5 = 0xD184,
        CustomFunc6 = 0xD185,
        CustomFunc7 = 0xD186,
        CustomFunc8 = 0xD187,
        CustomFunc9 = 0xD188,
        CustomFunc10 = 0xD189,
        CustomFunc11 = 0xD18A,
        CustomFunc12 = 0xD18B,
        CustomFunc13 = 0xD18C,
        CustomFunc14 = 0xD18D,
        CustomFunc15 = 0xD18E,
        CustomFunc16 = 0xD18F,
        CustomFunc17 = 0xD190,
        CustomFunc18 = 0xD191,
        CustomFunc19 = 0xD192,
        CustomFuncEx = 0xD1A0,
        MyMenu = 0xD1A1,
        MyMenuList = 0xD1A2,
        WftStatus = 0xD1A3,
        WftInputTransmission = 0xD1A4,
        HDDirectoryStructure = 0xD1A5,
        BatteryInfo = 0xD1A6,
        AdapterInfo = 0xD1A7,
        LensStatus = 0xD1A8,
        QuickReviewTime = 0xD1A9,
        CardExtension = 0xD1AA,
        TempStatus = 0xD1AB,
        ShutterCounter = 0xD1AC,
        SpecialOption = 0xD1AD,
        PhotoStudioMode = 0xD1AE,
        SerialNumber = 0xD1AF,
        EVFOutputDevice = 0xD1B0,
        EVFMode = 0xD1B1,
        DepthOfFieldPreview = 0xD1B2,
        EVFSharpness = 0xD1B3,
        EVFWBMode = 0xD1B4,
        EVFClickWBCoeffs = 0xD1B5,
        EVFColorTemp = 0xD1B6,
        ExposureSimMode = 0xD1B7,
        EVFRecordStatus = 0xD1B8,
        LvAfSystem = 0xD1BA,
        MovSize = 0xD1BB,
        LvViewTypeSelect = 0xD1BC,
        MirrorLockupState = 0xD1BF,
        FocusLocked = 0xD1C0,
        Artist = 0xD1D0,
        Copyright = 0xD1D1,
        BracketValue = 0xD1D2,
        FocusInfoEx = 0xD1D3,
        DepthOfField = 0xD1D4,
        Brightness = 0xD1D5,
        LensAdjustParams = 0xD1D6,
        EFComp = 0xD1D7,
        LensName = 0xD1D8,
        AEB = 0xD1D9,
        StroboSetting = 0xD1DA,
        StroboWirelessSetting = 0xD1DB,
        StroboFiring = 0xD1DC,
        LensID = 0xD1DD,

        /// <summary>
        /// Stands outside the 0xD1xx block, like NikonProperty's 0xD406 and 0xD407.
        /// </summary>
        CameraDescription = 0xD402
    };

    public enum TripodDirection
    {
        /// <summary>
        /// Built from four single bits, Up 0x01, Down 0x02, Left 0x04 and Right 0x08, with each
        /// diagonal being the OR of two of them. UpRight is 0x01 | 0x08 = 0x09, and DownLeft is
        /// 0x02 | 0x04 = 0x06. The enum has no [Flags] attribute, so ToString of an unlisted
        /// combination prints a number.
        /// </summary>
        Up = 0x01,
        UpRight = 0x09,
        Right = 0x08,
        DownRight = 0x0A,
        Down = 0x02,
        DownLeft = 0x06,
        Left = 0x04,
        UpLeft = 0x05,
        /// <summary>
        /// Zero is default(TripodDirection), so an unset field or a new array entry reads as None.
        /// </summary>
        None = 0x00
    }

    public enum LiveViewStatus
    {
        /// <summary>
        /// Values run 0 to 3 in order, and the zero default means NotInLiveView.
        /// </summary>
        NotInLiveView = 0,
        StandardLiveViewOn = 1,
        MovieLiveViewOn = 2,
        MovieRecording = 3
    };

    /// <summary>
    /// Explicit offsets pin every field. Bytes 20–23 between parentId and fileName are not mapped
    /// to any field, and the marshaled struct is 96 bytes (rating at 92 plus 4).
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct EOS_ExtendedInfoStruct
    {
        [FieldOffset(0)]
        public uint objectId;
        [FieldOffset(4)]
        public uint storageId;
        [FieldOffset(8)]
        public uint format;
        [FieldOffset(12)]
        public uint objectLength;
        [FieldOffset(16)]
        public uint parentId;
        /// <summary>
        /// A ByValTStr with the default ANSI character set takes SizeConst bytes. 64 bytes starting
        /// at 24 end at 88, exactly where timestamp is placed.
        /// </summary>
        [FieldOffset(24), MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string fileName;
        [FieldOffset(88)]
        public uint timestamp;
        [FieldOffset(92)]
        public uint rating;
    };

    /// <summary>
    /// Sequential with Pack 4, so each field aligns to the smaller of its size and 4. The twelve
    /// UInt16 fields after the two UInt32 fields fill bytes 8–31, which keeps afEvaluationValue
    /// 4-aligned at 32.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct NikonLiveViewInfoStruct
    {
        public UInt32 displayInfoLength;
        public UInt32 imageLength;
        public UInt16 attachedWidth;
        public UInt16 attachedHeight;
        public UInt16 wholeWidth;
        public UInt16 wholeHeight;
        public UInt16 displayWidth;
        public UInt16 displayHeight;
        public UInt16 displayCenterX;
        public UInt16 displayCenterY;
        public UInt16 afFrameWidth;
        public UInt16 afFrameHeight;
        public UInt16 afFrameCenterX;
        public UInt16 afFrameCenterY;
        public UInt32 afEvaluationValue;
        public byte focusArea;
        public byte rotationDirection;
        public byte isFocusing;
        public byte exposureDeviation;
        public UInt32 shutterSpeed;
        public UInt16 aperture;
        public UInt16 countdownTime;
        public byte hasFocus;
        public byte isAfDrivingEnabled;
        /// <summary>
        /// hasFocus and isAfDrivingEnabled sit at 48 and 49, so the marshaler inserts two padding
        /// bytes and angleLevelRoll starts at 52. The struct ends at 78 and rounds up to 80 bytes.
        /// Adding or reordering a byte field here shifts every later offset.
        /// </summary>
        public UInt32 angleLevelRoll;
        public UInt32 angleLevelPitch;
        public UInt32 angleLevelYaw;
        public UInt32 remainingMovieRecordingMs;
        public byte isRecording;
        public byte isFaceAfSet;
        public byte numFacesDetected;
        public byte afAreaIndex;
        public byte leftPeakSound;
        public byte rightPeakSound;
        public byte leftCurrentSound;
        public byte rightCurrentSound; 
        public byte isWB;
        public byte stopWB;
    }

    /// <summary>
    /// No StructLayout attribute, so the C# default applies: sequential layout with default
    /// packing. imageType is one byte, and three padding bytes put orientation at offset 4.
    /// </summary>
    public struct EosLiveViewInfoStruct
    {
        public byte  imageType;
        public UInt32 orientation;
        public float angle;
        public UInt32 zoomAmount;
        public UInt32 selectedOriginX;
        public UInt32 selectedOriginY;
        public UInt32 displayWidth;
        public UInt32 displayHeight;
        public UInt32 selectedFrameWidth;
        public UInt32 selectedFrameHeight;
        public UInt32 totalWidth;
        public UInt32 totalHeight;
        public UInt32 numAfBoxes;
        /// <summary>
        /// Each of the five ByValArray fields is a fixed 256-byte block of 64 UInt32 values,
        /// whatever numAfBoxes holds. Together they span offsets 52 to 1332.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public UInt32[] afStatus;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public UInt32[] afFrameOriginX;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public UInt32[] afFrameOriginY;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public UInt32[] afFrameWidth;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public UInt32[] afFrameHeight;
        public Int32 leftVolumeCurrent;
        public Int32 rightVolumeCurrent;
        public Int32 leftVolumeRecentMax;
        public Int32 rightVolumeRecentMax;
        public Int32 seconds;
        public Int32 mSeconds;
        public UInt32 liveViewImageLength;
        /// <summary>
        /// Pointer-sized, at offset 1360, so the marshaled size is 1364 bytes in a 32-bit process
        /// and 1368 in a 64-bit one.
        /// </summary>
        public IntPtr liveViewImage;
    }

    /// <summary>
    /// Sequential, Pack 4, with ANSI fixed-length strings. The computed offsets below assume that
    /// packing.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PtpObjectInfoStruct {
        public UInt32 objectId;
        public UInt16 objectFormat;
        public UInt16 protectionStatus;
        public UInt32 objectCompressedSize;
        public UInt16 thumbFormat;
        /// <summary>
        /// thumbFormat ends at 14, so two padding bytes precede thumbCompressedSize at 16. The same
        /// happens after associationType (44–45), which puts associationDesc at 48.
        /// </summary>
        public UInt32 thumbCompressedSize;
        public UInt32 thumbPixWidth;
        public UInt32 thumbPixHeight;
        public UInt32 imagePixWidth;
        public UInt32 imagePixHeight;
        public UInt32 imageBitDepth;
        public UInt32 parentObject;
        public UInt16 associationType;
        public UInt32 associationDesc;
        public UInt32 sequenceNumber;
        public UInt32 fieldPad1;
        /// <summary>
        /// 256 bytes starting at offset 60 (after fieldPad1 at 56), so fileNameLength falls at 316
        /// and boundaryHack at 318.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=256)]
        public string fileName;
        public UInt16 fileNameLength;
        public UInt16 boundaryHack;
        /// <summary>
        /// With Pack 4 an UInt64 needs only 4-byte alignment. captureDate starts at 320 and
        /// modificationDate at 328.
        /// </summary>
        public UInt64 captureDate;
        public UInt64 modificationDate;
        public UInt32 fieldPad2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=256)]
        public string keywords;
        public Byte orientation;
        /// <summary>
        /// orientation is one byte at 596, followed by three padding bytes, so rating starts at 600
        /// and the struct totals 604 bytes. orientation has the same Byte type as ExifOrientation's
        /// underlying type.
        /// </summary>
        public UInt32 rating;
    };

    /// <summary>
    /// type occupies only offset 0, bytes 1–3 are left unmapped, and value starts at 4, so the
    /// struct is 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct OlcInfoStruct
    {
        [FieldOffset(0)]
        public byte type;
        [FieldOffset(4)]
        public uint value;
    };

    /// <summary>
    /// The maker of the connected camera, as Ptp.dll reports it. Fuji, fuj and SELNEVEL are other
    /// names of the same makers.
    /// </summary>
    public enum CameraManufacturerValues : ushort
    {
        /// <summary>
        /// Zero is the default of this ushort-backed enum, so an unset value reads as
        /// NoCameraManufacturer.
        /// </summary>
        NoCameraManufacturer = 0,
        Nikon = 0x0A,
        Selnevel = 0x0B,
        Pentax = 0x0D,
        Fujifilm = 0x0E,
        Sony = 0x11,
        Samsung = 0x1A,
        Leica = 0x1C,
        OM = 0x1D,
        /// <summary>
        /// Both codes are a wired code with the 0x80 bit added: 0x0A | 0x80 = 0x8A for
        /// NikonWireless and 0x0B | 0x80 = 0x8B for Selnevel_WPD.
        /// </summary>
        NikonWireless = 0x8A,
        Selnevel_WPD = 0x8B,
        DJIPhantom4 = 0x90,
        /// <summary>
        /// These aliases share their target's value, so a switch can't hold separate case labels
        /// for Fujifilm and Fuji. ToString of 0x0E may return any one of the three names.
        /// </summary>
        Fuji = Fujifilm,
        fuj = Fujifilm,
        SELNEVEL = Selnevel,
    }

    /// <summary>
    /// The SybeRel box's battery gauge, as Comms_GetSybeRelBatteryInfo fills it: voltage in mV,
    /// capacities in mAh, currents in mA (negative while discharging), timeToEmpty in minutes
    /// (0xFFFF when unknown), stateOfCharge in percent, internalTemperature in tenths of a degree.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct BatteryInfoStruct
    {
        /// <summary>
        /// Ten two-byte fields with no padding make 20 bytes; Pack 4 adds nothing because no field
        /// needs more than 2-byte alignment.
        /// </summary>
        public UInt16 voltage;
        public UInt16 fullAvailableCapacity;
        public UInt16 fullChargeCapacity;
        public UInt16 remainingCapacity;
        /// <summary>
        /// averageCurrent is unsigned, so a negative reading arrives as its 16-bit two's-complement
        /// value. For example, −100 mA reads as 65436, and casting to Int16 gives back −100.
        /// instantaneousCurrent is already Int16.
        /// </summary>
        public UInt16 averageCurrent;
        public UInt16 timeToEmpty;
        public UInt16 stateOfCharge;
        public UInt16 internalTemperature;
        public UInt16 stateOfHealthStatus;
        public Int16 instantaneousCurrent;
    };

    /// <summary>
    /// An image's orientation as the camera reports it (PtpConstants.ORIENTATION_*).
    /// </summary>
    public enum ExifOrientation : byte
    {
        /// <summary>
        /// Enum member values must be compile-time constants that fit in a byte, so each
        /// PtpConstants value used here has to meet that or the file won't compile.
        /// </summary>
        Degrees_0 = PtpConstants.ORIENTATION_0_DEG,
        Degrees_90 = PtpConstants.ORIENTATION_90_DEG,
        Degrees_180 = PtpConstants.ORIENTATION_180_DEG,
        Degrees_270 = PtpConstants.ORIENTATION_270_DEG,
        Degrees_NA = PtpConstants.ORIENTATION_OFF
    }

    public enum RelayFlag
    {
        /// <summary>
        /// None is zero and the others are consecutive codes from 0xA0. The enum has no [Flags]
        /// attribute, and OR-ing Distribute (0xA0) with IncludeSelf (0xA1) gives 0xA1, not a
        /// distinct value.
        /// </summary>
        None = 0,
        Distribute = 0xA0,
        IncludeSelf = 0xA1,
        DistributeDirect = 0xa2,
    };
}
