/*
 * Keeps features by name and refreshes them when the hearing system becomes Idle. Every Idle
 * notification refreshes all registered BaseHearingSystemFeature instances, and Register refreshes
 * a new feature at once if the last reported state is Idle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DeviceInteraction.Models;

namespace Component.DeviceInteraction.Services
{
    public class HearingSystemFeatureRegistry : IHearingSystemFeatureService, IHearingSystemFeatureRegistry, IConnectionStateObserver
    {
        private readonly IDictionary<string, IHearingSystemFeature> _hearingSystemFeatureList = new Dictionary<string, IHearingSystemFeature>();
        /// <summary>
        /// Last state passed to ConnectionStateChanged; Register reads it.
        /// </summary>
        private HearingSystemCommunicationState _currentConnectionState;

        public HearingSystemFeatureRegistry(IBleConnectionService bleConnectionService)
        {
            bleConnectionService.RegisterConnectionObserver(this);
        }

        public void ConnectionStateChanged(HearingSystemCommunicationState connectionState)
        {
            _currentConnectionState = connectionState;

            if (connectionState == HearingSystemCommunicationState.Idle)
            {
                foreach (var hearingSystemFeature in _hearingSystemFeatureList.Values.OfType<BaseHearingSystemFeature>())
                {
                    // Refresh tasks are started without being awaited, so this returns before they
                    // finish.
                    hearingSystemFeature.Refresh();
                }
            }
        }

        public void Register(BaseHearingSystemFeature feature, string name)
        {
            // Dictionary.Add throws when the name is already registered.
            _hearingSystemFeatureList.Add(name, feature);

            if (_currentConnectionState.Equals(HearingSystemCommunicationState.Idle))
            {
                feature.Refresh();
            }
        }

        public Task<IHearingSystemFeature> GetHearingSystemFeature(string featureName)
        {
            if (_hearingSystemFeatureList.TryGetValue(featureName, out IHearingSystemFeature value))
            {
                return Task.FromResult(value);
            }
            // An unknown name throws synchronously instead of returning a faulted task.
            throw new ArgumentException($"HearingSystemFeature '{featureName}' is not registered.");
        }
    }
}
