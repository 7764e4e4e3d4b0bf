/*
 * Supplies the two environment checks a ChatContext needs. Internet availability comes from
 * pinging the dialog graph service, and hearing aid connection comes from the hearing system
 * adapter's current flag.
 */
using System.Threading.Tasks;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Services;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.Domain.Model;

namespace Component.DigitalAssistant.Facade
{
    public class DigitalAssistantChatContext : ChatContext
    {
        private readonly IDialogGraphService _graphService;
        private readonly IHearingSystemAdapter _hearingSystemAdapter;

        public DigitalAssistantChatContext(IDialogGraphService graphService, 
            IHearingSystemAdapter hearingSystemAdapter)
        {
            _graphService = graphService;
            _hearingSystemAdapter = hearingSystemAdapter;
        }

        public override Task<bool> IsInternetAvailable() => _graphService.Ping();

        /// <summary>
        /// The adapter flag is read synchronously and wrapped in a completed task to fit the async
        /// signature.
        /// </summary>
        public override Task<bool> IsHearingAidConnected() => Task.FromResult(_hearingSystemAdapter.IsConnected);
    }
}
