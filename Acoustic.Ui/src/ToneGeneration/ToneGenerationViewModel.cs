/*
 * Binds tone-generation settings to a view. Shaper type, gain, bit length, base frequency and band
 * space read and write straight through to the shared parameters object and call Recalculate on
 * every set. Sample rate, overlap and the XOR CRC flag are held in local fields and reach the
 * parameters only when their completion or toggle command runs. The constructor creates the
 * commands first, then loads all values from the parameters. Reset reloads everything from the
 * parameters' defaults and raises change notifications, and play sends two generated control tones
 * to the adapter one after the other.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acoustic.Core.Internal;
using Acoustic.Core.Internal.Contracts;
using Acoustic.Core.Internal.Models;
using Foundation.Core.Ui.MVVM;

namespace Acoustic.Ui.ToneGeneration
{
    internal class ToneGenerationViewModel : PropertyChangedHandlerBase
    {
        readonly IToneGenerationParameters _toneGenerationParameters;
        readonly IAcousticAdapter _acousticAdapter;
        readonly IAcousticTone _acousticTone;

        /// <summary>
        /// Buffered copies of three settings. Setting SampleRate, Overlap or IsXorIngCrcEnabled
        /// only updates the field and notifies the view. The parameters object keeps its old value
        /// until the matching command executes.
        /// </summary>
        int _sampleRate;
        double _overlap;
        bool _isXorIngCrcEnabled;

        public int SampleRate
        {
            get => _sampleRate;
            set => SetValue(ref _sampleRate, value);
        }

        public double Overlap
        {
            get => _overlap;
            set => SetValue(ref _overlap, value);
        }

        public bool IsXorIngCrcEnabled
        {
            get => _isXorIngCrcEnabled;
            set => SetValue(ref _isXorIngCrcEnabled, value);
        }

        /// <summary>
        /// The setter writes to the parameters, calls Recalculate, and only then notifies. A view
        /// reacting to the notification therefore sees the parameters after recalculation.
        /// </summary>
        public ShaperType SelectedShaperType
        {
            get => _toneGenerationParameters.ShaperType;
            set
            {
                _toneGenerationParameters.ShaperType = value;
                _toneGenerationParameters.Recalculate();
                NotifyPropertyChange(nameof(SelectedShaperType));
            }
        }

        public double SelectedGain
        {
            get => _toneGenerationParameters.Gain;
            set
            {
                _toneGenerationParameters.Gain = value;
                _toneGenerationParameters.Recalculate();
                NotifyPropertyChange(nameof(SelectedGain));
            }
        }

        public double SelectedBitLength
        {
            get => _toneGenerationParameters.BitLength;
            set
            {
                _toneGenerationParameters.BitLength = value;
                _toneGenerationParameters.Recalculate();
                NotifyPropertyChange(nameof(SelectedBitLength));
            }
        }

        public int SelectedBaseFrequency
        {
            get => _toneGenerationParameters.BaseFrequency;
            set
            {
                _toneGenerationParameters.BaseFrequency = value;
                _toneGenerationParameters.Recalculate();
                NotifyPropertyChange(nameof(SelectedBaseFrequency));
            }
        }

        public int SelectedFrequencyBandSpace
        {
            get => _toneGenerationParameters.FrequencyBandSpace;
            set
            {
                _toneGenerationParameters.FrequencyBandSpace = value;
                _toneGenerationParameters.Recalculate();
                NotifyPropertyChange(nameof(SelectedFrequencyBandSpace));
            }
        }

        /// <summary>
        /// These option lists are plain auto-properties with no change notification. They are
        /// filled in InitValues during construction, before any view can bind to them.
        /// </summary>
        public IEnumerable<ShaperType> ShaperTypeValues { get; set; }

        public IEnumerable<double> GainValues { get; set; }

        public IEnumerable<double> BitLengthValues { get; set; }

        public IEnumerable<int> BaseFrequencyValues { get; set; }

        public IEnumerable<int> FrequencyBandSpaceValues { get; set; }

        /// <summary>
        /// Each command writes its buffered value into the parameters and calls Recalculate. Until
        /// one runs, the view's value and the parameters can differ.
        /// </summary>
        public ICommand SampleRateCompleted { get; set; }

        public ICommand OverlapCompleted { get; set; }

        public ICommand IsXorIngCrcEnabledToggled { get; set; }

        public IAsyncCommand PlayTonePressed { get; set; }

        public ICommand ResetToDefaultPressed { get; set; }

        public ToneGenerationViewModel(IToneGenerationParameters toneGenerationParameters,
                                       ICommandFactoryService commandFactoryService,
                                       IAcousticAdapter acousticAdapter,
                                       IAcousticTone acousticTone)
        {
            _toneGenerationParameters = toneGenerationParameters;
            _acousticAdapter = acousticAdapter;
            _acousticTone = acousticTone;

            // InitValues runs after the commands exist. Its Selected* assignments write each
            // parameter's own value back through the setters, so construction calls Recalculate
            // five times and raises a notification for each.
            CreateCommands(commandFactoryService);
            InitValues();
        }

        void InitValues()
        {
            SampleRate = _toneGenerationParameters.SampleRate;
            Overlap = _toneGenerationParameters.Overlap;
            IsXorIngCrcEnabled = _toneGenerationParameters.IsXorIngCrcEnabled;

            SelectedShaperType = _toneGenerationParameters.ShaperType;
            // Lists every ShaperType member in declaration order, so new enum members appear in
            // the picker without other changes.
            ShaperTypeValues = System.Enum.GetValues(typeof(ShaperType)).Cast<ShaperType>();

            SelectedGain = _toneGenerationParameters.Gain;
            GainValues = AcousticConstants.GainArray;
            SelectedBitLength = _toneGenerationParameters.BitLength;
            BitLengthValues = AcousticConstants.BitLengthArray;
            SelectedBaseFrequency = _toneGenerationParameters.BaseFrequency;
            BaseFrequencyValues = AcousticConstants.FrequencyArray;
            SelectedFrequencyBandSpace = _toneGenerationParameters.FrequencyBandSpace;
            FrequencyBandSpaceValues = AcousticConstants.BandSpaceArray;
            IsXorIngCrcEnabled = _toneGenerationParameters.IsXorIngCrcEnabled;
        }

        void CreateCommands(ICommandFactoryService commandFactoryService)
        {
            SampleRateCompleted = commandFactoryService.Create(SetSampleRate);
            OverlapCompleted = commandFactoryService.Create(SetOverlap);
            // The handler reads the IsXorIngCrcEnabled property when it runs. The binding must
            // therefore have updated the property before the command executes, or the old value is
            // pushed.
            IsXorIngCrcEnabledToggled = commandFactoryService.Create(IsXorIngCrrToggled);
            PlayTonePressed = commandFactoryService.CreateAsync(PlaySampleTone);
            ResetToDefaultPressed = commandFactoryService.Create(ResetToDefault);
        }

        /// <summary>
        /// After ResetToDefault the three buffered fields are reloaded from the parameters, so
        /// SampleRate, Overlap and IsXorIngCrcEnabled show the defaults. The
        /// Selected* properties read through to the parameters and do show the defaults.
        /// </summary>
        void ResetToDefault()
        {
            _toneGenerationParameters.ResetToDefault();
            // The fields are assigned directly instead of through the property setters. The
            // notifications for all eight properties are then raised explicitly below.
            _sampleRate = _toneGenerationParameters.SampleRate;
            _overlap = _toneGenerationParameters.Overlap;
            _isXorIngCrcEnabled = _toneGenerationParameters.IsXorIngCrcEnabled;

            NotifyPropertyChange(nameof(SampleRate));
            NotifyPropertyChange(nameof(Overlap));
            NotifyPropertyChange(nameof(IsXorIngCrcEnabled));
            NotifyPropertyChange(nameof(SelectedShaperType));
            NotifyPropertyChange(nameof(SelectedGain));
            NotifyPropertyChange(nameof(SelectedBitLength));
            NotifyPropertyChange(nameof(SelectedBaseFrequency));
            NotifyPropertyChange(nameof(SelectedFrequencyBandSpace));
        }

        /// <summary>
        /// The second tone is generated and played only after the first PlayToneAsync completes. If
        /// the first generation or playback throws, the second tone is never played.
        /// </summary>
        async Task PlaySampleTone()
        {
            byte[] handshakeTone = _acousticTone.GenerateControlTone(98, 255);
            await _acousticAdapter.PlayToneAsync(handshakeTone);

            byte[] dateofisssueTone = _acousticTone.GenerateControlTone(4, 255);
            await _acousticAdapter.PlayToneAsync(dateofisssueTone);
        }

        void IsXorIngCrrToggled()
        {
            // Copies the buffered flag into the parameters, then recalculates. The same pattern is
            // used by SetOverlap and SetSampleRate.
            _toneGenerationParameters.IsXorIngCrcEnabled = IsXorIngCrcEnabled;
            _toneGenerationParameters.Recalculate();
        }

        void SetOverlap()
        {
            // Overlap is pushed only here, so edits to the Overlap property alone leave the
            // parameters unchanged.
            _toneGenerationParameters.Overlap = Overlap;
            _toneGenerationParameters.Recalculate();
        }

        void SetSampleRate()
        {
            // SampleRate is pushed only here. A value typed in the view but never completed never
            // reaches the parameters.
            _toneGenerationParameters.SampleRate = SampleRate;
            _toneGenerationParameters.Recalculate();
        }
    }
}
