namespace BleWrapper.Core
{
    /// <summary>
    /// The order differs from the plugin enum, so a cast between them changes the meaning.
    /// </summary>
    public enum ConnectionPriority
    {
        LowPower, // high power savings --> low communication speed
        Balanced,
        HighPriority // low power savings --> high communication speed
    }
}
