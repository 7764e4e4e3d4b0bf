namespace WSA.Foundation.Shared.Abstractions.Models
{
    public static class ProgramIdExtensions
    {
        /// <summary>
        /// The slot a program is kept in: program ids count the programs from 0, slots from One.
        /// </summary>
        public static ProgramSlot ConvertToSlotInfo(this ProgramId programId) => (ProgramSlot)((int)programId + 1);
    }
}
