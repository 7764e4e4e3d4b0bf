/*
 * Acclimatization levels coded 0 to 6, starting at None rather than NotUsed.
 */
namespace FapiAccessLayer.Enums
{
    public enum Acclimatization_4_0
    {
        None = 0,
        Acc1 = 1,
        Acc2 = 2,
        Acc3 = 3,
        Acc4 = 4,
        AccSPF = 5,
        AccSPLF = 6,
    }
}
