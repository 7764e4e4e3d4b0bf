namespace WSA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// Whether a program of the hearing aid offers Slnf.
    /// </summary>
    public interface ISlnfExtension : IProgramFeatureSupportExtension
    {
    }
}
