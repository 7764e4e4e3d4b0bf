namespace WSA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// Whether a program of the hearing aid offers IntelliZoom.
    /// </summary>
    public interface IIntelliZoomExtension : IProgramFeatureSupportExtension
    {
    }
}
