namespace WSA.Foundation.Persistency.Abstractions.Models
{
    /// <summary>
    /// Battery a hearing aid runs on.
    /// </summary>
    public enum BatteryType
    {
        Unknown,
        ZincAir,
        VartaAccumulator,
        Global,
        Lithium,
        Lion,
        Nimh
    }
}
