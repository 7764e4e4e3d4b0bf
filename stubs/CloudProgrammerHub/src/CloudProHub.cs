// Stand-in for the cloud programmer relay hub: the server methods the patient app invokes.
using System.Threading.Tasks;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using FitAppBaseShared.CloudPro;
using Microsoft.AspNetCore.SignalR;

namespace CloudProgrammerHub
{
    /// <summary>
    /// identifier is the addressed fitting software, sender the patient app.
    /// </summary>
    public class CloudProHub : Hub
    {
        private readonly FittingSession _session;

        public CloudProHub(FittingSession session)
        {
            _session = session;
        }

        public async Task RegisterClientWithNotification(string identifier, string sender)
        {
            await Clients.Caller.SendAsync(CloudProHubReceiveMethods.AckRegister, sender);
            // A connection without a patient app id is the app's trigger connection, waiting for a remote fitting request.
            if (string.IsNullOrEmpty(sender))
            {
                var request = Context.GetHttpContext().Request;
                _session.OnTriggerRegistered(Context.ConnectionId, identifier, $"{request.Scheme}://{request.Host}", string.IsNullOrEmpty(request.Query["access_token"]) ? request.Headers.Authorization.ToString().Replace("Bearer ", "") : request.Query["access_token"].ToString());
                return;
            }

            _session.OnRegistered(Context.ConnectionId, identifier, sender);
        }

        public Task SendSignal(string identifier, string sender, CloudProSignalDto signal)
        {
            _session.OnSignal(signal);
            return Task.CompletedTask;
        }

        public Task AckMessage(string identifier, string sender, AckMessageDto ackMessage)
        {
            _session.OnAck(ackMessage);
            return Task.CompletedTask;
        }

        public Task Ping(string identifier, string sender, PingMessageDto pingMessageDto)
        {
            return Task.CompletedTask;
        }

        public Task ConfirmationRequestAnswer(string identifier, string sender, ConfirmationRequestAnswerDto confirmationRequestAnswer)
        {
            _session.OnConfirmationAnswer(confirmationRequestAnswer);
            return Task.CompletedTask;
        }

        public Task ConnectToHearingAidsAnswer(string identifier, string sender, ConnectToHearingAidsRequestAnswerDto connectToHearingAidsRequestAnswer)
        {
            _session.OnConnectAnswer(connectToHearingAidsRequestAnswer);
            return Task.CompletedTask;
        }

        public Task IICSendFrameAnswer(string identifier, string sender, IICSendFrameRequestAnswerDto iicSendFrameRequestAnswer)
        {
            _session.OnFrameAnswer(iicSendFrameRequestAnswer);
            return Task.CompletedTask;
        }
    }
}
