/*
 * Exercises camera control against the shared simulated camera behind Ptp. A property write should
 * queue a change event with the new value, a capture should add exactly one JPEG object and queue
 * its event, and focus steps should be accepted or refused by direction and size. Events are read
 * by popping Ptp's internal queue directly, so a test that pops also discards every earlier event
 * that did not match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NativeInterface;
using Xunit;

namespace SollaBex.Tests
{
    public class CameraControlTests
    {
        // Pops queued events through Ptp's own import, as its event dispatch does, up to the first
        // that matches (null once the queue is empty).
        static PtpEvent PopEventWhere(Func<PtpEvent, bool> match)
        {
            // PopEventPtr is private and static, so it is found by reflection and invoked with no
            // target and no arguments. A zero pointer means the queue is empty.
            MethodInfo popEventPtr = typeof(Ptp).GetMethod("PopEventPtr", BindingFlags.NonPublic | BindingFlags.Static);
            for (IntPtr ptr; (ptr = (IntPtr)popEventPtr.Invoke(null, null)) != IntPtr.Zero;)
            {
                PtpEvent ev = new PtpEvent(ptr);
                if (match(ev))
                    return ev;
            }
            return null;
        }

        [Fact]
        public void SettingAPropertyQueuesItsChangeWithTheNewValue()
        {
            uint aperture = PtpProperty.AperturePropertyCode();

            Assert.Equal(Ptp.PTP_RC_OK, Ptp.SetPropertyValue(aperture, 800, true));

            // Property is null for events that carry no property, hence the null-conditional.
            PtpEvent ev = PopEventWhere(e => e.Property?.PropertyCode == aperture);
            Assert.NotNull(ev);
            Assert.Equal(PtpConstants.PtpEventType.Event_DevicePropChanged, ev.EventType);
            Assert.Equal("Aperture", ev.Property.Name);
            Assert.Equal(800u, ev.Property.IntValue);
            Assert.Equal("f/8", ev.Property.ValueName);
        }

        [Fact]
        public void CaptureAddsAnObjectThatTheHandlesList()
        {
            Assert.Equal(Ptp.PTP_RC_OK, Ptp.GetObjectHandles(out List<uint> before));

            Assert.Equal(Ptp.PTP_RC_OK, Ptp.InitiateImageCapture());

            Assert.Equal(Ptp.PTP_RC_OK, Ptp.GetObjectHandles(out List<uint> after));
            // Assert.Single fails unless the capture added exactly one handle, and it returns that
            // handle.
            uint added = Assert.Single(after.Except(before));
            PtpObjectInfoStruct objectStruct = new PtpObjectInfoStruct { objectId = added };
            Assert.Equal(Ptp.PTP_RC_OK, Ptp.GetObjectInfo(ref objectStruct, false));
            Assert.Equal((ushort)ImageFormat.JPEG, objectStruct.objectFormat);
            PtpEvent ev = PopEventWhere(e => e.ObjectInfo?.ObjectId == added);
            // The ?. on ev makes a missing event fail this equality instead of throwing.
            Assert.Equal(PtpConstants.PtpEventType.Event_ObjectAdded, ev?.EventType);
        }

        [Fact]
        public void FocusStepsDriveTheLensWithinItsTravel()
        {
            // A Nikon body drives its lens 15 units to one step of the focus buttons.
            ushort largeStep = CameraCommands.ConvertFocus(3);
            // Three steps at 15 units each give 45.
            Assert.Equal(45, largeStep);

            Assert.Equal(Ptp.PTP_RC_OK, CameraCommands.SendFocusChange(1, largeStep));
            // The same step with direction 0 must be refused, and so must a backward move of 65535
            // units.
            Assert.NotEqual(Ptp.PTP_RC_OK, CameraCommands.SendFocusChange(0, largeStep));
            Assert.NotEqual(Ptp.PTP_RC_OK, CameraCommands.SendFocusChange(-1, ushort.MaxValue));
        }
    }
}
