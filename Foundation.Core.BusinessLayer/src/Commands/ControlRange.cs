namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Range of a volume, tinnitus volume or sound control as the hearing aid's fitting reports it;
    /// the value is the device's scalar, taken over unchanged.
    /// </summary>
    public enum ControlRange
    {
    }
}
