/*
 * Tracks the IntelliZoom position of each hearing aid side and writes new positions to the device.
 * A per-side cache starts as Unknown, and GetIntelliZoomPositionAsync fills it on demand from the
 * active program info, which the protocol decodes into a position. Writes use the advanced control
 * protocol when the side supports it and FAPI otherwise, and they update the cache without
 * notification on success. Device-side active program info changes update the cache and raise
 * IntelliZoomChanged, while a disconnect resets that side to Unknown so the next read loads it
 * again.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Configuration = Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration;
using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;

namespace BleWrapper.Core.Internals.Manager.IntelliZoomManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleIntelliZoomManager : IBleIntelliZoomManager
    {
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        public event EventHandler<IntelliZoomChangedArgs> IntelliZoomChanged;

        private IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// Unknown here means "not loaded yet": InitializeAsync reads from the device only while
        /// the field holds Unknown, and a disconnect puts it back.
        /// </summary>
        private IntelliZoomPosition _leftIntelliZoom = IntelliZoomPosition.Unknown;
        private IntelliZoomPosition _rightIntelliZoom = IntelliZoomPosition.Unknown;

        /// <summary>
        /// Any protocol parameter left null is resolved from BasicLocator.CurrentBasic, so tests
        /// can inject their own. Connection handlers are attached only for the sides the hearing
        /// system has when this manager is built.
        /// </summary>
        internal BleIntelliZoomManager(IBleHearingSystemInternal hearingSystem,
                                       IActiveProgramInfoProtocol activeProgramInfoProtocol = default,
                                       IAdvancedCommandProtocol advancedCommandProtocol = default,
                                       IFapiCommandProtocol fapiCommandProtocol = default)
        {
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _fapiCommandProtocol = fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
            HearingSystem = hearingSystem;

            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            if (HearingSystem.HasLeft())
            {
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            }
            if (HearingSystem.HasRight())
            {
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
            }
        }

        public async ValueTask<bool> IsIntelliZoomFeatureSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None) { throw new InvalidSideException(side); }

            var configuration = await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);
            // Either flag is enough, so a configuration that offers only IntelliLook still reports
            // the feature as supported.
            var isSupported = configuration.IntelliZoomAvailable || configuration.IntelliLookAvailable;
            Log.Message($"IntelliZoom feature {(isSupported ? string.Empty : "not")} supported.", HearingSystem.ToString(side));
            return isSupported;
        }

        public async ValueTask<IntelliZoomPosition> GetIntelliZoomPositionAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None) { throw new InvalidSideException(side); }

            // The device is read only when the cached position is Unknown; otherwise the cached
            // value is returned with no device access.
            await InitializeAsync(cancellationToken, side);
            return GetIntelliZoomState(side);
        }

        public async Task<bool> WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition,
                                                      CancellationToken cancellationToken,
                                                      ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteIntelliZoomAsync(Side.Left, intelliZoomPosition, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteIntelliZoomAsync(Side.Right, intelliZoomPosition, cancellationToken);
                case ReceiverSide.Binaural:
                    // Binaural writes to every hearing aid in the system rather than to a fixed
                    // Left and Right pair.
                    return await WriteIntelliZoomAsync(intelliZoomPosition, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition,
                                                      CancellationToken cancellationToken)
        {
            // All per-side writes run at the same time. The per-side method turns ordinary
            // failures into false, so the result is true only when each side returned true. A
            // DeviceDoesNotSupportOperationException is rethrown there instead and surfaces from
            // the await of Task.WhenAll.
            var tasks = HearingSystem.HearingAids.Select(
                (hearingAid) => WriteIntelliZoomAsync(hearingAid.Side, intelliZoomPosition, cancellationToken)).ToList();
            await Task.WhenAll(tasks);

            return tasks.All((x) => x.Result);
        }

        private async Task<bool> WriteIntelliZoomAsync(Side side,
                                                       IntelliZoomPosition intelliZoomPosition,
                                                       CancellationToken cancellationToken)
        {
            try
            {
                // The check compares against the cached value, not the device. A matching cache
                // sends no command and returns true, so while the cache is Unknown every request
                // other than Unknown leads to a write attempt.
                if (GetIntelliZoomState(side) == intelliZoomPosition)
                {
                    Log.Message($"IntelliZoom is already set to {intelliZoomPosition}.",
                                HearingSystem.ToString(side));
                    return true;
                }

                Log.Message($"Write IntelliZoom to {intelliZoomPosition}.",
                            HearingSystem.ToString(side));

                bool writeIntelliZoomCommandResponse;
                // Advanced control is checked first and wins when both protocols are available;
                // FAPI is only the fallback.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    writeIntelliZoomCommandResponse =
                        await _advancedCommandProtocol.WriteIntelliZoomAsync(intelliZoomPosition, HearingSystem, side, cancellationToken);
                }
                else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    writeIntelliZoomCommandResponse =
                        await _fapiCommandProtocol.WriteIntelliZoomAsync(intelliZoomPosition, HearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new DeviceDoesNotSupportOperationException();
                }

                if (writeIntelliZoomCommandResponse)
                {
                    // notify is false, so a local write updates the cache without raising
                    // IntelliZoomChanged, which comes only from changes the device reports.
                    SetIntelliZoomState(side, intelliZoomPosition, false);
                }

                return writeIntelliZoomCommandResponse;
            }
            catch (DeviceDoesNotSupportOperationException e)
            {
                // This exception type is passed on to the caller, while every other exception is
                // logged and turned into false below.
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Error, HearingSystem.ToString(side));
                return false;
            }
        }

        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var currentIntelliZoomValue = GetIntelliZoomState(side);
                // The raw characteristic id and data are decoded into a position. The cache and
                // event are touched only when that value differs from the cached one, so repeated
                // notifications with the same position raise nothing.
                var newIntelliZoomPosition = _activeProgramInfoProtocol.ToIntelliZoomState(args.Id, args.Data);
                if (currentIntelliZoomValue != newIntelliZoomPosition)
                {
                    Log.Message($"IntelliZoomPosition changed from {currentIntelliZoomValue} to {newIntelliZoomPosition}.",
                                HearingSystem.ToString(side));
                    SetIntelliZoomState(side, newIntelliZoomPosition, true);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed here because this runs as an event handler.
                Log.Exception(e, null, LogChannels.Error, HearingSystem.ToString(side));
            }
        }

        internal IntelliZoomPosition GetIntelliZoomState(Side side)
        {
            // Any side other than Left, including None, reads the right-side field.
            return side == Side.Left ? _leftIntelliZoom : _rightIntelliZoom;
        }

        internal void SetIntelliZoomState(Side side, IntelliZoomPosition value, bool notify)
        {
            // Sides other than Left and Right change no field but still reach the logging and
            // notification below.
            switch (side)
            {
                case Side.Left:
                    _leftIntelliZoom = value;
                    break;
                case Side.Right:
                    _rightIntelliZoom = value;
                    break;
            }

            // Storing Unknown is never logged and never raises IntelliZoomChanged, so resets on
            // disconnect stay silent.
            if (value == IntelliZoomPosition.Unknown)
            {
                return;
            }

            Log.Message($"{side} Intelli zoom is set to {value}.", HearingSystem.ToString(side));

            if (!notify)
            {
                return;
            }

            IntelliZoomChanged?.Invoke(this, new IntelliZoomChangedArgs(side, value));
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            // The Unknown check makes this a lazy load that runs once per connection. If the
            // decoded value is itself Unknown, the field stays Unknown and the next call loads
            // again.
            if (GetIntelliZoomState(side) != IntelliZoomPosition.Unknown)
            {
                return;
            }

            // A false result reaches the caller of GetIntelliZoomPositionAsync as a
            // BleWrapperException.
            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            var activeProgramInfoEventArgs = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            // notify is false, so the initial load fills the cache without raising
            // IntelliZoomChanged.
            SetIntelliZoomState(side, _activeProgramInfoProtocol.ToIntelliZoomState(activeProgramInfoEventArgs.Id, activeProgramInfoEventArgs.Data), false);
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
            // Only Disconnected clears the cache; every other state keeps it.
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            SetIntelliZoomState(side, IntelliZoomPosition.Unknown, false);
        }
    }
}
