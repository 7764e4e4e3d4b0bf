/*
 * Three levels, from lowest as 0 through middle as 1 to highest as 2.
 */
namespace FapiAccessLayer.Enums
{
    public enum NarrowFocusPerformanceSelection_3_0
    {
        lowest,
        middle,
        highest
    }
}
