/*
 * Turns a map of equalizer bands to levels into one merged acoustic tone. Each entry is wrapped in
 * a private BandCommand that carries this command's ear side and takes its acoustic value from
 * FourBandEqualizerAcousticCommand for that entry. The band tones are gathered in the dictionary's
 * enumeration order and merged by the resolved AcousticTone, with ToneMuteLength passed as the
 * mute length. The merged tone is built on the first read of Tone and then cached.
 */
using System.Collections.Generic;
using System.Linq;
using Acoustic.Core.BusinessLayer.Commands;
using Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations;
using Acoustic.Core.Internal;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace Acoustic.Core.BusinessLayer.Frame
{
    /// <summary>
    /// One tone per equalizer band, in the order of the bands, played as one merged tone; each
    /// band's code is the one the four band equalizer HiCommand plays.
    /// </summary>
    public class FourBandEqualizerCommand : AcousticCommand
    {
        private const int ToneMuteLength = 125;
        private readonly IDictionary<EnumFourBandEqualizer, int> _fourBandEqualizer;
        private byte[] _tone;

        public FourBandEqualizerCommand(IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer, EnumEarSide hiSide)
        {
            Classifier = EnumCommandClassifier.CommandClassifierFourBandEqualization;
            HiSide = hiSide;
            _fourBandEqualizer = fourBandEqualizer;
        }

        public override byte[] Tone
        {
            get
            {
                // The tone is built only once. Later changes to the dictionary or to HiSide do not
                // reach a tone that is already cached. An assigned Tone replaces the cache until
                // it is set back to null.
                if (_tone == null)
                {
                    var bandTones = _fourBandEqualizer
                        .Select(band => new BandCommand(band) { HiSide = HiSide }.Tone)
                        .ToList();
                    _tone = Locator.Current.Resolve<AcousticTone>().MergeTones(bandTones, ToneMuteLength);
                }

                return _tone;
            }
            set
            {
                _tone = value;
            }
        }

        public override byte GetAcousticValue(byte value) => 0;

        private class BandCommand : AcousticCommand
        {
            private readonly KeyValuePair<EnumFourBandEqualizer, int> _band;

            public BandCommand(KeyValuePair<EnumFourBandEqualizer, int> band)
            {
                _band = band;
            }

            /// <summary>
            /// The passed value is ignored, so the code depends only on the band entry given to the
            /// constructor.
            /// </summary>
            public override byte GetAcousticValue(byte value) => new FourBandEqualizerAcousticCommand(_band).GetAcousticCommandValue();
        }
    }
}
