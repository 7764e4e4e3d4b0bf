/*
 * Keeps a cached acoustic address for each side of a hearing system and, on request, replaces an
 * invalid one with a random value written to the device. Addresses load lazily: GetArcAddressAsync
 * calls InitializeAsync, which has the active program info manager subscribe and read, then
 * converts the data with the active program info protocol. Later device notifications reach
 * OnActiveProgramInfoChanged, which refreshes the cache and raises ArcAddressChanged. An update
 * checks configuration flags, reads the current address, validates it against the other side, and
 * writes a new one through the advanced command protocol or the Fapi command protocol.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Manager.AcousticAddressManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    internal class BleAcousticAddressManager : IBleAcousticAddressManager
    {
        private readonly IRandomArcAddressProvider _randomArcAddressProvider;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        /// <summary>
        /// Cached address per side. It is null until InitializeAsync, a successful write or a
        /// device notification sets it, and InitializeAsync reads from the device only while it is
        /// null.
        /// </summary>
        private AcousticAddress _leftArcAddress;
        private AcousticAddress _rightArcAddress;

        public event EventHandler<AcousticAddressChangedArgs> ArcAddressChanged;

        private IBleHearingSystemInternal HearingSystem { get; }

        internal BleAcousticAddressManager(IBleHearingSystemInternal hearingSystem,
                                          IActiveProgramInfoProtocol? activeProgramInfoProtocol = null,
                                          IAdvancedCommandProtocol? advancedCommandProtocol = null,
                                          IFapiCommandProtocol? fapiCommandProtocol = null,
                                          IRandomArcAddressProvider? randomArcAddressProvider = null)
        {
            HearingSystem = hearingSystem;
            // Through this subscription every active program info update for either side reaches
            // OnActiveProgramInfoChanged, including the ones triggered by this class's own
            // InitializeAsync.
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            // Each null argument falls back to the service locator, so any implementation passed
            // in replaces the registered one.
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _fapiCommandProtocol = fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _randomArcAddressProvider = randomArcAddressProvider ?? BasicLocator.CurrentBasic.Resolve<IRandomArcAddressProvider>();
        }

        public async ValueTask<bool> IsArcFeatureSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            // The side's configuration is read on every call, and its ArcEnabled flag is the
            // result.
            var arcEnabled = (await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken)).ArcEnabled;
            Log.Message($"ARC feature is{(arcEnabled ? "" : " not")} supported.", HearingSystem.ToString(side), LogChannels.Info);
            return arcEnabled;
        }

        public async ValueTask<bool> IsWritingArcAddressSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            // Writing counts as supported unless the configuration sets ArcPairingOverRfDisabled,
            // so the flag is inverted here.
            var arcWriteEnabled = !(await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken)).ArcPairingOverRfDisabled;
            Log.Message($"Writing ARC address is {(arcWriteEnabled ? "" : "not")} supported.", HearingSystem.ToString(side), LogChannels.Info);
            return arcWriteEnabled;
        }

        public async ValueTask<bool> IsGettingArcAddressSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            // Support is probed by actually fetching the address. An unsupported active program
            // info version gives false without logging, and any other failure is logged and also
            // gives false. A successful probe leaves the address cached.
            try
            {
                await GetArcAddressAsync(side, cancellationToken);
                return true;
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
                return false;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Info, HearingSystem.ToString(side));
                return false;
            }
        }

        public async ValueTask<AcousticAddress> GetArcAddressAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            // InitializeAsync returns at once when the side already has a cached address, so the
            // device is read only while the cache is empty.
            await InitializeAsync(cancellationToken, side);
            return GetArcAddress(side);
        }

        public async Task<bool> UpdateArcAddressAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            // Left and Right update one side, Both updates every side, and any other value throws
            // InvalidReceiverSideException.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await UpdateArcAddressAsync(Side.Left, cancellationToken);

                case ReceiverSide.Right:
                    return await UpdateArcAddressAsync(Side.Right, cancellationToken);

                case ReceiverSide.Both:
                    return await UpdateArcAddressAsync(cancellationToken);

                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> UpdateArcAddressAsync(CancellationToken cancellationToken)
        {
            // Sides are updated concurrently. The per-side method catches every exception except
            // DeviceDoesNotSupportOperationException, so only that one can make WhenAll throw. The
            // result is true only if every side returned true, and it is also true for an empty
            // Sides list, because All over nothing is true.
            var tasks = HearingSystem.Sides.Select(async (side) => await UpdateArcAddressAsync(side, cancellationToken)).ToList();
            await Task.WhenAll(tasks);
            return tasks.All(x => x.Result);
        }

        /// <summary>
        /// Returns true when a valid address is already present or a new one was written. It
        /// returns false when ARC is off, writing is unsupported, the write fails, or any other
        /// error occurs; such errors are logged.
        /// </summary>
        private async Task<bool> UpdateArcAddressAsync(Side side, CancellationToken cancellationToken)
        {
            try
            {
                // Check if ARC feature is enabled
                if (!await IsArcFeatureSupportedAsync(side, cancellationToken))
                {
                    return false;
                }

                // Read current Arc Address
                AcousticAddress? currentArcAddress = null;
                if (await IsGettingArcAddressSupportedAsync(side, cancellationToken))
                {
                    // The probe above has already cached the address, so this call returns the
                    // cached value without another device read.
                    currentArcAddress = await GetArcAddressAsync(side, cancellationToken);
                }

                // If getting is unsupported, currentArcAddress stays null and a new address is
                // generated.
                if (currentArcAddress != null && AcousticAddressIsValid(side, currentArcAddress))
                {
                    Log.Message($"The address that is already available in the hearing aid is valid and does not need to be updated. Address is {currentArcAddress.Address}.", HearingSystem.ToString(side), LogChannels.Info);
                    return true;
                }

                // The replacement always differs from the current value. For example, if Left
                // holds 5 and Right's current address is also 5, Right is invalid and its
                // replacement cannot be 5, so the clash with Left goes away.
                AcousticAddress newArcAddress = _randomArcAddressProvider.GetRandomArcAddress(currentArcAddress);

                // The write check comes after generation, so a side that cannot be written returns
                // false and nothing is stored.
                if (!await IsWritingArcAddressSupportedAsync(side, cancellationToken))
                {
                    return false;
                }

                Log.Message($"Writing arc address {newArcAddress.Address}.", HearingSystem.ToString(side), LogChannels.Info);

                // Write new Arc Address
                bool success;
                // The advanced command protocol takes precedence and the Fapi command protocol is
                // the fallback. A device supporting neither throws
                // DeviceDoesNotSupportOperationException, which the catch below rethrows to the
                // caller.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    success = await _advancedCommandProtocol.WriteArcAddressAsync(newArcAddress, HearingSystem, side, cancellationToken);
                }
                else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    success = await _fapiCommandProtocol.WriteArcAddressAsync(newArcAddress, HearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new DeviceDoesNotSupportOperationException();
                }

                if (success)
                {
                    // The cache changes only on success, and notify is false, so ArcAddressChanged
                    // is not raised for writes made here.
                    SetArcAddress(side, newArcAddress, false);
                }

                return success;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception x)
            {
                Log.Exception(x, null, LogChannels.Info, HearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// The rules apply in order: 0 is invalid; any nonzero address is valid on a monaural
        /// system; otherwise the address is valid unless the other side's cached address equals it,
        /// and an uncached sibling counts as no conflict. For example, candidate 3 for Left with
        /// Right cached as 3 gives false, and with Right not yet read it gives true.
        /// </summary>
        private bool AcousticAddressIsValid(Side side, AcousticAddress address)
        {
            if (address.Address == 0)
            {
                // 0 is invalid
                return false;
            }

            if (HearingSystem.IsMonaural())
            {
                // always valid on mono
                return true;
            }

            var sibling = side == Side.Left ? Side.Right : Side.Left;

            if (GetArcAddress(sibling) == null)
            {
                // always valid without sibling ARC address
                return true;
            }

            if (GetArcAddress(sibling).Address.Equals(address.Address))
            {
                // same address for both sides is invalid 
                return false;
            }

            return true;
        }

        /// <summary>
        /// The data is converted to an address, and the cache is replaced with ArcAddressChanged
        /// raised only when nothing was cached or the value differs. Unsupported versions are
        /// ignored silently, and other errors are logged but not rethrown.
        /// </summary>
        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var currentArcAddress = GetArcAddress(side);

                var newArcAddress = _activeProgramInfoProtocol.ToArcAddress(args.Id, args.Data);

                if (currentArcAddress == null
                    || currentArcAddress.Address != newArcAddress.Address)
                {
                    Log.Message($"Arc address changed from {currentArcAddress} to {newArcAddress}.", HearingSystem.ToString(side), LogChannels.Info);
                    SetArcAddress(side, newArcAddress, true);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
            }
            catch (Exception x)
            {
                Log.Exception(x, null, LogChannels.Info, HearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Any side other than Left, including None, reads the right-side cache.
        /// </summary>
        internal AcousticAddress GetArcAddress(Side side)
        {
            return side == Side.Left
                ? _leftArcAddress
                : _rightArcAddress;
        }

        /// <summary>
        /// Stores the address, forwards its value to the matching hearing aid when that object is a
        /// BleHearingAid, logs it, and raises ArcAddressChanged only when notify is true. A side
        /// other than Left or Right changes no cache but is still logged.
        /// </summary>
        internal void SetArcAddress(Side side, AcousticAddress value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _leftArcAddress = value;
                    (HearingSystem.Left as BleHearingAid)?.SetArcAddress(value.Address);
                    break;

                case Side.Right:
                    _rightArcAddress = value;
                    (HearingSystem.Right as BleHearingAid)?.SetArcAddress(value.Address);
                    break;
            }

            Log.Message($"{side} Arc address is set to {value.Address}.", HearingSystem.ToString(side), LogChannels.Info);

            if (!notify)
            {
                return;
            }

            ArcAddressChanged?.Invoke(this, new AcousticAddressChangedArgs(side, value));
        }

        /// <summary>
        /// ActiveProgramInfoManager.InitializeAsync subscribes and reads, and a false result
        /// becomes a BleWrapperException. That read can raise ActiveProgramInfoChanged, so
        /// OnActiveProgramInfoChanged may already have cached the address and notified before the
        /// final SetArcAddress stores it again without notification.
        /// </summary>
        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetArcAddress(side) != null)
            {
                return;
            }

            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            var arceAddress = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);

            // The conversion uses the same protocol as the notification path, so both paths yield
            // the same address for the same data.
            SetArcAddress(side, _activeProgramInfoProtocol.ToArcAddress(arceAddress.Id, arceAddress.Data), false);
        }
    }
}
