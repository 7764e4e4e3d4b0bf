/*
 * Bundles four already built commands, volume, sound balance, program and four-band equalizer,
 * into one command with its own target. The outer EarSide comes only from this command's
 * constructor arguments and is never compared with the ear sides the four inner commands carry, so
 * they may differ.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Volume, sound balance, program and equalizer sent together.
    /// </summary>
    public class BasicFittingHiCommand : HiCommandBase
    {
        public BasicFittingHiCommand(IBasicHearingAid left, IBasicHearingAid right, VolumeHiCommand volumeCommand, SoundBalanceHiCommand soundBalanceCommand, ProgramHiCommand programCommand, FourBandEqualizerHiCommand fourBandEqualizerCommand)
            : base(left, right)
        {
            // Stored as given with no null checks; a null inner command stays null in its
            // property.
            VolumeCommand = volumeCommand;
            SoundBalanceCommand = soundBalanceCommand;
            ProgramCommand = programCommand;
            FourBandEqualizerCommand = fourBandEqualizerCommand;
        }

        public BasicFittingHiCommand(EnumEarSide earSide, VolumeHiCommand volumeCommand, SoundBalanceHiCommand soundBalanceCommand, ProgramHiCommand programCommand, FourBandEqualizerHiCommand fourBandEqualizerCommand)
            : base(earSide)
        {
            VolumeCommand = volumeCommand;
            SoundBalanceCommand = soundBalanceCommand;
            ProgramCommand = programCommand;
            FourBandEqualizerCommand = fourBandEqualizerCommand;
        }

        /// <summary>
        /// Get-only, so the inner commands cannot be swapped after construction.
        /// </summary>
        public VolumeHiCommand VolumeCommand { get; }

        public SoundBalanceHiCommand SoundBalanceCommand { get; }

        public ProgramHiCommand ProgramCommand { get; }

        public FourBandEqualizerHiCommand FourBandEqualizerCommand { get; }
    }
}
