/*
 * Keeps one cached SLNF value per side of a hearing system and keeps it current from three
 * sources: on-demand reads through the active program info manager, writes sent over a command
 * protocol, and change or disconnect events from the device. The constructor subscribes to active
 * program info changes and to the connection-state events of each side that is present. A read
 * fetches from the device only while the side's cache still holds SlnfInfo.Unavailable. Successful
 * writes update the cache without raising SlnfInfoChanged, while changes pushed by the device do
 * raise it. A disconnect puts the side back to Unavailable, so the next read fetches again.
 */
namespace BleWrapper.Core.Internals.Manager.SlnfManager
{
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using BleWrapper.Core.Contracts;
    using BleWrapper.Core.Internals.Contracts;
    using BleWrapper.Core.Models;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Foundation.Core.BusinessLayer.Locator;
    using Foundation.Core.Models;
    using Logger = Foundation.Core.BusinessLayer.Logger;

    internal class BleSlnfManager : IBleSlnfManager
    {
        public event EventHandler<SlnfChangedArgs> SlnfInfoChanged;

        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        private IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// Unavailable marks a side that has not been read yet. InitializeAsync reads only while a
        /// field holds it, and a disconnect resets the field to it.
        /// </summary>
        private SlnfInfo _leftSlnfInfo = SlnfInfo.Unavailable;
        private SlnfInfo _rightSlnfInfo = SlnfInfo.Unavailable;
        
        internal BleSlnfManager(
            IBleHearingSystemInternal hearingSystem,
            IActiveProgramInfoProtocol activeProgramInfoProtocol = null,
            IAdvancedCommandProtocol advancedCommandProtocol = null,
            IFapiCommandProtocol fapiCommandProtocol = null)
        {
            // An injected protocol takes precedence; a null argument falls back to resolving the
            // protocol from the service locator.
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _fapiCommandProtocol = fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();

            HearingSystem = hearingSystem;
            // Program info pushed for either side arrives here and is turned into an SLNF value in
            // OnActiveProgramInfoChanged.
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;

            // Only sides the system actually has get a handler, so a missing side never has its
            // cache reset by a disconnect.
            if (HearingSystem.HasLeft())
            {
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            }

            if (HearingSystem.HasRight())
            {
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
            }
        }

        /// <inheritdoc />
        public async ValueTask<bool> IsSlnfFeatureSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            var configuration = await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);

            // Support depends only on the side's SideLookAvailable configuration flag.
            var isFineTuningSupported = configuration.SideLookAvailable;

            Logger.Log.Message(
                $"SLNF is {(isFineTuningSupported ? "" : "not")} supported.",
                HearingSystem.ToString(side));

