/*
 * Keeps a set of observers for hearing-aid information updates, relays each update to them, and
 * records that at least one update has arrived. InformationUpdated sets the received flag first,
 * then calls every observer with the sender and hearing aid. The flag is shared by the
 * IsInformationUpdated property and the Set/Get methods, so any of them can read or reset it.
 */
using System.Collections.Generic;
using System.Linq;
using BleWrapper.Core.Contracts;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public class HearingSystemInformationUpdatedService : IHearingSystemInformationUpdatedService
    {
        /// <summary>
        /// Stays true after the first update until a caller sets it back to false.
        /// </summary>
        private bool _isInformationUpdated;
        /// <summary>
        /// The public getter exposes the live set, so callers can read or change the registered
        /// observers directly.
        /// </summary>
        public HashSet<IHearingSystemInformationUpdatedObserver> HearingSystemInformationUpdatedObservers { get; private set; }

        public HearingSystemInformationUpdatedService()
        {
            HearingSystemInformationUpdatedObservers = new HashSet<IHearingSystemInformationUpdatedObserver>();
        }

        public void RegisterInformationUpdatedObserver(IHearingSystemInformationUpdatedObserver hearingSystemInformationUpdatedObserver)
        {
            // Null and already registered observers are ignored, so each observer is notified once
            // per update.
            if (hearingSystemInformationUpdatedObserver is null || HearingSystemInformationUpdatedObservers.Contains(hearingSystemInformationUpdatedObserver))
            {
                return;
            }
            AddObserver(hearingSystemInformationUpdatedObserver);
        }

        public void UnRegisterInformationUpdatedObserver(IHearingSystemInformationUpdatedObserver hearingSystemInformationUpdatedObserver)
        {
            if (hearingSystemInformationUpdatedObserver is null || !HearingSystemInformationUpdatedObservers.Contains(hearingSystemInformationUpdatedObserver))
            {
                return;
            }
            RemoveObserver(hearingSystemInformationUpdatedObserver);
        }

        public void InformationUpdated(object sender, IBleHearingAid hearingAid)
        {
            // The flag is set before observers run, so an observer that checks it during its
            // callback already sees true.
            SetInformationCallbackReceived(true);
            // Iterating a copy lets observers register or unregister while being notified.
            HearingSystemInformationUpdatedObservers.ToList().ForEach(observer => observer.InformationUpdated(sender, hearingAid));
        }

        public bool IsInformationUpdated { get => _isInformationUpdated; set => _isInformationUpdated = value; }

        public void SetInformationCallbackReceived(bool isInformationUpdated)
        {
            _isInformationUpdated = isInformationUpdated;
        }

        public bool GetInformationCallbackReceived()
        {
            return _isInformationUpdated;
        }

        private void AddObserver(IHearingSystemInformationUpdatedObserver hearingSystemInformationUpdatedObserver)
        {
            HearingSystemInformationUpdatedObservers.Add(hearingSystemInformationUpdatedObserver);
        }

        private void RemoveObserver(IHearingSystemInformationUpdatedObserver hearingSystemInformationUpdatedObserver)
        {
            HearingSystemInformationUpdatedObservers.Remove(hearingSystemInformationUpdatedObserver);
        }
    }
}
