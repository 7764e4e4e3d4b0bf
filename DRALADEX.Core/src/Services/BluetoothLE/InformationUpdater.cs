/*
 * Refreshes a hearing aid side's information once that side reports ReadyForUse, then writes it to
 * the database. For each side, it polls the program count and the battery level until each gives a
 * usable value, and then marks that side up to date. After the only side of a monaural system, or
 * after both sides of a binaural one, are up to date, it writes the configuration and user
 * settings to the database and tells the information-updated service. The per-side flags and
 * cancellation sources are shared state across calls. Any other reported state clears the side's
 * flag and cancels its running poll. Remote fitting callbacks set a flag that blocks new updates.
 */
using EarSide = DRALADEX.Core.EnumTypes.EarSide;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.RemoteFitting;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.BluetoothLE
{
    /// <summary>
    /// Observes remote fitting so that its start and completion callbacks can turn updating off and
    /// on again.
    /// </summary>
    internal class InformationUpdater : IInformationUpdater, IRemoteFittingObserver
    {
        private readonly IUserSettingPersistenceHandler _userSettingPersistenceHandler;
        private readonly IConfigFileUpdater _configFileUpdater;
        private readonly Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider _bleHearingSystemProvider;
        private readonly IHearingSystemInformationUpdatedService _hearingSystemInformationUpdatedService;

        /// <summary>
        /// Set to true once both polls for that side have returned, and cleared only when
        /// UpdateAsync receives a state other than ReadyForUse; UpdateDataBase reads both flags for
        /// binaural systems.
        /// </summary>
        private bool _informationUpdatedLeft;
        private bool _informationUpdatedRight;
        /// <summary>
        /// Written only by the remote fitting callbacks and read only by DoNotUpdate.
        /// </summary>
        private bool _remoteFittingOngoing;

        /// <summary>
        /// Each new update for a side replaces this source; CancelUpdate cancels the current one,
        /// and the polling loops then throw at their next ThrowIfCancellationRequested.
        /// </summary>
        private CancellationTokenSource LeftCancellationTokenSource { get; set; }
        private CancellationTokenSource RightCancellationTokenSource { get; set; }

        public InformationUpdater(IUserSettingPersistenceHandler userSettingPersistenceHandler, IConfigFileUpdater configFileUpdater, IHearingSystemInformationUpdatedService hearingSystemInformationUpdatedService, IRemoteFittingNotifier remoteFittingNotifier, Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider bleHearingSystemProvider)
        {
            _bleHearingSystemProvider = bleHearingSystemProvider;
            _userSettingPersistenceHandler = userSettingPersistenceHandler;
            _configFileUpdater = configFileUpdater;
            _hearingSystemInformationUpdatedService = hearingSystemInformationUpdatedService;

            // With no notifier, remote fitting can never block updates.
            remoteFittingNotifier?.AddObserver(this);
        }

        /// <summary>
        /// Any exception is logged and swallowed, including the OperationCanceledException raised
        /// when a poll is cancelled; in that case the side's flag stays false. The polls also
        /// return without error when the side's live state leaves ReadyForUse.
        /// </summary>
        public async Task UpdateAsync(Side side, IBleHearingSystem hearingSystem, ConnectionState state)
        {
            try
            {
                // A skipped update also cancels any poll still running on that side, for example
                // after a disconnect.
                if (DoNotUpdate(side, state, hearingSystem))
                {
                    CancelUpdate(side);
                    return;
                }

                var cancellationToken = CreateUpdateCancellationToken(side);

                Log.Message("Updating information.", hearingSystem.ToString(side));

                await UpdateConfigurationAsync(side, hearingSystem, cancellationToken);
                await UpdateActiveProgramInfoAsync(side, hearingSystem, cancellationToken);

                Log.Message("Updated information.", hearingSystem.ToString(side));

                // This must happen before UpdateDataBase, because that method checks both flags;
                // the second side to finish is the one that finds both true.
                SetInformationUpToDate(side, true);

                UpdateDataBase(hearingSystem);
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the write happens when the system is monaural, or
        /// when left and right are both up to date. The side checks and the master-side
        /// notification use the passed system, while the database writes use the provider's current
        /// system.
        /// </summary>
        private void UpdateDataBase(IBleHearingSystem hearingSystem)
        {
            if (hearingSystem.IsMonaural() || GetInformationUpToDate(Side.Left) && GetInformationUpToDate(Side.Right))
            {
                _configFileUpdater.UpdateConfigurationInDb(_bleHearingSystemProvider.BleHearingSystem);

                UpdateActiveProgramInfoInDb(hearingSystem);
                Log.Message("Updated data base.");

                _hearingSystemInformationUpdatedService.InformationUpdated(this, hearingSystem.GetHearingAid(hearingSystem.MasterSide) );
            }
        }

        private void UpdateActiveProgramInfoInDb(IBleHearingSystem hearingSystem)
        {
            try
            {
                // Settings are written only for sides that are present and whose active program
                // has UserControl data. A failure here is logged and does not prevent the
                // notification in UpdateDataBase.
                if (hearingSystem.HasLeft() && hearingSystem.GetHearingAid(Side.Left).ActiveProgramInformation.UserControl != null)
                {
                    _userSettingPersistenceHandler.UpdateUserSettingsInDatabase(_bleHearingSystemProvider.BleHearingSystem, EarSide.Left);
                }
                if (hearingSystem.HasRight() && hearingSystem.GetHearingAid(Side.Right).ActiveProgramInformation.UserControl != null)
                {
                    _userSettingPersistenceHandler.UpdateUserSettingsInDatabase(_bleHearingSystemProvider.BleHearingSystem, EarSide.Right);
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }



        }

        /// <summary>
        /// Only the first check changes state, by clearing the flag so that the next ReadyForUse
        /// triggers a fresh read. The checks after it only log and skip, and the up-to-date check
        /// comes last so the other reasons are reported first.
        /// </summary>
        private bool DoNotUpdate(Side side, ConnectionState state, IBleHearingSystem hearingSystem)
        {
            if (state != ConnectionState.ReadyForUse)
            {
                SetInformationUpToDate(side, false);
                return true;
            }

            if (!hearingSystem.DeviceStateManager.IsSelected(side))
            {
                Log.Message("Is not selected - do not update information.", hearingSystem.ToString(side));
                return true;
            }

            if (_remoteFittingOngoing)
            {
                Log.Message("Remote fitting is ongoing - do not update information.", hearingSystem.ToString(side));
                return true;
            }

            if (hearingSystem.ProgrammingServiceManager.IsProgrammingServiceActive(side))
            {
                Log.Message("SPS is running - do not update information.", hearingSystem.ToString(side));
                return true;
            }

            // The state passed in can be stale; this reads the live state from the device state
            // manager.
            if (hearingSystem.DeviceStateManager.GetConnectionState(side) != ConnectionState.ReadyForUse)
            {
                Log.Message("Is not ready for use anymore - do not update information.", hearingSystem.ToString(side));
                return true;
            }

            if (GetInformationUpToDate(side))
            {
                Log.Message("Is already up to date - do not update information.", hearingSystem.ToString(side));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sides other than Left and Right cancel nothing.
        /// </summary>
        private void CancelUpdate(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    LeftCancellationTokenSource?.Cancel();
                    break;

                case Side.Right:
                    RightCancellationTokenSource?.Cancel();
                    break;
            }
        }

        /// <summary>
        /// An unknown side throws InvalidSideException, which UpdateAsync catches and logs.
        /// </summary>
        private CancellationToken CreateUpdateCancellationToken(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    LeftCancellationTokenSource = new CancellationTokenSource();
                    return LeftCancellationTokenSource.Token;

                case Side.Right:
                    RightCancellationTokenSource = new CancellationTokenSource();
                    return RightCancellationTokenSource.Token;

                default:
                    throw new InvalidSideException(side);
            }
        }

        /// <summary>
        /// Retries at once, with no delay, until the program count is non-zero. It leaves by
        /// throwing on cancellation or by returning when the live state is not ReadyForUse.
        /// </summary>
        private async Task UpdateConfigurationAsync(Side side, IBleHearingSystem hearingSystem, CancellationToken cancellationToken)
        {
            Log.Message("Updating configuration.", hearingSystem.ToString(side));

            bool configurationUpdated;
            do
            {
                cancellationToken.ThrowIfCancellationRequested();

                if (hearingSystem.DeviceStateManager.GetConnectionState(side) != ConnectionState.ReadyForUse)
                {
                    return;
                }

                try
                {
                    var numberOfPrograms = await hearingSystem.ProgramManager.GetNumberOfProgramsAsync(side, cancellationToken);
                    // A count of 0 means the configuration is not loaded yet and the loop runs
                    // again; a count of 4, for example, ends it. An exception is handled the same
                    // way as 0.
                    configurationUpdated = numberOfPrograms != 0;
                }
                catch (Exception e)
                {
                    Log.Exception(e, side: hearingSystem.ToString(side));
                    configurationUpdated = false;
                }
            } while (!configurationUpdated);

            Log.Message("Updated configuration.", hearingSystem.ToString(side));
        }

        /// <summary>
        /// Uses the same retry pattern as UpdateConfigurationAsync, but polls the battery level; a
        /// null level or an exception causes an immediate retry.
        /// </summary>
        private async Task UpdateActiveProgramInfoAsync(Side side, IBleHearingSystem hearingSystem, CancellationToken cancellationToken)
        {
            Log.Message("Updating active program info.", hearingSystem.ToString(side));

            Foundation.Core.Models.BatteryLevel batteryLevel;
            do
            {
                cancellationToken.ThrowIfCancellationRequested();

                if (hearingSystem.DeviceStateManager.GetConnectionState(side) != ConnectionState.ReadyForUse)
                {
                    return;
                }

                try
                {
                    batteryLevel = await hearingSystem.BatteryManager.GetBatteryLevelAsync(side, cancellationToken);
                }
                catch(Exception e)
                {
                  Log.Error(e.Message, hearingSystem.ToString(side));
                  batteryLevel = null;
                }

            } while (batteryLevel == null);

            Log.Message("Updated active program info.", hearingSystem.ToString(side));
        }

        /// <summary>
        /// Any side other than Left reads the right flag.
        /// </summary>
        internal bool GetInformationUpToDate(Side side)
        {
            if (side == Side.Left)
            {
                return _informationUpdatedLeft;
            }
            else
            {
                return _informationUpdatedRight;
            }
        }

        /// <summary>
        /// The early return makes the log below record only real changes.
        /// </summary>
        internal void SetInformationUpToDate(Side side, bool value)
        {
            if (GetInformationUpToDate(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _informationUpdatedLeft = value;
                    break;

                case Side.Right:
                    _informationUpdatedRight = value;
                    break;
            }

            Log.Message(value ? $"{side} Information updated" : $"{side} Information not up to date anymore.");
        }

        /// <summary>
        /// Affects only later UpdateAsync calls; an update already polling keeps running.
        /// </summary>
        public void OnRemoteFittingStarted()
        {
            _remoteFittingOngoing = true;
        }

        public void OnRemoteFittingCompleted()
        {
            _remoteFittingOngoing = false;
        }
    }
}
