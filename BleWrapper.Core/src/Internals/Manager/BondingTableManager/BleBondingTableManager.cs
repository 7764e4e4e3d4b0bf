/*
 * Caches, per side of a hearing system, a summary of bonded accessories (TV box count and whether
 * a phone clip is present), fetching it on first request and clearing it when that side
 * disconnects. GetBondedAccessoriesAsync picks the source from the side's active program info
 * version: major 3 or higher converts the active program info, while older versions read the
 * device's bonding table through a lazily created per-side BondingTableManager and convert it with
 * the parser. Active program info change notifications compare fresh values with the cache and, on
 * a difference, store them and raise BondedAccessoriesChanged. Initial fetches store without
 * raising the event.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.Internals.Manager.BondingTableManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleBondingTableManager : IBleBondingTableManager
    {
        /// <summary>
        /// Raised only by SetBondedAccessories when notify is true, which only
        /// OnActiveProgramInfoChanged passes; carries the new value and its side.
        /// </summary>
        public event EventHandler<BondedAccessoriesChangeArgs>? BondedAccessoriesChanged;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IBondingTableParser _bondingTableParser;
        private IBleHearingSystemInternal HearingSystem { get; }
        /// <summary>
        /// Created on first use by GetBondingManager, or replaced through SetBondingManager.
        /// </summary>
        private IBondingTableManager? _bondingManagerLeft;
        private IBondingTableManager? _bondingManagerRight;
        /// <summary>
        /// Null means not fetched yet or cleared after a disconnect, which makes the next
        /// GetBondedAccessoriesAsync read from the device again.
        /// </summary>
        private BondedAccessories? _leftBondedAccessories;
        private BondedAccessories? _rightBondedAccessories;

        internal BleBondingTableManager(IBleHearingSystemInternal hearingSystem,
            IBondingTableParser? bondingTableParser = null, IActiveProgramInfoProtocol? activeProgramInfoProtocol = null)
        {
            // Supplied dependencies are used as given; only missing ones are resolved from the
            // locator.
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
            _bondingTableParser = bondingTableParser ?? BasicLocator.CurrentBasic.Resolve<IBondingTableParser>();
            HearingSystem = hearingSystem;

            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;

            // Only sides present at construction get a connection-state handler, so only their
            // caches are cleared on disconnect.
            if (HearingSystem.HasLeft())
            {
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            }

            if (HearingSystem.HasRight())
            {
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
            }
        }

        public async ValueTask<BondedAccessories> GetBondedAccessoriesAsync(Side side, CancellationToken cancellationToken)
        {
            // Side.None has no cache slot: GetBondedAccessories would fall through to the right
            // side's value, and SetBondedAccessories would store nothing.
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            // A cached value is returned without any device traffic.
            if (GetBondedAccessories(side) != null)
            {
                return GetBondedAccessories(side)!;
            }

            // All accessories are merged into activeProgramInfo characteristic.
            // Accessories are no longer reported in bonding table, but old devices might still do that...
            var activeProgramInfoVersion = await HearingSystem.ProtocolsManagerInternal.GetActiveProgramInfoVersion(side);
            BondedAccessories bondedAccessories;
            // For example, version 3.0 reads from active program info, while 2.x reads the bonding
            // table.
            if (activeProgramInfoVersion.Major >= 3)
            {
                bondedAccessories = await InitializeAsync(cancellationToken, side);
            }
            else
            {
                var bondingTable =
                    await GetBondingManager(side).ReadBondingTableAsync(cancellationToken);
                bondedAccessories = _bondingTableParser.ToBondedAccessories(bondingTable);
            }

            // Stored without notify, so a fetch made on request raises no change event.
            SetBondedAccessories(side, bondedAccessories);
            return bondedAccessories;
        }

        private void OnActiveProgramInfoChanged(object? sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            // Runs as an event handler, so errors are logged rather than rethrown; an unsupported
            // active program info version is ignored without logging.
            try
            {
                var cachedBondedAccessories = GetBondedAccessories(side);
                var freshBondedAccessories = _activeProgramInfoProtocol.ToBondedAccessories(args.Id, args.Data);
                // Only the TV box count and the phone clip flag are compared. An empty cache
                // counts as a change, so the first notification both stores and notifies.
                if (cachedBondedAccessories == null || cachedBondedAccessories.NumberOfTvBoxes != freshBondedAccessories.NumberOfTvBoxes
                                                    || cachedBondedAccessories.PhoneClipAvailable != freshBondedAccessories.PhoneClipAvailable)
                {
                    Log.Message($"Bonded accessories changed from {cachedBondedAccessories?.ToString() ?? "null"} to {freshBondedAccessories}.", HearingSystem.ToString(side));
                    SetBondedAccessories(side, freshBondedAccessories, true);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, default, HearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Every side other than Left, including None, maps to the right manager; callers reject
        /// None beforehand.
        /// </summary>
        private IBondingTableManager GetBondingManager(Side side)
        {
            if (side == Side.Left)
            {
                return _bondingManagerLeft ?? (_bondingManagerLeft = new BondingTableManager(HearingSystem.GetHearingAidInternal(Side.Left)));
            }


            return _bondingManagerRight ?? (_bondingManagerRight = new BondingTableManager(HearingSystem.GetHearingAidInternal(Side.Right)));

        }

        /// <summary>
        /// A null value makes the next GetBondingManager call build a new manager; Side.None is
        /// ignored.
        /// </summary>
        internal void SetBondingManager(Side side, IBondingTableManager? value)
        {
            switch (side)
            {
                case Side.Left:
                    _bondingManagerLeft = value;
                    break;
                case Side.Right:
                    _bondingManagerRight = value;
                    break;
            }
        }

        internal BondedAccessories? GetBondedAccessories(Side side)
        {
            return side == Side.Left ? _leftBondedAccessories : _rightBondedAccessories;
        }

        /// <summary>
        /// For Side.None nothing is stored, but a non-null value is still logged and, with notify,
        /// still raised.
        /// </summary>
        internal void SetBondedAccessories(Side side, BondedAccessories? value, bool notify = false)
        {
            switch (side)
            {
                case Side.Left:
                    _leftBondedAccessories = value;
                    break;
                case Side.Right:
                    _rightBondedAccessories = value;
                    break;
            }

            // Clearing to null is silent: no log and no event.
            if (value == null)
            {
                return;
            }

            Log.Message($"{side} Bonded accessories is set to {value}.", HearingSystem.ToString(side));


            if (notify == false)
            {
                return;
            }

            BondedAccessoriesChanged?.Invoke(this, new BondedAccessoriesChangeArgs(value, side));
        }

        private void OnConnectionStateChangedRight(object? sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Right, e);
        }

        private void OnConnectionStateChangedLeft(object? sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Left, e);
        }

        /// <summary>
        /// Only Disconnected clears the cache; other states keep it.
        /// </summary>
        private void OnConnectionStateChanged(Side side, ConnectionState state)
        {
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            SetBondedAccessories(side, null);
        }

        /// <summary>
        /// Passes this manager and the side to ActiveProgramInfoManager.InitializeAsync, throws if
        /// it reports false, then converts the active program info that manager now holds for the
        /// side.
        /// </summary>
        private async Task<BondedAccessories> InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (await HearingSystem.ActiveProgramInfoManager.InitializeAsync((this as IBleBondingTableManager)!, side, cancellationToken) == false)
            {
                throw new BleWrapperException($"Cannot initialize values.");
            }

            var response = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            var result =
                _activeProgramInfoProtocol.ToBondedAccessories(response.Id, response.Data);

            return result;
        }
    }
}
