namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Whether a BLE command asks the hearing aid for an acknowledgement.
    /// </summary>
    public enum EnumAck : byte
    {
        NoAck = 0
    }
}
