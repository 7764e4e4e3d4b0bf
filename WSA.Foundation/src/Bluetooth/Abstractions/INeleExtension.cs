namespace WSA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// Whether the hearing aid offers NELE.
    /// </summary>
    public interface INeleExtension : ISupportExtension
    {
    }
}
