namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Command of program command for values from 1 to 6
    /// </summary>
    public enum CommandProgram
    {
        /// <summary>
        /// Program 1 is the base code. Programs 1-6 map to 0x40-0x45.
        /// </summary>
        UctHpAbs01 = 0x40,
        UctHpAbs02 = 0x41,
        UctHpAbs03 = 0x42,
        UctHpAbs04 = 0x43,
        UctHpAbs05 = 0x44,
        UctHpAbs06 = 0x45
    }
}
