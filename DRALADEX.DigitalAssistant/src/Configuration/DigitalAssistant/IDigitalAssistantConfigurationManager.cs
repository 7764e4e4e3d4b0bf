/*
 * Contract for reporting whether a connection exists, exposing the current hearing system, and
 * asynchronously fetching the assistant's GUID wrapped in Maybe.
 */
using System;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    public interface IDigitalAssistantConfigurationManager
    {
        bool IsConnected { get; }
        IHearingSystem HearingSystem { get; }
        Task<Maybe<Guid>> GetDigitalAssistantGuidAsync();
    }
}
