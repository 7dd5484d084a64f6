/*
 * Holds a native extended-info struct, given by value or marshalled from a pointer, and copies its
 * fields into read-only properties. Loading logs the raw struct first, then fills a zero format
 * from the file name via Ptp.FormatForFileName and writes it back into the held struct, so
 * EosExtendedInfoStruct and Pointer return the corrected value.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeInterface
{
	public class EOS_ExtendedInfo
	{
		private uint _objectId, _format, _objectLength;
		private string _fileName;
		private uint _rating, _timestamp;
		private EOS_ExtendedInfoStruct _eosExtendedInfoStruct;

		public uint ObjectId { get { return _objectId; } private set { _objectId = value; } }
		public uint Format { get { return _format; } private set { _format = value; } }
		public uint ObjectLength { get { return _objectLength; } private set { _objectLength = value; } }
		public string FileName { get { return _fileName; } private set { _fileName = value; } }
		public uint Rating { get { return _rating; } private set { _rating = value; } }
		public uint Timestamp { get { return _timestamp; } private set { _timestamp = value; } }
		public EOS_ExtendedInfoStruct EosExtendedInfoStruct { get { return _eosExtendedInfoStruct; } }

		public EOS_ExtendedInfo(EOS_ExtendedInfoStruct extendedInfoStruct)
		{
			_eosExtendedInfoStruct = extendedInfoStruct;
            LoadFromEosExtendedInfo();
		}
          private void LoadFromEosExtendedInfo()
          {
              // Runs before any change, so the logged format is the original one.
              WriteToLog();
		    ObjectId = _eosExtendedInfoStruct.objectId;
		    FileName = _eosExtendedInfoStruct.fileName;
		    ObjectLength = _eosExtendedInfoStruct.objectLength;
		    Timestamp = _eosExtendedInfoStruct.timestamp;
		    Format = _eosExtendedInfoStruct.format;

              // An empty or null file name leaves a zero format at 0.
              if (Format == 0 && !string.IsNullOrEmpty(FileName))
              {
                  _eosExtendedInfoStruct.format = Ptp.FormatForFileName(FileName);
              }
              // Read again after the possible update, replacing the value set above.
              Format = _eosExtendedInfoStruct.format;
              Rating = _eosExtendedInfoStruct.rating;
        }

		public EOS_ExtendedInfo(IntPtr ptr)
		{
			Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "-> EOS_ExtendedInfo.ctor from pointer", 77, "ctor");
			// ptr must point to a struct of this layout.
			_eosExtendedInfoStruct = Marshal.PtrToStructure<EOS_ExtendedInfoStruct>(ptr);

            LoadFromEosExtendedInfo();
		}

		public IntPtr Pointer()
		{
			try
			{
				// The caller owns this unmanaged block and must release it with
				// Marshal.FreeHGlobal; any failure returns IntPtr.Zero instead.
				var ptr = Marshal.AllocHGlobal(1024);
				Marshal.StructureToPtr(_eosExtendedInfoStruct, ptr, false);

				return ptr;
			}
			catch { }

			return IntPtr.Zero;
		}

		public void WriteToLog()
		{
			Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "objectId = " + _eosExtendedInfoStruct.objectId, 96, "WriteToLog");
			Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "format = " + _eosExtendedInfoStruct.format, 97, "WriteToLog");
			Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "filename = " + _eosExtendedInfoStruct.fileName, 98, "WriteToLog");
			Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "rating = " + _eosExtendedInfoStruct.rating, 99, "WriteToLog");
		}
	}
}
