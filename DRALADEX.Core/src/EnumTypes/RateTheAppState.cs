/*
 * Records whether the app was rated, not yet rated, or declined for good.
 */
namespace DRALADEX.Core.EnumTypes
{
#pragma warning disable SA1602 // Enumeration items must be documented
    public enum RateTheAppState
    {
        NotRated,
        Rated,
        NeverRate
    }
}
