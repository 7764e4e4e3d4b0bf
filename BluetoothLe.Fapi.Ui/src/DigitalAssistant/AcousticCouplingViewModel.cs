/*
 * View model behind three read buttons, each fetching one acoustic coupling setting (ear hook, ear
 * mold, vent) for both ears. A command enqueues a built request on forced channel 4 with a
 * callback attached. The queue later calls that callback with the processed ear side and result.
 * The callback writes the result as text into the matching left and/or right property for binding,
 * then logs it. The commands are created once in the constructor, and the injected queue is the
 * only state they share.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Ui.MVVM;
using System.Windows.Input;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    public class AcousticCouplingViewModel : PropertyChangedHandlerBase
    {
        /// <summary>
        /// The queue runs the requests, and results come back only through the callbacks registered
        /// with each request.
        /// </summary>
        private readonly IHiCommandQueue _hiCommandQueue;

        #region Properties
        private ICommand _getEarhookCommand;

        public ICommand GetEarhookCommand
        {
            get { return _getEarhookCommand; }
            set { SetValue(ref _getEarhookCommand, value); }
        }

        private string _earhookValueLeft;

        public string EarhookValueLeft
        {
            get { return _earhookValueLeft; }
            set { SetValue(ref _earhookValueLeft, value); }
        }

        private string _earhookValueRight;

        public string EarhookValueRight
        {
            get { return _earhookValueRight; }
            set { SetValue(ref _earhookValueRight, value); }
        }

        private ICommand _getEarMoldCommand;

        public ICommand GetEarMoldCommand
        {
            get { return _getEarMoldCommand; }
            set { SetValue(ref _getEarMoldCommand, value); }
        }

        private string _earMoldValueLeft;

        public string EarMoldValueLeft
        {
            get { return _earMoldValueLeft; }
            set { SetValue(ref _earMoldValueLeft, value); }
        }

        private string _earMoldValueRight;

        public string EarMoldValueRight
        {
            get { return _earMoldValueRight; }
            set { SetValue(ref _earMoldValueRight, value); }
        }

        private ICommand _getVentCommand;

        public ICommand GetVentCommand
        {
            get { return _getVentCommand; }
            set { SetValue(ref _getVentCommand, value); }
        }

        private string _ventValueLeft;

        public string VentValueLeft
        {
            get { return _ventValueLeft; }
            set { SetValue(ref _ventValueLeft, value); }
        }

        private string _ventValueRight;

        public string VentValueRight
        {
            get { return _ventValueRight; }
            set { SetValue(ref _ventValueRight, value); }
        }

        #endregion

        /// <summary>
        /// Each command wraps a private method, and nothing is sent to the queue until the bound
        /// command executes.
        /// </summary>
        public AcousticCouplingViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
        {
            _hiCommandQueue = hiCommandQueue;
            GetEarhookCommand = commandFactoryService.Create(GetEarhook);
            GetEarMoldCommand = commandFactoryService.Create(GetEarMold);
            GetVentCommand = commandFactoryService.Create(GetVent);
        }

        /// <summary>
        /// Requests both ear sides in one command; the value is not returned here but delivered
        /// later to EarMoldReceived, which the args carry.
        /// </summary>
        private void GetEarMold()
        {
            var command = new GetAcpEarMoldHiCommandBuilder().WithEarSide(EnumEarSide.Both).Build();
            var hiCommandArgs =
                new HiCommandArgsBuilder().WithCommandProcessedCallback(EarMoldReceived)
                    .AddHiCommand(command)
                    .WithForcedChannel(HiCommandChannels.Channel4)
                    .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Only the ear side reported with the result picks the target. For example, Right with
        /// result 3 sets EarMoldValueRight to "3" and leaves the left value as it was. Any side
        /// value other than Left, Right or Both updates nothing but is still logged.
        /// </summary>
        private void EarMoldReceived(HiCommandProcessedArgs<object> obj)
        {
            var eartype = obj.ProcessedEarSide;
            switch (eartype)
            {
                    case EnumEarSide.Left:
                    // CommandResultValue is converted with a null-conditional ToString, so a
                    // missing result leaves the column empty and the log line below still runs.
                    EarMoldValueLeft = obj.CommandResultValue?.ToString();
                    break;
                    case EnumEarSide.Right:
                    EarMoldValueRight = obj.CommandResultValue?.ToString();
                    break;
                    case EnumEarSide.Both:
                    // The chained assignment sets the right property first, then gives the left
                    // property the same string, so both sides show one shared result.
                    EarMoldValueLeft = EarMoldValueRight = obj.CommandResultValue?.ToString();
                    break;
            }

            // The log interpolates the raw result object, so a null result prints as an empty
            // value rather than failing.
            Log.Message($"EarMold received for EarSide {eartype} with value {obj.CommandResultValue}");
        }

        /// <summary>
        /// Follows the same build-and-enqueue steps as GetEarMold, but for the ear hook command,
        /// with EarhookReceived as the callback.
        /// </summary>
        private void GetEarhook()
        {
            var command = new GetAcpEarHookHiCommandBuilder().WithEarSide(EnumEarSide.Both).Build();
            var hiCommandArgs =
                new HiCommandArgsBuilder().WithCommandProcessedCallback(EarhookReceived)
                    .AddHiCommand(command)
                    .WithForcedChannel(HiCommandChannels.Channel4)
                    .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Maps the reported ear side onto the ear hook properties exactly as EarMoldReceived does,
        /// including the null-tolerant string conversion.
        /// </summary>
        private void EarhookReceived(HiCommandProcessedArgs<object> obj)
        {
            var eartype = obj.ProcessedEarSide;
            switch (eartype)
            {
                case EnumEarSide.Left:
                    EarhookValueLeft = obj.CommandResultValue?.ToString();
                    break;
                case EnumEarSide.Right:
                    EarhookValueRight = obj.CommandResultValue?.ToString();
                    break;
                case EnumEarSide.Both:
                    EarhookValueLeft = EarhookValueRight = obj.CommandResultValue?.ToString();
                    break;
            }

            Log.Message($"Earhook received for EarSide {eartype} with value {obj.CommandResultValue}");
        }

        /// <summary>
        /// Same pattern as the other getters, for the vent setting, on forced channel 4 for both
        /// ears.
        /// </summary>
        private void GetVent()
        {
            var command = new GetAcpVentHiCommandBuilder().WithEarSide(EnumEarSide.Both).Build();
            var hiCommandArgs =
                new HiCommandArgsBuilder().WithCommandProcessedCallback(VentReceived)
                    .AddHiCommand(command)
                    .WithForcedChannel(HiCommandChannels.Channel4)
                    .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Fills the vent properties by ear side; a Both result writes one string to left and right
        /// alike.
        /// </summary>
        private void VentReceived(HiCommandProcessedArgs<object> obj)
        {
            var eartype = obj.ProcessedEarSide;
            switch (eartype)
            {
                case EnumEarSide.Left:
                    VentValueLeft = obj.CommandResultValue?.ToString();
                    break;
                case EnumEarSide.Right:
                    VentValueRight = obj.CommandResultValue?.ToString();
                    break;
                case EnumEarSide.Both:
                    VentValueLeft = VentValueRight = obj.CommandResultValue?.ToString();
                    break;
            }

            Log.Message($"Vent received for EarSide {eartype} with value {obj.CommandResultValue}");
        }

    }
}
