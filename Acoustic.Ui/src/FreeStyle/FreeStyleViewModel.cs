/*
 * Plays a hand-chosen control tone. The bound properties collect the command id, ARC address,
 * delay and sniff suspend switch. SendToneCommand runs SendTone, which builds the tone list, has
 * the tone service merge it with the delay, and hands the result to the adapter. PlayProgress
 * carries the play state back to the view.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.Ui.MVVM;

namespace Acoustic.Ui.FreeStyle
{
    /// <summary>
    /// Debug view model that plays any command id to any ARC address, optionally preceded by the
    /// sniff suspend tone, with DelayInMs of silence between the two tones.
    /// </summary>
    internal class FreeStyleViewModel : PropertyChangedHandlerBase
    {
        readonly Core.Internal.Contracts.IAcousticTone _acousticTone;
        readonly Core.Internal.Contracts.IAcousticAdapter _acousticAdapter;

        bool _sniffSuspendState;
        byte _arcAddress;
        byte _commandId;
        int _delayInMs;
        string _playProgress;

        public string Title => "Acoustic FreeStyle";

        public bool SniffSuspendState
        {
            get => _sniffSuspendState;
            set => SetValue(ref _sniffSuspendState, value);
        }

        public byte ArcAddress
        {
            get => _arcAddress;
            set => SetValue(ref _arcAddress, value);
        }

        public byte CommandId
        {
            get => _commandId;
            set => SetValue(ref _commandId, value);
        }

        public int DelayInMs
        {
            get => _delayInMs;
            set => SetValue(ref _delayInMs, value);
        }

        public string PlayProgress
        {
            get => _playProgress;
            set => SetValue(ref _playProgress, value);
        }

        public IAsyncCommand SendToneCommand { get; set; }

        public FreeStyleViewModel(Core.Internal.Contracts.IAcousticTone acousticTone,
                                  Core.Internal.Contracts.IAcousticAdapter acousticAdapter,
                                  ICommandFactoryService commandFactoryService)
        {
            _acousticTone = acousticTone;
            _acousticAdapter = acousticAdapter;
            // The async command wraps SendTone, so the view starts playback only through
            // SendToneCommand.
            SendToneCommand = commandFactoryService.CreateAsync(SendTone);
        }

        async Task SendTone()
        {
            var tones = new List<byte[]>();
            // The sniff suspend tone is added before the control tone so that it plays first. With
            // the switch off, the list holds only the control tone.
            if (SniffSuspendState)
            {
                tones.Add(_acousticTone.GenerateSniffSuspendTone());
            }
            tones.Add(_acousticTone.GenerateControlTone(CommandId, ArcAddress));

            // Set before the await, so the view shows Playing for the whole playback and then
            // Played or Failed from the adapter's boolean result.
            PlayProgress = "Playing...";
            var played = await _acousticAdapter.PlayToneAsync(_acousticTone.MergeTones(tones, DelayInMs));
            PlayProgress = played ? "Played" : "Failed";
        }
    }
}
