namespace WSA.Foundation.Bluetooth.DigitalAssistant
{
    /// <summary>
    /// What a hearing aid streams.
    /// </summary>
    public enum ActiveStreamedSource
    {
        None = 0,
        DigitalAssistant = 1,
        Phone = 2,
        Audio = 3,
        Tv = 4
    }
}
