using System;
using System.Runtime.InteropServices;

namespace NativeInterface
{
    /// <summary>
    /// An event as Ptp.dll queues it. Each pointer is zero when the event carries no such part;
    /// the memory stays with the library.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PtpEventStruct
    {
        public UInt16 eventType;
        public Int32 intValue;
        public IntPtr property;
        public IntPtr objectInfo;
        public IntPtr olcInfo;
    }

    public class PtpEvent
    {
        public PtpConstants.PtpEventType EventType { get; private set; }
        public int IntValue { get; private set; }
        public PtpProperty Property { get; private set; }
        public PtpObjectInfo ObjectInfo { get; private set; }
        public OlcInfo OlcObject { get; private set; }

        public PtpEvent(IntPtr ptr)
        {
            PtpEventStruct ev = Marshal.PtrToStructure<PtpEventStruct>(ptr);

            EventType = (PtpConstants.PtpEventType)ev.eventType;
            IntValue = ev.intValue;
            Property = ev.property == IntPtr.Zero ? null : new PtpProperty(ev.property);
            ObjectInfo = ev.objectInfo == IntPtr.Zero ? null : new PtpObjectInfo(ev.objectInfo);
            OlcObject = ev.olcInfo == IntPtr.Zero ? null : new OlcInfo(ev.olcInfo);
        }
    }
}
