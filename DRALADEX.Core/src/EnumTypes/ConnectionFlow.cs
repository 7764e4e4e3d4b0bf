/*
 * Lists the two connection flows, acoustic and Bluetooth.
 */
namespace DRALADEX.Core.EnumTypes
{
#pragma warning disable SA1602 // Enumeration items must be documented
    public enum ConnectionFlow
    {
        Acoustic,
        Bluetooth
    }
}
