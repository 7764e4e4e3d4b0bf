/*
 * Lists Normal, Cros and BiCros, with Unknown last rather than at zero.
 */
namespace DRALADEX.Core.EnumTypes
{
#pragma warning disable SA1602 // Enumeration items must be documented
    public enum HiCrosType
    {
        Normal,
        Cros,
        BiCros,
        Unknown
    }
}
