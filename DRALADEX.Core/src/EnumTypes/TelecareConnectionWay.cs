/*
 * Chooses how a Telecare connection is made: by code or by serial number.
 */
namespace DRALADEX.Core.EnumTypes
{
    public enum TelecareConnectionWay
    {
        ViaCode,
        ViaSerialNumber
    }
}
