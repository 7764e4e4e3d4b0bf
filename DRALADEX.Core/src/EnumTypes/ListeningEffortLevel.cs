/*
 * Defines six ordered levels, Level1 to Level6, with underlying values 0 through 5.
 */
namespace DRALADEX.Core.EnumTypes
{
#pragma warning disable SA1602 // Enumeration items must be documented
    public enum ListeningEffortLevel
    {
        Level1,
        Level2,
        Level3,
        Level4,
        Level5,
        Level6
    }
}
