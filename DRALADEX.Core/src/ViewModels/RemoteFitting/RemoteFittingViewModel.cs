/*
 * Starts and stops a remote fitting session from bound values. The start command packs the
 * patient, channel, torronix, relay and hub values into a push notification payload and hands it
 * to the remote fitting service. The stop command calls the service directly. Both commands come
 * from the injected command factory when the view model is built.
 */
using CloudProgrammer.Contracts;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.RemoteFitting;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.ViewModels.RemoteFitting
{
    public class RemoteFittingViewModel : BaseViewModel
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IRemoteFittingService _remoteFittingService;
        private readonly IFoundationConfigurationManager _configurationManager;

        public string PatientID { get; set; }
        public string ChannelToken { get; set; }
        public string TorronixID { get; set; }
        public string RelayUrl { get; set; }
        public string HubName { get; set; }
        public IAsyncCommand StartRemoteFittingCommand { get; set; }
        public ICommand StopRemoteFittingCommand { get; set; } 

        public RemoteFittingViewModel(ICommandFactoryService commandFactoryService, IRemoteFittingService remoteFittingService, IFoundationConfigurationManager configurationManager)
        {
            _commandFactoryService = commandFactoryService;
            _remoteFittingService = remoteFittingService;
            _configurationManager = configurationManager;

            // Runs after the fields are assigned, because it reads the command factory.
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            StartRemoteFittingCommand = _commandFactoryService.CreateAsync(OnStartRemoteFitting);
            StopRemoteFittingCommand  = _commandFactoryService.Create(OnStopRemoteFitting);
        }

        private async Task OnStartRemoteFitting()
        {
            // Any failure, including a GUID parse error while building the payload, is logged and
            // swallowed, so the service is not called and the async command completes normally;
            // for example, PatientID "abc" throws in Guid.Parse and ends at the log call.
            try
            {
                var notificationContent = SetUpPushNotificationContent();
                await _remoteFittingService.StartRemoteFitting(notificationContent);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Unlike start, exceptions from the service propagate to the caller.
        /// </summary>
        private void OnStopRemoteFitting() => _remoteFittingService.StopRemoteFitting();

        /// <summary>
        /// PatientID and TorronixID must hold GUID text; a null or malformed value throws a parse
        /// exception.
        /// </summary>
        private PushNotificationContent SetUpPushNotificationContent()
        {
            // RelayUrl and HubName are copied as they are into the SignalR endpoint and hub name.
            return new PushNotificationContent
            {
                PatientAppId = Guid.Parse(PatientID),
                ChannelToken = ChannelToken,
                ZentanixTorronixId = Guid.Parse(TorronixID),
                SignalrEndpoint = RelayUrl,
                SignalrHubName = HubName            
            };
        }
    }
}
