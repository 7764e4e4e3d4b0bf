/*
 * Carries one NaturalFocusStrengthPreset for the natural focus strength, with the target given to
 * HiCommandBase either as aid objects or as an ear side; the preset is passed on unchanged.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.DataStructures.NaturalFocus;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the natural focus strength preset.
    /// </summary>
    public class SetNaturalFocusStrengthPresetHiCommand : HiCommandBase
    {
        public SetNaturalFocusStrengthPresetHiCommand(IBasicHearingAid left, IBasicHearingAid right, NaturalFocusStrengthPreset naturalFocusPreset)
            : base(left, right)
        {
            NaturalFocusPreset = naturalFocusPreset;
        }

        public SetNaturalFocusStrengthPresetHiCommand(EnumEarSide earSide, NaturalFocusStrengthPreset naturalFocusPreset)
            : base(earSide)
        {
            NaturalFocusPreset = naturalFocusPreset;
        }

        /// <summary>
        /// Get-only, so the preset chosen at construction is the one the command carries.
        /// </summary>
        public NaturalFocusStrengthPreset NaturalFocusPreset { get; }
    }
}
