/*
 * Checks the Ptp property and object calls against the simulated camera: reading, setting and
 * refusing ISO values, reading the first object's info, and filtering property callbacks by code.
 * Because the camera is shared, the ISO written here stays set for later tests.
 */
using System.Collections.Generic;
using NativeInterface;
using Xunit;

namespace SollaBex.Tests
{
    public class PtpTests
    {
        [Fact]
        public void GetPropertyReadsAndSetPropertyValueChangesIt()
        {
            PtpProperty iso = Ptp.GetProperty((uint)NikonProperty.IsoSpeed, false);

            Assert.Equal((uint)NikonProperty.IsoSpeed, iso.PropertyCode);
            Assert.Equal("ISO", iso.Name);
            Assert.True(iso.WriteEnabled);
            // The simulated ISO offers exactly these four values, in this order.
            Assert.Equal(new uint[] { 100, 200, 400, 800 }, System.Array.ConvertAll(iso.PropertyValueNames, v => v.value));

            Assert.Equal(Ptp.PTP_RC_OK, Ptp.SetPropertyValue(iso.PropertyCode, 800, true));
            PtpProperty changed = Ptp.GetProperty(iso.PropertyCode, false);
            Assert.Equal(800u, changed.IntValue);
            Assert.Equal("800", changed.ValueName);

            // 123 is not among the offered values, so it is refused. Writing the battery level is
            // refused too, and reading an unknown code gives null rather than a property.
            Assert.NotEqual(Ptp.PTP_RC_OK, Ptp.SetPropertyValue(iso.PropertyCode, 123, true));
            Assert.NotEqual(Ptp.PTP_RC_OK, Ptp.SetPropertyValue(PtpProperty.BatteryPowerPropertyCode(), 5, false));
            Assert.Null(Ptp.GetProperty(0xFFFF, false));
        }

        [Fact]
        public void ObjectHandlesGiveTheirObjectInfo()
        {
            Assert.Equal(Ptp.PTP_RC_OK, Ptp.GetObjectHandles(out List<uint> handles));
            Assert.NotEmpty(handles);

            PtpObjectInfoStruct objectStruct = new PtpObjectInfoStruct { objectId = handles[0] };
            Assert.Equal(Ptp.PTP_RC_OK, Ptp.GetObjectInfo(ref objectStruct, false));
            PtpObjectInfo info = new PtpObjectInfo(objectStruct);

            Assert.Equal(handles[0], info.ObjectId);
            Assert.Equal("DSC_0001.JPG", info.FileName);
            Assert.Equal((ushort)ImageFormat.JPEG, info.Format);
            // Equality must hold against an info built from only the id and file name, so the
            // other struct fields, such as format, take no part in it.
            Assert.Equal(info, new PtpObjectInfo(new PtpObjectInfoStruct { objectId = handles[0], fileName = "DSC_0001.JPG" }));
        }

        [Fact]
        public void PropertyCallbackFiresForItsCodeOnly()
        {
            PtpProperty iso = Ptp.GetProperty((uint)NikonProperty.IsoSpeed, false);
            PtpProperty aperture = Ptp.GetProperty((uint)NikonProperty.Aperture, false);
            List<PtpProperty> seen = new List<PtpProperty>();
            // The callback is bound to the ISO code, and seen.Add records each property it passes
            // on.
            PtpPropertyCallback callback = new PtpPropertyCallback(iso.PropertyCode, seen.Add);

            callback.InvokePropertyChanged(aperture);
            callback.InvokePropertyChanged(iso);

            // Only the ISO change got through; the aperture change was dropped.
            Assert.Equal(new[] { iso }, seen);
        }
    }
}
