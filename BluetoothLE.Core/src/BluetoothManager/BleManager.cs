/*
 * Creates the older per-aid managers and prepares a hearing system for use. Each getter builds a
 * new object on every call, so callers own what they receive and nothing is cached here.
 * PrepareHearingSystem first selects and bonds through the wrapper factory, then reads the
 * configuration check of each aid. It reports progress before each phase and turns the known
 * exceptions into PrepareResult values.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.FlightModeManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.StreamingManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager;
using BleWrapper.Core;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager
{
    [Obsolete("All functionality provided in BleManager is now available in BleHearingSystem directly")]
    public class BleManager : IBleManager
    {
        /// <summary>
        /// Returns a new manager on every call, and each one subscribes to the aid's connection
        /// events, so repeated calls add handlers that are never removed.
        /// </summary>
        public ActiveProgramInformationManager GetActiveProgramInformationManager(IBleHearingAid hearingAid)
        {
            // Construction registers the connection-state handler immediately.
            return new ActiveProgramInformationManager(hearingAid);
        }

        public TvBoxManager GetTvBoxManager(HearingAid hearingAid)
        {
            // A new bonding table manager is made for each TV box manager. The command queue is
            // resolved from the locator at call time, so that service must already be registered.
            return new TvBoxManager(hearingAid, new BondingTableManager.BondingTableManager(hearingAid), BasicLocator.CurrentBasic.Resolve<IHiCommandQueue>());
        }

        public ObleVolumeManager GetObleVolumeManager(HearingAid hearingAid)
        {
            return new ObleVolumeManager(hearingAid);
        }

        /// <summary>
        /// Each read of this property builds a new manager for the hearing system that is selected
        /// at that moment.
        /// </summary>
        public ISystemFlightModeManager FlightModeManager => new SystemFlightModeManager(BleWrapperFactory.Instance.SelectedHearingSystem);

        /// <summary>
        /// The steps of BleWrapper.Core's prepare manager that the older hearing system has: select and bond, then read
        /// the configuration check of every aid. A failed step gives its result instead of throwing.
        /// </summary>
        public async Task<PrepareResult> PrepareHearingSystem(HearingSystem hearingSystem, CancellationToken cancellationToken,
            IProgress<PrepareState> progress = null)
        {
            try
            {
                progress?.Report(PrepareState.BondingToHearingSystem);
                // Any bonding exception thrown here is mapped by the catch blocks below, so it is
                // never reported as a configuration failure.
                await BleWrapperFactory.Instance.SelectHearingAids(hearingSystem, cancellationToken);

                progress?.Report(PrepareState.ReadingConfiguration);
                foreach (var hearingAid in hearingSystem.HearingAids)
                {
                    // A null read counts as failure, and the loop stops at the first failing aid
                    // without reading the rest. With no aids, preparation succeeds right after
                    // bonding.
                    if (await hearingAid.Read(Characteristics.HiServiceConfigurationCheck, cancellationToken) == null)
                    {
                        return PrepareResult.ReadingConfigurationFailed;
                    }
                }

                return PrepareResult.Success;
            }
            catch (OperationCanceledException)
            {
                // This also catches TaskCanceledException, because it derives from
                // OperationCanceledException.
                return PrepareResult.CancelledPerUserRequest;
            }
            catch (global::BleWrapper.Core.Exceptions.BleIsSwitchedOffException)
            {
                return PrepareResult.BluetoothNotSwitchedOn;
            }
            catch (global::BleWrapper.Core.Exceptions.HearingAidFailedToBondException)
            {
                return PrepareResult.SelectAndBondFailed;
            }
            catch (global::BleWrapper.Core.Exceptions.PeripheralNotConnectedException)
            {
                return PrepareResult.HearingAidNotConnected;
            }
            catch (Exception exception)
            {
                // Only unexpected exceptions are logged; the mapped ones above return quietly.
                Log.Exception(exception);
                return PrepareResult.UndefinedError;
            }
        }
    }
}
