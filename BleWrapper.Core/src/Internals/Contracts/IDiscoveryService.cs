/*
 * Scans for hearing aids and answers questions about devices paired at system level.
 * FindHearingAidsAsync reports each find through a callback rather than a return value. The stored
 * hearing system and the disappearance callback are optional and default to null.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using BleWrapper.Core.Contracts;
    using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

    internal interface IDiscoveryService
    {
        bool IsDiscoveringHearingAids { get; }

        Task FindHearingAidsAsync(
            Action<IBleHearingAidInternal> onHearingAidDiscovered,
            CancellationToken cancellationToken,
            IBasicHearingSystem<IBasicHearingAid> storedHearingSystem = null,
            Action<IBleHearingAidInternal> onHearingAidDisappeared = null);

        /// <summary>
        /// CheckIfDeviceIsPaired and GetPairedBleDevice both look up a device by Guid.
        /// </summary>
        bool CheckIfDeviceIsPaired(Guid id);

        int GetNumberOfSystemPairedDevices();

        int GetNumberOfSystemPairedHearingAids();

        IBleDevice GetPairedBleDevice(Guid id);
    }
}
