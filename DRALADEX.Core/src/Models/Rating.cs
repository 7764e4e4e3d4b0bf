/*
 * Ratings One to Five keep their own numbers 1 to 5; None is 255, outside that range but within a
 * byte.
 */
namespace DRALADEX.Core.Models
{
    public enum Rating
    {
        None = 255,
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5
    }
}
