/*
 * Backs a UI panel that reads and writes a few settings on a hearing device through a shared
 * command queue. The constructor wraps five handlers as ICommand objects through the injected
 * factory, then fills the two selectable value lists. Each handler builds one binaural HiCommand,
 * wraps it in command args and enqueues it without waiting. The three Get handlers attach a
 * callback that later writes the result text into the matching string property through SetValue.
 * The two Set handlers attach no callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.Ui.MVVM;
namespace BluetoothLe.Fapi.Ui.BabyBoomer
{
    public class BabyBoomerViewModel : PropertyChangedHandlerBase
    {
        /// <summary>
        /// Every handler ends by enqueuing here; results arrive later through callbacks, not as
        /// return values.
        /// </summary>
        private readonly IHiCommandQueue _hiCommandQueue;
        private readonly ICommandFactoryService _commandFactoryService;
        /// <summary>
        /// Only GetBabyBoomerAvailable reads this; the other handlers ignore the program slot.
        /// </summary>
        private EnumProgramId _selectedProgramSlotValue;
        /// <summary>
        /// This and the next two fields are written only by the Get callbacks and hold the result's
        /// ToString text.
        /// </summary>
        private string _getBabyBoomerAllowedValue;
        private string _getBabyBoomerAvailableValue;
        private string _getBabyBoomerEnabledValue;

        /// <summary>
        /// Read by SetBabyBoomerEnabled when it runs; until the user picks a value it holds
        /// default(BabyBoomerEnable).
        /// </summary>
        private BabyBoomerEnable _selectedBabyBoomerValue;
        
        /// <summary>
        /// Filled once by InitValues with every EnumProgramId member.
        /// </summary>
        public IEnumerable<EnumProgramId> ProgramSlotValues { get; set; }
        public EnumProgramId SelectedProgramSlotValue
        {
            get { return _selectedProgramSlotValue; }
            set { SetValue(ref _selectedProgramSlotValue, value); }
        }
        public string GetBabyBoomerAllowedValue
        {
            get { return _getBabyBoomerAllowedValue; }
            set { SetValue(ref _getBabyBoomerAllowedValue, value); }
        }
        public string GetBabyBoomerAvailableValue
        {
            get { return _getBabyBoomerAvailableValue; }
            set { SetValue(ref _getBabyBoomerAvailableValue, value); }
        }
                
        public string GetBabyBoomerEnabledValue
        {
            get { return _getBabyBoomerEnabledValue; }
            set { SetValue(ref _getBabyBoomerEnabledValue, value); }
        }
        public string Title { get; set; }
        
        public ICommand SetBabyBoomerEnabledCommand { get; set; }
        public ICommand GetBabyBoomerEnabledCommand { get; set; }
        public ICommand GetBabyBoomerAllowedCommand { get; set; }
        public ICommand GetBabyBoomerAvailableCommand { get; set; }
        public ICommand SetBabyBoomerAllowedCommand { get; set; }

        /// <summary>
        /// Filled once by InitValues with every BabyBoomerEnable member, as the choices for
        /// SelectedBabyBoomerValue.
        /// </summary>
        public IEnumerable<BabyBoomerEnable> BabyBoomerValues { get; set; }
        public BabyBoomerEnable SelectedBabyBoomerValue
        {
            get { return _selectedBabyBoomerValue; }
            set { SetValue(ref _selectedBabyBoomerValue, value); }
        }
        

        /// <summary>
        /// The commands only reference the handler methods, so ResolveCommands and InitValues do
        /// not depend on each other's order.
        /// </summary>
        public BabyBoomerViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
        {
            _hiCommandQueue = hiCommandQueue;
            _commandFactoryService = commandFactoryService;
            Title = "BabyBoomer";

            ResolveCommands();
            InitValues();
        }

        private void InitValues()
        {
            // Enum.GetValues builds the array once; Cast wraps it lazily, so each enumeration
            // walks the same array in underlying-value order.
            BabyBoomerValues = Enum.GetValues(typeof(BabyBoomerEnable)).Cast<BabyBoomerEnable>();
            ProgramSlotValues = Enum.GetValues(typeof(EnumProgramId)).Cast<EnumProgramId>();
        }

        private void ResolveCommands()
        {
            // Four handlers take no arguments; SetBabyBoomerAllowed takes the command parameter as
            // object, so Create is called with both shapes.
            SetBabyBoomerEnabledCommand = _commandFactoryService.Create(SetBabyBoomerEnabled);
            GetBabyBoomerEnabledCommand = _commandFactoryService.Create(GetBabyBoomerEnabled);
            GetBabyBoomerAllowedCommand = _commandFactoryService.Create(GetBabyBoomerAllowed);
            GetBabyBoomerAvailableCommand = _commandFactoryService.Create(GetBabyBoomerAvailable);
            SetBabyBoomerAllowedCommand = _commandFactoryService.Create(SetBabyBoomerAllowed);
        }
        

        private void SetBabyBoomerAllowed(object param)
        {
            // Any parameter that is not a bool, including null or the string "true", returns
            // without enqueuing anything; a bool true enqueues a set-allowed command carrying
            // true.
            if (!(param is bool))
            {
                return;
            }
            var value = (bool)param;
            var setBabyBoomerAllowedCommand = new SetBabyBoomerAllowedHiCommandBuilder()
                .WithEarSide(EnumEarSide.Binaural)
                .WithBabyBoomerAllowedValue(value)
                .Build();

            // No callback is attached, so the outcome never reaches a property;
            // GetBabyBoomerAllowedCommand must be run to see the new value.
            var cmdArgs1 = new HiCommandArgsBuilder()
                .AddHiCommand(setBabyBoomerAllowedCommand)
                .Build();
            _hiCommandQueue.EnqueueHiCommand(cmdArgs1);

        }
        

        private void GetBabyBoomerAvailable()
        {
            // The program slot is read when the command runs, so changing the selection afterwards
            // does not change an already queued request.
            var getBabyBoomerAvailableCommand = new GetBabyBoomerAvailableHiCommandBuilder()
                .WithEarSide(EnumEarSide.Binaural)
                .ForProgram(SelectedProgramSlotValue)
                .Build();
            var cmdArgs1 = new HiCommandArgsBuilder()
                .AddHiCommand(getBabyBoomerAvailableCommand)
                .WithCommandProcessedCallback(args => { GetBabyBoomerAvailableValue = args?.CommandResultValue?.ToString(); }
                )
                .Build();
              _hiCommandQueue.EnqueueHiCommand(cmdArgs1);
        }


        private void GetBabyBoomerAllowed()
        {
            // Unlike the availability query, this request carries no program slot.
            var getBabyBoomerAllowedCommand = new GetBabyBoomerAllowedHiCommandBuilder()
                .WithEarSide(EnumEarSide.Binaural)
                .Build();
            var cmdArgs1 = new HiCommandArgsBuilder()
                .AddHiCommand(getBabyBoomerAllowedCommand)
                .WithCommandProcessedCallback(args => { GetBabyBoomerAllowedValue = args?.CommandResultValue?.ToString(); }
                )
                .Build();
            _hiCommandQueue.EnqueueHiCommand(cmdArgs1);
        }


        private void GetBabyBoomerEnabled()
        {
            var getBabyBoomerEnabledCommand = new GetBabyBoomerEnabledHiCommandBuilder()
                .WithEarSide(EnumEarSide.Binaural)
                .Build();
            var cmdArgs1 = new HiCommandArgsBuilder()
                .AddHiCommand(getBabyBoomerEnabledCommand)
                .WithCommandProcessedCallback(args => { GetBabyBoomerEnabledValue = args?.CommandResultValue?.ToString(); }
                )
                .Build();
            _hiCommandQueue.EnqueueHiCommand(cmdArgs1);
        }


        private void SetBabyBoomerEnabled()
        {
            // Sends whatever SelectedBabyBoomerValue holds at execution time.
            var setBabyBoomerEnabledCommand = new SetBabyBoomerEnabledHiCommandBuilder()
                .WithEarSide(EnumEarSide.Binaural)
                .WithBabyBoomerEnableValue(SelectedBabyBoomerValue)
                .Build();
            // No callback is set, so nothing in this view model is updated when the command
            // completes.
            var cmdArgs1 = new HiCommandArgsBuilder()
                .AddHiCommand(setBabyBoomerEnabledCommand)
                
                .Build();
            _hiCommandQueue.EnqueueHiCommand(cmdArgs1);
        }
    }
}
