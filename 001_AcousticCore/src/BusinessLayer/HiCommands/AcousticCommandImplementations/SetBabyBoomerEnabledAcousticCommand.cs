using Acoustic.Core.BusinessLayer.Commands;
using Foundation.Core.Models;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents Baby Boomer
    /// </summary>
    internal class SetBabyBoomerEnabledAcousticCommand : AcousticCommandBase
    {
        /// <summary>
        /// The mode is stored here, but this class computes no code value from it.
        /// </summary>
        private readonly BabyBoomerMode _babyBoomerMode;

        public SetBabyBoomerEnabledAcousticCommand(BabyBoomerMode babyBoomerMode)
        {
            _babyBoomerMode = babyBoomerMode;
        }
    }
}
