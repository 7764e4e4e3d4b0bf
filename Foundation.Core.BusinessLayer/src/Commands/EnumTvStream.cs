namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Audio streaming from the TV box.
    /// </summary>
    public enum EnumTvStream
    {
        Off = 0,
        On = 1
    }
}
