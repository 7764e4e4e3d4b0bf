namespace VideoCall.Enums
{
    /// <summary>
    /// Where a call comes from; Torronix is the default origin for configuration requests.
    /// </summary>
    public enum VoipCallOrigin
    {
        Cxx,
        Torronix,
        Portal,
        VideoCallDebugPage
    }
}
