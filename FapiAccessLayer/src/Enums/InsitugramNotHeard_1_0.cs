/*
 * Two-state flag where Heard is 0 and NotHeard is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum InsitugramNotHeard_1_0
    {
        Heard,
        NotHeard
    }
}
