/*
 * Holds the hearing system currently in use in two forms: basic models set through
 * SetBasicHearingSystem, and BLE objects chosen through Select. It exposes left, right and master
 * aids, raises HearingSystemSelected, and can clear the selection.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using BleWrapper.Core.Contracts;
using System;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Service to get hearing system information
    /// </summary>
    public interface ISelectedHearingSystemProvider
    {
        /// <summary>
        /// The three basic members come from SetBasicHearingSystem, separate from the BLE members
        /// below that Select sets.
        /// </summary>
        IBasicHearingAid LeftBasic { get; }

        IBasicHearingAid RightBasic { get; }

        IBasicHearingSystem<IBasicHearingAid> SystemBasic { get; }

        IBleHearingAid Left { get; }

        IBleHearingAid Right { get; }

        IBleHearingAid Master { get; }

        IBleHearingSystem SelectedHearingSystem { get; }

        void SetBasicHearingSystem(IBasicHearingSystem<IBasicHearingAid> basicHearingSystem);

        /// <summary>
        /// The event carries the chosen IBleHearingSystem.
        /// </summary>
        event EventHandler<IBleHearingSystem> HearingSystemSelected;

        void Select(IBleHearingSystem bleHearingSystem);

        void DeselectHearingSystem();

        [Obsolete("This method will be removed in future, Use HiPlatformService for getting the platform")]
        Platform GetPlatform();
    }
}
