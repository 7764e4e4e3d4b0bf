/*
 * Reads the experience level value from the right-ear hearing instrument and shows it as text. The
 * constructor turns GetExperienceLevel into a bindable command. Running that command enqueues one
 * request on the hi-command queue, and the queue later calls ExperienceLevelReceived, which sets
 * the bound ExperienceLevel property.
 */
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    public class FittingParametersViewModel : PropertyChangedHandlerBase
    {
        private IHiCommandQueue _hiCommandQueue;
        private ICommandFactoryService _commandFactoryService;

        private string _experienceLevel;

        public string ExperienceLevel
        {
            get
            {
                return _experienceLevel;
            }
            set
            {
                SetValue(ref _experienceLevel, value);
            }
        }

        public ICommand GetExperienceLevelCommand { get; set; }


        public FittingParametersViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
        {
            _hiCommandQueue = hiCommandQueue;
            _commandFactoryService = commandFactoryService;
            ResolveCommands();
        }

        private void ResolveCommands()
        {
            GetExperienceLevelCommand = _commandFactoryService.Create(GetExperienceLevel);
        }

        private void GetExperienceLevel()
        {
            var getExperienceLevelHiCommand = new GetExperienceLevelHiCommandBuilder().WithEarSide(EnumEarSide.right).Build();
            // Each run enqueues a new request, and ExperienceLevel keeps its last text until that
            // reply arrives.
            var hiCommandArgs = new HiCommandArgsBuilder().WithCommandProcessedCallback(ExperienceLevelReceived).AddHiCommand(getExperienceLevelHiCommand).Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void ExperienceLevelReceived(HiCommandProcessedArgs<object> obj)
        {
            // A null result leaves the value empty, and the displayed value is whatever ToString
            // returns for the reply type.
            ExperienceLevel = obj.CommandResultValue?.ToString();
        }
    }
}
