/*
 * Numeric codes for acclimatization levels; code 0 is named NotUsed.
 */
namespace FapiAccessLayer.Enums
{
    public enum AacAcclimatizationLevel_3_2
    {
        NotUsed = 0,
        None = 1,
        Acc1 = 2,
        Acc2 = 3,
        Acc3 = 4,
        Acc4 = 5,
        AccSPF = 6,
        AccSPLF = 7,
    }
}
