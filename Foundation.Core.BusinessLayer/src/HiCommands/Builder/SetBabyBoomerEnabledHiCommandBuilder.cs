using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Models;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetBabyBoomerEnabledHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetBabyBoomerEnabledHiCommandBuilder : HiCommandBuilderBase<SetBabyBoomerEnabledHiCommandBuilder>
    {
        private BabyBoomerMode _babyBoomerMode;

        /// <summary>
        /// The enable value as the raw number the hearing aid stores.
        /// </summary>
        public SetBabyBoomerEnabledHiCommandBuilder WithBabyBoomerEnableValue(DataStructures.BabyBoomerEnable value) => WithBabyBoomerEnableValue((BabyBoomerMode)(int)value);

        /// <summary>
        /// The app's baby boomer setting; it has no mask mode.
        /// </summary>
        public SetBabyBoomerEnabledHiCommandBuilder WithBabyBoomerEnableValue(BabyBoomer value) =>
            WithBabyBoomerEnableValue(value switch
            {
                BabyBoomer.Off => BabyBoomerMode.Off,
                BabyBoomer.Boost => BabyBoomerMode.Boost,
                BabyBoomer.Relax => BabyBoomerMode.Relax,
                _ => throw new System.ArgumentOutOfRangeException(nameof(value), value, null)
            });

        public SetBabyBoomerEnabledHiCommandBuilder WithBabyBoomerEnableValue(BabyBoomerMode value)
        {
            _babyBoomerMode = value;
            return this;
        }

        public SetBabyBoomerEnabledHiCommand Build() =>
            HasHearingAids
                ? new SetBabyBoomerEnabledHiCommand(Left, Right, _babyBoomerMode)
                : new SetBabyBoomerEnabledHiCommand(EarSide, _babyBoomerMode);
    }
}
