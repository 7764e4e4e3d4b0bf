using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="PowerOnDelayHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class PowerOnDelayHiCommandBuilder : HiCommandBuilderBase<PowerOnDelayHiCommandBuilder>
    {
        private PowerOnDelay _delayValue;

        public PowerOnDelayHiCommandBuilder WithPowerOnDelayValue(PowerOnDelay value)
        {
            _delayValue = value;
            return this;
        }

        public PowerOnDelayHiCommand Build() =>
            HasHearingAids
                ? new PowerOnDelayHiCommand(Left, Right, _delayValue)
                : new PowerOnDelayHiCommand(EarSide, _delayValue);
    }
}
