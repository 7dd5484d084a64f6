using System;
using System.Runtime.InteropServices;

namespace NativeInterface
{
    /// <summary>
    /// One object (image, movie or folder) on the camera's card. Two instances are equal when they
    /// name the same object, so one built anew for each event still finds its earlier copy.
    /// </summary>
    public class PtpObjectInfo
    {
        private PtpObjectInfoStruct _objectStruct;

        public uint ObjectId { get { return _objectStruct.objectId; } }
        public ushort Format { get { return _objectStruct.objectFormat; } }
        public string FileName { get { return _objectStruct.fileName; } }
        public PtpObjectInfoStruct ObjectStruct { get { return _objectStruct; } set { _objectStruct = value; } }

        public PtpObjectInfo(PtpObjectInfoStruct objectStruct)
        {
            _objectStruct = objectStruct;
        }

        public PtpObjectInfo(IntPtr ptr)
            : this(Marshal.PtrToStructure<PtpObjectInfoStruct>(ptr))
        {
        }

        public override bool Equals(object obj)
        {
            return obj is PtpObjectInfo other && other.ObjectId == ObjectId && other.FileName == FileName;
        }

        public override int GetHashCode()
        {
            return (int)ObjectId;
        }
    }
}
