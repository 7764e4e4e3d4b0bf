namespace WSA.Foundation.Bluetooth.Abstractions.Models
{
    /// <summary>
    /// How often a hearing aid beeps when its battery is low.
    /// </summary>
    public enum BeepInterval
    {
        Off,
        Both1min15sec,
        Both3min45sec,
        Both5min45sec,
        Both7min45sec
    }
}
