/*
 * Fake configuration manager that always reports a connection, an undefined paired side and no
 * hearing system, and hands out a fixed GUID.
 */
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Configuration;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;
using DRALADEX.DigitalAssistant.Configuration.DigitalAssistant;

namespace DRALADEX.DigitalAssistant.Mocks.DigitalAssistant
{
    public class FakeDigitalAssistantConfigurationManager : IDigitalAssistantConfigurationManager
    {
        public bool IsConnected => true;
        public EnumEarSide PairedHiSide => EnumEarSide.Undefined;
        public IHearingSystem HearingSystem => null;
        /// <summary>
        /// Created once per instance, so repeated calls return the same GUID.
        /// </summary>
        private readonly Guid _digitalAssistantGuid = Guid.NewGuid();

        public FakeDigitalAssistantConfigurationManager()
        {
        }

        /// <summary>
        /// The Maybe always holds a value.
        /// </summary>
        public Task<Maybe<Guid>> GetDigitalAssistantGuidAsync() => Task.FromResult(new Maybe<Guid>(_digitalAssistantGuid));
    }
}
