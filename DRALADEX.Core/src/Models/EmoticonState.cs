/*
 * Five satisfaction levels, ordered from Unsatisfied (0) to Satisfied (4).
 */
namespace DRALADEX.Core.Models
{
    public enum EmoticonState
    {
        Unsatisfied,

        Unhappy,

        Neutral,

        Happy,

        Satisfied
    }
}
