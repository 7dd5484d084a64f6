/*
 * Copies a camera property out of Ptp.dll's memory into managed objects, and picks the property
 * code for each setting by the connected camera's maker. The constructor reads PtpPropertyStruct
 * at the pointer, then walks validValueNames as an array of fixed-size PtpPropertyValueName
 * entries. The static code methods read Ptp.CameraManufacturer on every call, so their result
 * follows whichever maker is set at call time. Callers such as HdrControl pass that code to
 * Ptp.GetProperty and get a PtpProperty back.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeInterface
{
    /// <summary>
    /// One valid value of a property and the name the camera shows for it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PtpPropertyValueName
    {
        public UInt32 value;
        /// <summary>
        /// ByValTStr makes the name an inline buffer of 64 characters, read up to its first null,
        /// so every entry has the same size; the constructor's pointer stepping relies on that.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string name;
    }

    /// <summary>
    /// The property as Ptp.dll keeps it. validValueNames points to numValidValues entries of
    /// PtpPropertyValueName; the memory stays with the library.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PtpPropertyStruct
    {
        public UInt32 propertyCode;
        public UInt32 value;
        /// <summary>
        /// With Pack = 4, three padding bytes follow this byte, so numValidValues sits at offset 12
        /// rather than 9.
        /// </summary>
        public Byte writeEnabled;
        public UInt32 numValidValues;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string valueName;
        public IntPtr validValueNames;
    }

    /// <summary>
    /// A copy of one camera property: its code, current value and the values it may take.
    /// </summary>
    public class PtpProperty
    {
        public uint PropertyCode { get; private set; }
        public uint IntValue { get; private set; }
        public string Name { get; private set; }
        public string ValueName { get; private set; }
        public bool WriteEnabled { get; private set; }
        /// <summary>
        /// Keeps the library's count even when validValueNames is zero, so it can be larger than
        /// PropertyValueNames.Length.
        /// </summary>
        public uint numValidValues { get; private set; }
        public PtpPropertyValueName[] PropertyValueNames { get; private set; }

        public PtpProperty(IntPtr ptr)
        {
            // The struct and its strings are copied into managed memory; only the value list is
            // still read through the library's pointer, in the loop below.
            PtpPropertyStruct property = Marshal.PtrToStructure<PtpPropertyStruct>(ptr);

            PropertyCode = property.propertyCode;
            IntValue = property.value;
            Name = property.name;
            ValueName = property.valueName;
            // Any nonzero byte counts as writable.
            WriteEnabled = property.writeEnabled > 0;
            numValidValues = property.numValidValues;
            // A zero pointer gives an empty array, whatever count the library reports.
            PropertyValueNames = new PtpPropertyValueName[property.validValueNames == IntPtr.Zero ? 0 : property.numValidValues];
            for (int i = 0; i < PropertyValueNames.Length; i++)
            {
                // Entry i starts i × SizeOf bytes past the pointer. With the struct's default Ansi
                // strings, an entry is 4 + 64 = 68 bytes, so entry 2 starts 136 bytes in.
                PropertyValueNames[i] = Marshal.PtrToStructure<PtpPropertyValueName>(property.validValueNames + i * Marshal.SizeOf<PtpPropertyValueName>());
            }
        }

        // The code of each property depends on the connected camera's maker.
        public static uint AperturePropertyCode()
        {
            // A maker of CameraManufacturerValues.Selnevel gets the SelnevelProperty code; every
            // other maker, Sony and Fujifilm included, gets the NikonProperty code.
            return Selnevel() ? (uint)SelnevelProperty.Aperture : (uint)NikonProperty.Aperture;
        }

        public static uint ShutterSpeedPropertyCode()
        {
            if (Selnevel())
                return (uint)SelnevelProperty.ShutterSpeed;
            // Makers other than Selnevel and Nikon read shutter speed through
            // NikonProperty.ExposureTime.
            return Ptp.CameraManufacturer == CameraManufacturerValues.Nikon ? (uint)NikonProperty.ShutterSpeed : (uint)NikonProperty.ExposureTime;
        }

        public static uint IsoPropertyCode()
        {
            return Selnevel() ? (uint)SelnevelProperty.IsoSpeed : (uint)NikonProperty.IsoSpeed;
        }

        public static uint FocusModePropertyCode()
        {
            return Selnevel() ? (uint)SelnevelProperty.FocusMode : (uint)NikonProperty.FocusMode;
        }

        public static uint MeteringModePropertyCode()
        {
            return Selnevel() ? (uint)SelnevelProperty.MeteringMode : (uint)NikonProperty.MeteringMode;
        }

        public static uint ImageFormatPropertyCode()
        {
            if (Selnevel())
                return (uint)SelnevelProperty.ImageFormat;
            // Sony and Fujifilm have their own codes here, unlike the other settings; any other
            // maker falls through to NikonProperty.ImageFormat.
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony)
                return (uint)SonyProperty.ImageFormat2;
            if (Ptp.CameraManufacturer == CameraManufacturerValues.Fujifilm)
                return (uint)FujiProperty.ImageQuality;
            return (uint)NikonProperty.ImageFormat;
        }

        public static uint WhiteBalancePropertyCode()
        {
            return Selnevel() ? (uint)SelnevelProperty.WhiteBalance : (uint)NikonProperty.WhiteBalance;
        }

        public static uint DriveModePropertyCode()
        {
            // For makers other than Selnevel, drive mode is the StillCaptureMode property.
            return Selnevel() ? (uint)SelnevelProperty.DriveMode : (uint)NikonProperty.StillCaptureMode;
        }

        public static uint AutoExposurePropertyCode()
        {
            // Ptp chooses this code itself; no maker check is made here.
            return Ptp.GetAutoExposurePropertyCode();
        }

        public static uint ExposureBracketingPropertyCode()
        {
            return Selnevel() ? (uint)SelnevelProperty.AEB : (uint)NikonProperty.ExposureBracketingStep;
        }

        public static uint ExposureCompensationPropertyCode()
        {
            return Selnevel() ? (uint)SelnevelProperty.ExposureCompensation : (uint)NikonProperty.ExposureCompensation;
        }

        public static uint AvailableShotsPropertyCode()
        {
            return Selnevel() ? (uint)SelnevelProperty.AvailableShots : (uint)NikonProperty.AvailableShots;
        }

        public static uint BatteryPowerPropertyCode()
        {
            return Selnevel() ? (uint)SelnevelProperty.BatteryPower : (uint)NikonProperty.BatteryPower;
        }

        /// <summary>
        /// Compares the maker on each call; nothing is cached.
        /// </summary>
        private static bool Selnevel()
        {
            return Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel;
        }
    }
}
