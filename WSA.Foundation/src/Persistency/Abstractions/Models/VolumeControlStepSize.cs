namespace WSA.Foundation.Persistency.Abstractions.Models
{
    /// <summary>
    /// Size of one step of a volume, sound balance or tinnitus control, as configured in the hearing aid.
    /// </summary>
    public enum VolumeControlStepSize
    {
        Unknown = 0
    }
}
