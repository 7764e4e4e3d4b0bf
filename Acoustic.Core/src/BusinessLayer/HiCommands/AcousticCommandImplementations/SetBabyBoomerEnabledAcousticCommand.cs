using Acoustic.Core.BusinessLayer.Commands;
using Foundation.Core.Models;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents Baby Boomer
    /// </summary>
    internal class SetBabyBoomerEnabledAcousticCommand : AcousticCommandBase
    {
        private readonly BabyBoomerMode _babyBoomerMode;

        public SetBabyBoomerEnabledAcousticCommand(BabyBoomerMode babyBoomerMode)
        {
            _babyBoomerMode = babyBoomerMode;
        }

        /// <summary>
        /// Off, boost and relax have a tone code; the mask mode has none on the acoustic channel.
        /// </summary>
        public override byte GetAcousticCommandValue()
        {
            switch (_babyBoomerMode)
            {
                case BabyBoomerMode.Off:
                    return (byte) BabyBommerMode.BBB_OFF;
                case BabyBoomerMode.Boost:
                    return (byte) BabyBommerMode.BBB_BOOST;
                case BabyBoomerMode.Relax:
                    return (byte) BabyBommerMode.BBB_RELAX;
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(_babyBoomerMode), _babyBoomerMode, null);
            }
        }
    }
}
