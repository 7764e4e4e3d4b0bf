namespace WSA.Foundation.Bluetooth.Abstractions.Models
{
    /// <summary>
    /// Whether the hearing aids run in their high-performance mode.
    /// </summary>
    public enum HighPerformanceState
    {
        Off,
        On
    }
}
