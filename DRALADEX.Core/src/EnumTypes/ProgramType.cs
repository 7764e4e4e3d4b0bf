/*
 * Program kind with explicit values: Real is 0, the default, and Generic is 1.
 */
namespace DRALADEX.Core.EnumTypes
{
    public enum ProgramType
    {
        Real = 0,

        Generic = 1
    }
}
