/*
 * Remote fitting control: start from push notification content, stop, register a trigger from a
 * payload string, and send a direct CloudProSignal response.
 */
using CloudProgrammer.Contracts;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.RemoteFitting
{
    public interface IRemoteFittingService
    {
        Task StartRemoteFitting(PushNotificationContent content);
        void StopRemoteFitting();
        Task RegisterRemoteFittingTrigger(string payload);
        void SendDirectRemoteFittingResponse(DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.CloudProSignal signal);
    }
}
