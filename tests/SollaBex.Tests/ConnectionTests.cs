/*
 * Checks that the app reaches the simulated box in two ways: through CameraCommands.Connect with
 * an address given on the command line, and through Ptp.ConnectToServer followed by StartSession.
 */
using System;
using System.Reflection;
using NativeInterface;
using Xunit;

// The Ptp.dll stand-in is one simulated box and camera that all tests share.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SollaBex.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectWithAnAddressReachesTheBoxAndItsCamera()
        {
            // The program started with the box's address as its argument.
            FieldInfo commandLine = typeof(Environment).GetField("s_commandLineArgs", BindingFlags.NonPublic | BindingFlags.Static);
            object startedWith = commandLine.GetValue(null);
            // Overwrites the runtime's private field behind Environment.GetCommandLineArgs, so
            // Connect sees the address as the program's first argument. The finally block puts the
            // old value back.
            commandLine.SetValue(null, new[] { "SollaBex", "127.0.0.1" });
            try
            {
                // Closing first means the connection checked below is the one Connect opens.
                Ptp.CloseServerConnection();
                Assert.True(CameraCommands.Connect());

                byte state = 0;
                Assert.Equal(Ptp.PTP_RC_OK, CameraCommands.GetCameraConnectedState(ref state));
                Assert.NotEqual(0, state);
            }
            finally
            {
                commandLine.SetValue(null, startedWith);
            }
        }

        [Fact]
        public void StartSessionMapsTheBoxAnswerToCameraSupport()
        {
            Ptp.CloseServerConnection();
            // With no connection, StartSession must answer Invalid.
            Assert.Equal(PtpConstants.CameraSupportType.Invalid, Ptp.StartSession(true));

            Assert.True(Ptp.ConnectToServer("127.0.0.1", 8382));
            Assert.Equal(PtpConstants.CameraSupportType.Supported, Ptp.StartSession(true));
            Assert.Equal(CameraManufacturerValues.Nikon, Ptp.CameraManufacturer);
        }
    }
}
