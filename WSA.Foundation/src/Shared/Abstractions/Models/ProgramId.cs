/*
 * Implicit values 0 to 4, which ConvertToSlotInfo turns into slots One to Five.
 */
namespace WSA.Foundation.Shared.Abstractions.Models
{
    public enum ProgramId
    {
        ComfortAdvanced,
        MernisChica2Shine,
        Program2,
        ProgramChanger,
        U01
    }
}
