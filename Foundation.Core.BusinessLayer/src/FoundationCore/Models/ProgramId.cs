namespace Foundation.Core.Models
{
    /// <summary>
    /// Hearing program slot; the value is the program number the hearing aid reports (0 = first).
    /// </summary>
    public enum ProgramId
    {
        Hp1 = 0,
        Hp2 = 1,
        Hp3 = 2,
        Hp4 = 3,
        Hp5 = 4,
        Hp6 = 5,
        Unknown = 0xFF,
        AllPrograms = 0xFE,
        CurrentProgram = 0xFD,
        ProgramUnknown = Unknown
    }
}
