/*
 * Maps a device-neutral command to the acoustic command that plays it, choosing the class by
 * command type. An AcousticCommand passes through unchanged. Any other ICommand that is not a
 * NeutralCommand gives null. Each known type builds one acoustic command from the neutral
 * command's values and ear side. Unknown types are logged as a warning and also give null, so
 * callers must handle a null result.
 */
using Acoustic.Core.BusinessLayer.Frame;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using NeutralCommand = Foundation.Core.BusinessLayer.Commands.Command;

namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Turns a device-neutral <see cref="NeutralCommand"/> into the acoustic command that plays it. A
    /// command that already is an <see cref="AcousticCommand"/> is returned as it is; a command
    /// type without an acoustic tone gives null.
    /// </summary>
    public class CommandFactory
    {
        public AcousticCommand GetCommand(ICommand command)
        {
            // Checked before the neutral cast, so an acoustic command comes back as the same
            // instance instead of being rebuilt.
            if (command is AcousticCommand acousticCommand)
            {
                return acousticCommand;
            }

            if (!(command is NeutralCommand neutralCommand))
            {
                return null;
            }

            switch (neutralCommand.CommandType)
            {
                case EnumCommand.PwmControlLPairing:
                    // Pairing, sound balance and program set the ear side through the HiSide
                    // initializer. Volume and the equalizer commands take it through their
                    // constructors.
                    return new AcousticPairingCommand(neutralCommand.Value1) { HiSide = neutralCommand.HiSide };
                case EnumCommand.PwmControlL_Volume:
                    return new VolumeCommand(neutralCommand.Value1, neutralCommand.HiSide);
                case EnumCommand.PwmControlL_SoundBalance:
                    return new SoundControlCommand(neutralCommand.Value1) { HiSide = neutralCommand.HiSide };
                case EnumCommand.PwmControlL_Cluster:
                    return new ProgramCommand(neutralCommand.Value1) { HiSide = neutralCommand.HiSide };
                case EnumCommand.PwmControlL_Profile_4Band_Change:
                    return new FourBandEqualizerCommand(neutralCommand.FourBandEqualizer, neutralCommand.HiSide);
                case EnumCommand.PwmControlL_Basic:
                    // Only this case reads Value2 and Value3 as well as the four-band equalizer.
                    return new BasicFittingCommand(neutralCommand.Value1, neutralCommand.Value2, neutralCommand.Value3,
                        neutralCommand.FourBandEqualizer, neutralCommand.HiSide);
                default:
                    Log.Warning($"No acoustic command for {neutralCommand.CommandType}.");
                    return null;
            }
        }
    }
}
