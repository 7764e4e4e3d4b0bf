/*
 * Exposes five bindable commands. Each one builds a single hi command aimed at both ear sides,
 * wraps it in queue arguments and enqueues it on the injected queue. The three read commands
 * attach a callback that writes the result, as a string, into a bound property. The two write
 * commands attach none. SetCurrentMsbmValue is the input that feeds the direction setter.
 */
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.ManualSteerableBeam
{
    public class MsbmViewModel : PropertyChangedHandlerBase
    {
        #region commands

        /// <summary>
        /// These stay null until ResolveCommands runs in the constructor. Each one wraps exactly
        /// one of the private methods below.
        /// </summary>
        public ICommand GetMsbmAllowedCommand { get; set; }
        public ICommand SetMsbmOffCommand { get; set; }
        public ICommand GetMsbmActiveCommand { get; set; }
        public ICommand SetMsbmValueCommand { get; set; }
        public ICommand GetMsbmValueCommand { get; set; }

        #endregion

        #region values

        /// <summary>
        /// These back the bindable properties. The three result fields are filled only by queue
        /// callbacks.
        /// </summary>
        private string _getMsbmAllowedValue;
        private string _getMsbmActiveValue;
        /// <summary>
        /// This is input text rather than a result. SetMsbmValue reads it when it runs.
        /// </summary>
        private string _setCurrentMsbmValue;
        private string _getMsbmValueValue;


        public string GetMsbmAllowedValue
        {
            get => _getMsbmAllowedValue;
            set => SetValue(ref _getMsbmAllowedValue, value);
        }
        public string GetMsbmActiveValue
        {
            get => _getMsbmActiveValue;
            set => SetValue(ref _getMsbmActiveValue, value);
        }
        public string SetCurrentMsbmValue
        {
            get => _setCurrentMsbmValue;
            set => SetValue(ref _setCurrentMsbmValue, value);
        }
        public string GetMsbmValueValue
        {
            get => _getMsbmValueValue;
            set => SetValue(ref _getMsbmValueValue, value);
        }

        #endregion

        private readonly IHiCommandQueue _hiCommandQueue;
        private readonly ICommandFactoryService _commandFactoryService;

        public MsbmViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
        {
            _hiCommandQueue = hiCommandQueue;
            _commandFactoryService = commandFactoryService;
            // This has to come after the field assignments, because ResolveCommands calls
            // _commandFactoryService.
            ResolveCommands();
        }


        #region private methods


        private void ResolveCommands()
        {
            GetMsbmAllowedCommand    = _commandFactoryService.Create(GetMsbmAllowed);
            GetMsbmActiveCommand     = _commandFactoryService.Create(GetMsbmActive);
            SetMsbmValueCommand      = _commandFactoryService.Create(SetMsbmValue);
            GetMsbmValueCommand      = _commandFactoryService.Create(GetMsbmValue);
            SetMsbmOffCommand        = _commandFactoryService.Create(SetMsbmOff);
        }


        /// <summary>
        /// The callback's null-conditional chain stores null when the args or the result is null,
        /// so the bound text clears instead of throwing.
        /// </summary>
        private void GetMsbmValue()
        {
            var msbmHiCommand = new GetMsbmDirectionHiCommandBuilder()
                .WithEarSide(EnumEarSide.Both)
                .Build();
            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(msbmHiCommand)
                .WithCommandProcessedCallback(args =>
                {
                    GetMsbmValueValue = args?.CommandResultValue?.ToString();
                })
                .Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void SetMsbmValue()
        {
            // TryParse returns false for null, empty, non-numeric or out-of-int-range text, and
            // the method then returns with nothing enqueued. For example, "15" sends direction 15,
            // while "15.5" or "abc" sends nothing.
            if (!int.TryParse(SetCurrentMsbmValue, out var val))
            {
                return;
            }

            var msbmHiCommand = new SetMsbmDirectionHiCommandBuilder().WithEarSide(EnumEarSide.Both).WithDirection(val).Build();
            // No callback is attached, so nothing shows the outcome. Running GetMsbmValueCommand
            // afterwards reads the direction back.
            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(msbmHiCommand).Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// This uses the same build, callback and enqueue pattern as GetMsbmValue, but the result
        /// goes into GetMsbmActiveValue.
        /// </summary>
        private void GetMsbmActive()
        {
            var msbmHiCommand = new GetMsbmActiveHiCommandBuilder()
                .WithEarSide(EnumEarSide.Both)
                .Build();
            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(msbmHiCommand)
                .WithCommandProcessedCallback(args =>
                {
                    GetMsbmActiveValue = args?.CommandResultValue?.ToString();
                })
                .Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// This follows the same pattern, with the result stored in GetMsbmAllowedValue.
        /// </summary>
        private void GetMsbmAllowed()
        {
            var msbmHiCommand = new GetMsbmAllowedHiCommandBuilder()
                .WithEarSide(EnumEarSide.Both)
                .Build();
            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(msbmHiCommand)
                .WithCommandProcessedCallback(args =>
                {
                    GetMsbmAllowedValue = args?.CommandResultValue?.ToString();
                })
                .Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void SetMsbmOff()
        {
            // This sends an off command to both sides with no callback and takes no input, unlike
            // SetMsbmValue.
            var msbmHiCommand = new SetMsbmOffHiCommandBuilder().WithEarSide(EnumEarSide.Both).Build();
            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(msbmHiCommand).Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        #endregion
    }
}
