/*
 * Sends the fixed UctRfOff byte (0x67). It holds no state and sets no broadcast flag itself.
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents Flight Mode Enable
    /// </summary>
    internal class RfOffAcousticCommand : AcousticCommandBase
    {
        public override byte GetAcousticCommandValue()
        {
            return (byte)Command.UctRfOff;
        }
    }
}
