/*
 * Copies a native struct from unmanaged memory and exposes its type byte and value as read-only
 * properties set once at construction.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeInterface
{
	public class OlcInfo
	{
		private byte _type;
		private uint _value;

		private OlcInfoStruct _olcInfo;

		public byte Type { get { return _type; } private set { _type = value; } }
		public uint Value { get { return _value; } private set { _value = value; } }

		public OlcInfo(IntPtr ptr)
		{
			_olcInfo = Marshal.PtrToStructure<OlcInfoStruct>(ptr);

			Type = _olcInfo.type;
			Value = _olcInfo.value;
		}
	}
}
