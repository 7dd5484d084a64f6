/*
 * Finds and connects to the camera server, then exposes Ptp.dll exports as static C# methods.
 * Connect tries three sources in turn. The first is a host given as the first command-line
 * argument. The second is an mDNS lookup through DiscoverHostAsync. The last is a fixed default
 * address, used only when ComputerIPAddress reports a local address on the expected network. The
 * other public methods forward to native calls, sending Boolean arguments as 0 or 1 bytes, and a
 * few turn the native status into a Boolean by comparing it with RESPONSE_OK.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Zeroconf;

class CameraCommands
{
    /// <summary>
    /// mDNS service type passed to the Zeroconf resolver, and also the key used to read the port
    /// from each discovered host's Services map.
    /// </summary>
    private const string SERVICE_NAME = "_syberel._tcp.local.";

    /// <summary>
    /// Fallback host that Connect uses only when mDNS finds nothing and the local address matches
    /// the expected network.
    /// </summary>
    private const string DEFAULT_IP = "192.168.82.1";

    /// <summary>
    /// Port used for both the command-line host and the fallback host; an mDNS result supplies its
    /// own port instead.
    /// </summary>
    private const int DEFAULT_PORT = 8382;

    /// <summary>
    /// Status that IsSharingOn and DisableSharingSucceeded treat as success; the other wrappers
    /// pass the raw status to their callers unchanged.
    /// </summary>
    private const ushort RESPONSE_OK = 0x2001;

    // Define the DLL imports, which link us back to the native library methods

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_IsCameraConnected")]
    private static extern ushort Comms_IsCameraConnected(ref byte res);

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_HardwareVersion")]
    private static extern ushort Comms_HardwareVersion(out byte res);

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_SD_SetCurrentTime")]
    private static extern ushort Comms_SD_SetCurrentTime();

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_ToggleSharing")]
    private static extern ushort Comms_ToggleSharing(byte enableSharing);
    
    /// <summary>
    /// Binds to a differently named export and returns a byte rather than a ushort status, so
    /// SetLiveViewSharingMode treats any nonzero value as success.
    /// </summary>
    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "PtpRelayInterface_SetLiveViewSharing")]
    private static extern byte Comms_SetLiveViewSharing(byte enabled, uint desiredSize);

    /// <summary>
    /// No CharSet is given, so string parameters here and in Comms_SD_DeleteFile are marshalled
    /// with the default ANSI conversion as null-terminated strings.
    /// </summary>
    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_SD_SetTransferFlag")]
    private static extern ushort Comms_SD_SetTransferFlag(byte enabled, string prefix, string keywords);
    
    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_SetSkipFujiRaws")]
    private static extern ushort Comms_SetSkipFujiRaws(byte value);
    
    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_SD_GetInfo")]
    private static extern ushort Comms_SD_GetInfo(out ulong remaining, out ulong total);

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_SD_DeleteFile")]
    private static extern ushort Comms_SD_DeleteFile(string fileName);

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_SD_Format")]
    private static extern ushort Comms_SD_Format();

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_ConvertFocusSteps")]
    private static extern UInt16 Comms_ConvertQuarterSteps(UInt16 value);

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_SendPackagedFocusChange")]
    private static extern UInt16 Comms_SendPackagedFocusChange(int direction, UInt16 quarterSteps);

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_SendRepeatImageCapture")]
    private static extern UInt16 Comms_SendRepeatImageCapture(
        int count, float delay, float focusCorrection, float minimumFocusStepChange,
        UInt32 quarterSteps, UInt32 originalQuarterSteps, int focusCommand, int forceForwardDirection,
        byte isStack, float focusStackCorrectionFactor, byte classicMode);

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_CancelDelayMessage")]
    private static extern UInt16 Comms_CancelDelayMessage();

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_SD_SaveObjectFromCamera")]
    private static extern ushort Comms_SD_SaveObjectFromCamera(NativeInterface.PtpObjectInfoStruct camFile);

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_IsSharingEnabled")]
    private static extern ushort Comms_IsSharingEnabled(ref byte res);

    [DllImport("Ptp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Comms_DisableSharing")]
    private static extern ushort Comms_DisableSharing();


    /// <summary>
    /// Use System.Net.NetworkInformation to get the IP
    /// </summary>
    private static String ComputerIPAddress()
    {
        // Fallback candidate: the first qualifying address is kept, except that a DNS-eligible
        // non-DHCP address replaces one that is not DNS-eligible.
        UnicastIPAddressInformation candidateAddress = null;

        foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
        {
            if (netInterface.OperationalStatus == OperationalStatus.Up)
            {
                IPInterfaceProperties netProperties = netInterface.GetIPProperties();
                // Interfaces without a gateway contribute no address, not even as a fallback.
                if (netProperties.GatewayAddresses.Count == 0)
                    continue;

                foreach (UnicastIPAddressInformation address in netProperties.UnicastAddresses)
                {
                    if (address.Address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork ||
                        IPAddress.IsLoopback(address.Address))
                        continue;

                    if (!address.IsDnsEligible)
                    {
                        if (candidateAddress == null)
                            candidateAddress = address; 
                        continue;
                    }

                    if (address.PrefixOrigin != PrefixOrigin.Dhcp)
                    {
                        if (candidateAddress == null || !candidateAddress.IsDnsEligible)
                            candidateAddress = address;

                        continue;
                    }

                    // A DNS-eligible DHCP address ends the scan at once; with a static eligible
                    // address on one interface and a DHCP one on a later interface, the DHCP one
                    // is returned.
                    return address.Address.ToString();
                }
            }
        }

        // An empty string means no interface qualified, which Connect reads as not being on the
        // expected network.
        return (candidateAddress == null) ? "" : candidateAddress.Address.ToString();
    }

    /// <summary>
    /// Resolve SybeRel via the arguments and/or mDNS
    /// </summary>
    public static bool Connect()
    {
        // Element 0 is the program path, so element 1 is the first user argument, which is passed
        // to ConnectToServer as the host.
        String[] commandLineOverrides = Environment.GetCommandLineArgs();
        // If connecting to the given host fails, discovery still runs rather than returning false.
        if (commandLineOverrides.Length > 1 && 
            NativeInterface.Ptp.ConnectToServer(commandLineOverrides[1], DEFAULT_PORT))
        {
            return true;
        }

        var task = DiscoverHostAsync();
        // Blocks the caller for the whole scan; DiscoverHostAsync catches its own exceptions, so
        // any failure arrives here as a null result.
        task.Wait();

        var ipPortTuple = task.Result;
        if (ipPortTuple == null)
        {
            var localIpAddress = ComputerIPAddress();
            // Contains is a substring test on the dotted text, so any local address that includes
            // the default network's prefix qualifies for the fallback.
            if (!String.IsNullOrEmpty(localIpAddress) && localIpAddress.Contains("192.168.82"))
                return NativeInterface.Ptp.ConnectToServer(DEFAULT_IP, DEFAULT_PORT);

            NativeInterface.Ptp.Log(NativeInterface.Ptp.LOG_LEVEL_WARNING,
                "No camera located via mDNS and not connected to an expected SybeRel network.", 94,
                "src\\main.cs");
            return false;
        }

        return NativeInterface.Ptp.ConnectToServer(ipPortTuple.Item1, ipPortTuple.Item2);
    }

    public static Tuple<string, int> GetNullEndpoint()
    {
        return null;
    }

    /// <summary>
    /// Try to locate SybeRel using mDNS
    /// </summary>
    public static async Task<Tuple<string, int>> DiscoverHostAsync()
    {
        try
        {
            NativeInterface.Ptp.Log(NativeInterface.Ptp.LOG_LEVEL_DEBUG, "Querying networks for available devices..", 117, "src\\main.cs");
            var searchTime = new TimeSpan(0,0,4);
            // Scans for four seconds, with two retries 500 ms apart, through the resolver's
            // scan-time, retries and retry-delay parameters.
            var results = await ZeroconfResolver.ResolveAsync(SERVICE_NAME, searchTime, 2, 500);
            NativeInterface.Ptp.Log(NativeInterface.Ptp.LOG_LEVEL_DEBUG, "Results:"+results, 120, "src\\main.cs");

            if (results != null && results.Count > 0)
            {
                // Only the first responding host is used; if it lacks the service key, the lookup
                // throws, the error is logged below and the method returns null.
                return new Tuple<string, int>(results[0].IPAddress, results[0].Services[SERVICE_NAME].Port);
            }
        }
        catch (Exception exc)
        {
            NativeInterface.Ptp.Log(NativeInterface.Ptp.LOG_LEVEL_ERROR, "Error while connecting: " + exc.Message, 128, "src\\main.cs");
        }

        return null;
    }

    // C# wrappers for the native functionality
    public static UInt16 GetCameraConnectedState(ref Byte status)
    {
        return Comms_IsCameraConnected(ref status);
    }

    public static UInt16 GetHardwareVersion(out Byte v)
    {
        return Comms_HardwareVersion(out v);
    }

    public static UInt16 SetCurrentTime()
    {
        return Comms_SD_SetCurrentTime();
    }

    public static UInt16 SetSharing(Boolean newValue)
    {
        // True becomes 1 and false becomes 0, as in the other Boolean wrappers except the
        // raw-saving one below.
        return Comms_ToggleSharing((byte) (newValue ? 1 : 0));
    }

    public static Boolean SetLiveViewSharingMode(Boolean value,
        UInt32 desiredMaxSize)
    {
        // The native byte is reduced to a Boolean, so callers cannot tell one failure value from
        // another.
        return Comms_SetLiveViewSharing((byte)(value ? 1 : 0), desiredMaxSize) > 0;
    }

    public static UInt16 SetTransferFlag(Boolean enabled, String prefix, String keywords)
    {
        return Comms_SD_SetTransferFlag((byte)(enabled ? 1 : 0), prefix, keywords);
    }

    public static UInt16 SetFujiRawSaving(Boolean value)
    {
        // Passing true (keep raw files) sends 0 to the native skip flag, and passing false sends
        // 1.
        return Comms_SetSkipFujiRaws((byte)(value ? 0 : 1)); // this is different so we do a little translation!
    }
    
    public static UInt16 GetSdInfo(out UInt64 remaining, out UInt64 total)
    {
        return Comms_SD_GetInfo(out remaining, out total);
    }

    public static UInt16 DeleteSdFile(String fileName)
    {
        return Comms_SD_DeleteFile(fileName);
    }

    public static UInt16 FormatSd()
    {
        return Comms_SD_Format();
    }

    public static UInt16 ConvertFocus(UInt16 value)
    {
        return Comms_ConvertQuarterSteps(value);
    }

    public static UInt16 SendFocusChange(int direction, UInt16 quarterSteps)
    {
        return Comms_SendPackagedFocusChange(direction, quarterSteps);
    }

    public static UInt16 SendRepeatCapture(int count, float delay, float focusCorrection,
        float minimumFocusStepChange, UInt32 quarterSteps, UInt32 originalQuarterSteps, int focusCommand,
        int forceForwardDirection, byte isStack, float focusStackCorrectionFactor, Boolean classicMode)
    {
        // Arguments pass through unchanged except classicMode; isStack is already a byte, so
        // whatever value the caller passes reaches native code as is.
        return Comms_SendRepeatImageCapture(count, delay, focusCorrection, minimumFocusStepChange, quarterSteps,
            originalQuarterSteps, focusCommand, forceForwardDirection, isStack, focusStackCorrectionFactor,
            (byte) (classicMode ? 1 : 0));
    }

    public static UInt16 CancelDelay()
    {
        return Comms_CancelDelayMessage();
    }

    public static UInt16 SaveObjectFromCamera(NativeInterface.PtpObjectInfoStruct camFile)
    {
        return Comms_SD_SaveObjectFromCamera(camFile);
    }

    public static Boolean IsSharingOn()
    {
        Byte isSharing = 0;
        // A failed query reads as off, because the flag counts only when the status is
        // RESPONSE_OK; the byte starts at 0, so it has a defined value even if it is never
        // written.
        return Comms_IsSharingEnabled(ref isSharing) == RESPONSE_OK && isSharing > 0; 
    }

    public static Boolean DisableSharingSucceeded()
    {
        // Any status other than RESPONSE_OK maps to false, and which error occurred is not passed
        // on.
        return Comms_DisableSharing() == RESPONSE_OK;
    }
}
