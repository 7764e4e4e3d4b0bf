namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Audio streaming over the Nele link.
    /// </summary>
    public enum EnumNeleStream
    {
        Off = 0,
        On = 1
    }
}
