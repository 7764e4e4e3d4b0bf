/*
 * Relays power-on delay information updates to a set of registered observers. Registration ignores
 * null and duplicate observers, unregistration ignores null and unknown ones, and
 * PowerOnDelayInformationUpdated calls each registered observer with the sender. No flag is kept,
 * so nothing records whether an update has happened.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public class PowerOnDelayInformationUpdateService : IPowerOnDelayInformationUpdateService
    {
        /// <summary>
        /// The public getter returns the live set, so changes made through it take effect on the
        /// next notification.
        /// </summary>
        public HashSet<IPowerOnDelayInformationUpdatedObserver> PowerOnDelayInformationUpdatedObservers { get; private set; }
        public PowerOnDelayInformationUpdateService()
        {
            PowerOnDelayInformationUpdatedObservers = new HashSet<IPowerOnDelayInformationUpdatedObserver>();
        }

        public void RegisterPowerOnDelayInformationUpdatedObserver(IPowerOnDelayInformationUpdatedObserver powerOnDelayInformationUpdatedObserver)
        {
            // Null and already registered observers are skipped, so each observer gets one call
            // per update.
            if (powerOnDelayInformationUpdatedObserver is null || PowerOnDelayInformationUpdatedObservers.Contains(powerOnDelayInformationUpdatedObserver))
            {
                return;
            }
            AddObserver(powerOnDelayInformationUpdatedObserver);
        }

        public void UnRegisterPowerOnDelayInformationUpdatedObserver(IPowerOnDelayInformationUpdatedObserver powerOnDelayInformationUpdatedObserver)
        {
            if (powerOnDelayInformationUpdatedObserver is null || !PowerOnDelayInformationUpdatedObservers.Contains(powerOnDelayInformationUpdatedObserver))
            {
                return;
            }
            RemoveObserver(powerOnDelayInformationUpdatedObserver);
        }

        public void PowerOnDelayInformationUpdated(object sender)
        {
            // Calls run on a copy, so an observer may unregister itself inside its callback. With
            // no observers registered, the call does nothing.
            PowerOnDelayInformationUpdatedObservers.ToList().ForEach(observer => observer.PowerOnDelayInformationUpdated(sender));
        }

        private void AddObserver(IPowerOnDelayInformationUpdatedObserver powerOnDelayInformationUpdatedObserver)
        {
            PowerOnDelayInformationUpdatedObservers.Add(powerOnDelayInformationUpdatedObserver);
        }

        private void RemoveObserver(IPowerOnDelayInformationUpdatedObserver powerOnDelayInformationUpdatedObserver)
        {
            PowerOnDelayInformationUpdatedObservers.Remove(powerOnDelayInformationUpdatedObserver);
        }
    }
}
