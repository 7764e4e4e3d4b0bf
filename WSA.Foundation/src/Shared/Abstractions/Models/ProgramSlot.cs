namespace WSA.Foundation.Shared.Abstractions.Models
{
    /// <summary>
    /// Program position in a hearing aid; None for values that belong to the whole hearing aid.
    /// </summary>
    public enum ProgramSlot
    {
        None = 0,
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5,
        Six = 6
    }
}
