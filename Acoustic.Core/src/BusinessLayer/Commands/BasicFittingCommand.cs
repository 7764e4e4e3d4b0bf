/*
 * Fitting command that combines several settings into one tone. On the first read of Tone it
 * builds a VolumeCommand, SoundControlCommand, ProgramCommand and FourBandEqualizerCommand in that
 * order, each for this command's HiSide. Any setting equal to 255 (NoChange), and an equalizer
 * dictionary that is null, is left out. The sub-tones are merged with ToneMuteLength 125 and
 * cached, so later reads return the same array until Tone is set again.
 */
using System.Collections.Generic;
using Acoustic.Core.BusinessLayer.Frame;
using Acoustic.Core.Internal;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Logger;

namespace Acoustic.Core.BusinessLayer.Commands
{
    public class BasicFittingCommand : AcousticCommand
    {
        /// <summary>
        /// Passed to MergeTones as its second argument when the sub-tones are joined.
        /// </summary>
        private const int ToneMuteLength = 125;
        private const byte NoChange = 255;
        private byte[] _tone;

        private readonly byte _volume;
        private readonly byte _soundControl;
        private readonly byte _program;
        private readonly IDictionary<EnumFourBandEqualizer, int> _fourBandEqualizer;

        /// <summary>
        /// Pass 255 for volume, soundControl or program, or null for fourBand, to leave that
        /// setting out; for example (255, 3, 255, null, Left) yields only a sound-control tone.
        /// </summary>
        public BasicFittingCommand(byte volume, byte soundControl, byte program, IDictionary<EnumFourBandEqualizer, int> fourBand, EnumEarSide hiSide)
        {
            CommandId = 0;
            Classifier = EnumCommandClassifier.BathFitting;
            HiSide = hiSide;
                        
            _volume = volume;
            _soundControl = soundControl;
            _program = program;
            _fourBandEqualizer = fourBand;
        }

        public override byte[] Tone
        {
            get
            {
                // The list is allocated on every read, but it is filled only when no cached tone
                // exists.
                IList<byte[]> toneList = new List<byte[]>();

                if (_tone == null)
                {
                    AcousticTone acousticTone = Locator.Current.Resolve<AcousticTone>();

                    if (NoChange != _volume)
                    {
                        VolumeCommand volumeCommand = new VolumeCommand(_volume, HiSide);
                        toneList.Add(volumeCommand.Tone);
                    }
                    if (NoChange != _soundControl)
                    {
                        SoundControlCommand soundControlCommand = new SoundControlCommand(_soundControl){HiSide = HiSide};
                        toneList.Add(soundControlCommand.Tone);
                    }
                    if (NoChange != _program)
                    {
                        ProgramCommand programCommand = new ProgramCommand(_program){HiSide = HiSide};
                        toneList.Add(programCommand.Tone);
                    }
                    if (_fourBandEqualizer != null)
                    {
                        FourBandEqualizerCommand fourBandEqualizerCommand = new FourBandEqualizerCommand(_fourBandEqualizer, HiSide);
                        toneList.Add(fourBandEqualizerCommand.Tone);
                    }

                    // Assigns through the property setter, which stores into _tone, so the next
                    // read skips the rebuild.
                    Tone = acousticTone.MergeTones(toneList, ToneMuteLength);
                }

                return _tone;
            }
            set
            {
                _tone = value;
            }
        }
    
        /// <summary>
        /// Tone is overridden, so this value is used only by the base ToString, which therefore
        /// logs Value as 0.
        /// </summary>
        public override byte GetAcousticValue(byte value)
        {
            return 0;
        }
    }
}
