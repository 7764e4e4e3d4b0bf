namespace Component.DigitalAssistant.Forms.Converters
{
    /// <summary>
    /// The side of an image that <see cref="FixedRatioBehavior"/> computes from the other.
    /// </summary>
    public enum FixedRatioType
    {
        Height,
        Width
    }
}
