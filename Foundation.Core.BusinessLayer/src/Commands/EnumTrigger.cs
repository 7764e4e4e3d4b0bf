namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// When the hearing aid processes a BLE command.
    /// </summary>
    public enum EnumTrigger : byte
    {
        ProcessImmediately = 0
    }
}
