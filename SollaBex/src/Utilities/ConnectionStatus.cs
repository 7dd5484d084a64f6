namespace SollaBex.Utilities
{
    /// <summary>
    /// Where the connection to the SybeRel box and the camera behind it stands.
    /// </summary>
    public enum ConnectionStatus
    {
        ConnectionStatusUnknown,
        ConnectionSybeRelConnecting,
        ConnectionSybeRelConnected,
        ConnectionSybeRelDisconnected,
        ConnectionSybeRelPluggedIn,
        ConnectionCameraConnecting,
        ConnectionCameraConnected,
        ConnectionCameraDisconnected
    }
}
