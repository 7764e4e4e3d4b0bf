/*
 * Sends the fixed UctRfOn byte (0x68). It holds no state and sets no broadcast flag itself.
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    ///  Represents Flight Mode Disable
    /// </summary>
    internal class RfOnAcousticCommand : AcousticCommandBase
    {
        public override byte GetAcousticCommandValue()
        {
            return (byte)Command.UctRfOn;
        }
    }
}
