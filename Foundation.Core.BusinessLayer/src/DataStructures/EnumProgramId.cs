/*
 * Six program slots with the values 0 to 5.
 */
namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Hearing program slot (0 = first).
    /// </summary>
    public enum EnumProgramId
    {
        Hp1 = 0,
        Hp2 = 1,
        Hp3 = 2,
        Hp4 = 3,
        Hp5 = 4,
        Hp6 = 5,
        /// <summary>
        /// Each HP name is an alias with the same value as its Hp twin, so either spelling converts
        /// to the same number.
        /// </summary>
        HP1 = Hp1,
        HP2 = Hp2,
        HP3 = Hp3,
        HP4 = Hp4,
        HP5 = Hp5,
        HP6 = Hp6
    }
}
