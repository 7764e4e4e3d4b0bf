/*
 * Kind of a program: Standard (0, the default) or Extended.
 */
namespace Foundation.Core.BusinessLayer.DataStructures
{
    public enum ProgramType
    {
        Standard,
        Extended
    }
}