            return isFineTuningSupported;
        }
        
        public async ValueTask<SlnfInfo> GetSlnfInfoAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            // This reaches the device only when the cache is Unavailable; a failed read throws
            // BleWrapperException to the caller.
            await InitializeAsync(cancellationToken, side);

            return GetSlnf(side);
        }

        /// <inheritdoc />
        /// <exception cref="DeviceDoesNotSupportOperationException">Thrown when requested protocol is not supported by connected device.</exception>
        public async Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, CancellationToken cancellationToken, Foundation.Core.BusinessLayer.DataStructures.ReceiverSide receiverSide)
        {
            // Left and Right write to a single side, Both writes to every hearing aid, and any
            // other value throws.
            switch (receiverSide)
            {
                case Foundation.Core.BusinessLayer.DataStructures.ReceiverSide.Left: return await WriteSlnfInfoAsync(slnfInfo, Side.Left, cancellationToken);
                case Foundation.Core.BusinessLayer.DataStructures.ReceiverSide.Right: return await WriteSlnfInfoAsync(slnfInfo, Side.Right, cancellationToken);
                case Foundation.Core.BusinessLayer.DataStructures.ReceiverSide.Both: return await WriteSlnfInfoAsync(slnfInfo, cancellationToken);

                default: throw new Foundation.Core.BusinessLayer.DataStructures.InvalidReceiverSideException(receiverSide);
            }
        }

        /// <inheritdoc />
        /// <exception cref="DeviceDoesNotSupportOperationException">Thrown when requested protocol is not supported by connected device.</exception>
        public async Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, CancellationToken cancellationToken)
        {
            // ToList starts every per-side write at once before the await, so the sides are
            // written concurrently.
            var tasks = HearingSystem.HearingAids.Select(hearingAid => WriteSlnfInfoAsync(slnfInfo, hearingAid.Side, cancellationToken)).ToList();

            await Task.WhenAll(tasks);

            // The result is true only if every side succeeded; with no hearing aids, All over an
            // empty list yields true. The per-side method catches most exceptions itself, so
            // WhenAll throws only DeviceDoesNotSupportOperationException.
            return tasks.All(x => x.Result);
        }

        private async Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, Side side, CancellationToken cancellationToken)
        {
            try
            {
                // The device write is skipped when the cache already holds the value. A cache of
                // Unavailable matches only a request to write Unavailable.
                if (GetSlnf(side) == slnfInfo)
                {
                    Logger.Log.Message(
                        $"Slnf is already set to {slnfInfo}.",
                        HearingSystem.ToString(side));
                    return true;
                }

                Logger.Log.Message(
                    $"Write Slnf to {slnfInfo}.",
                    HearingSystem.ToString(side));

                bool result;

                // The advanced control protocol is preferred; FAPI is the fallback, and a device
                // supporting neither throws.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    result = await _advancedCommandProtocol.WriteSlnfInfoAsync(slnfInfo, HearingSystem, side, cancellationToken);
                }
                else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    result = await _fapiCommandProtocol.WriteSlnfInfoAsync(slnfInfo, HearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new DeviceDoesNotSupportOperationException();
                }

                if (result)
                {
                    // The cache is updated without notifying, so this manager's own writes never
                    // raise SlnfInfoChanged. A failed write leaves the cache unchanged.
                    SetSlnf(side, slnfInfo, false);
                }

                return result;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                // Unsupported-operation errors reach the caller unchanged, while any other failure
                // is logged and reported as false.
                throw;
            }
            catch (Exception ex)
            {
                Logger.Log.Exception(ex, null, Logger.LogChannels.LcBle, HearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// Converts the pushed program id and data into an SLNF value and updates the cache only
        /// when it differs. Errors are logged and swallowed so they do not propagate back into the
        /// code that raised the event.
        /// </summary>
        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;

            try
            {
                var slnfInfo = _activeProgramInfoProtocol.ToSlnfInfo(args.Id, args.Data);

                if (GetSlnf(side) != slnfInfo)
                {
                    Logger.Log.Message(
                        $"Slnf Info changed from {GetSlnf(side)} to {slnfInfo}.",
                        HearingSystem.ToString(side));
                    SetSlnf(side, slnfInfo, true);
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Exception(ex, null, Logger.LogChannels.LcBle, HearingSystem.ToString(side));
            }
        }

        internal SlnfInfo GetSlnf(Side side)
        {
            // Any side other than Left, including None, reads the right-side field.
            return side == Side.Left ? _leftSlnfInfo : _rightSlnfInfo;
        }

        internal void SetSlnf(Side side, SlnfInfo value, bool notify)
        {
            // A side other than Left or Right changes no field but still runs the logging and
            // notification below.
            switch (side)
            {
                case Side.Left:
                    _leftSlnfInfo = value;
                    break;
                case Side.Right:
                    _rightSlnfInfo = value;
                    break;
            }

            // Unavailable is stored without being logged or announced, so resets after a
            // disconnect are silent.
            if (value == SlnfInfo.Unavailable)
            {
                return;
            }

            Logger.Log.Message($"{side} SLNF is set to {value}.", HearingSystem.ToString(side));

            if (!notify)
            {
                return;
            }

            // Only device-pushed changes pass notify as true.
            SlnfInfoChanged?.Invoke(this, new SlnfChangedArgs(side, value));
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetSlnf(side) != SlnfInfo.Unavailable)
            {
                return;
            }

            // Asks the active program info manager to read this side, passing this manager as the
            // requester; false means no data was read.
            var dataRead = await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken);

            if (!dataRead)
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            var activeProgramInfoArgs = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            // The initial value is cached without notification, because it is a first read rather
            // than a change.
            SetSlnf(side, _activeProgramInfoProtocol.ToSlnfInfo(activeProgramInfoArgs.Id, activeProgramInfoArgs.Data), false);
        }

        private void OnConnectionStateChangedRight(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Right, e);
        }

        private void OnConnectionStateChangedLeft(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Left, e);
        }

        private void OnConnectionStateChanged(Side side, ConnectionState state)
        {
            // Only Disconnected clears the cache; every other state is ignored.
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            SetSlnf(side, SlnfInfo.Unavailable, false);
        }
    }
}
