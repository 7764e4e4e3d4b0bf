/*
 * Manages one FAPI communication channel per hearing-aid side (Left and Right) for the hearing
 * system it is given. GetFapiConnection creates each channel on first use from the injected or
 * locator-resolved factory, built from that side's BLE device and subscriptions. Starting a side
 * opens its connection and hooks the connection's transaction-counter event; stopping unhooks it
 * and closes the connection. Counter changes from either side are re-raised through the single
 * TransactionCounterChanged event as CrcArgs tagged with the side. Writes start the service on
 * demand, and most failures are logged and turned into false instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using FapiProtocol.Core.Exceptions;
using FapiProtocol.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using BleWrapper.Core.Models;
using IFapiCommunication = FapiProtocol.Core.Contracts.IFapiCommunication;

namespace BleWrapper.Core.Internals.Manager.FapiServiceManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    internal class BleFapiServiceManager : IBleFapiServiceManager
    {
        private readonly IFapiCommunicationFactory _fapiCommunicationFactory;
        /// <summary>
        /// Both per-side fields stay null until GetFapiConnection or a Create method first assigns
        /// them, and after that they are reused.
        /// </summary>
        private IFapiCommunication _fapiCommunicationLeft;
        private IFapiCommunication _fapiCommunicationRight;

        /// <summary>
        /// Raised for both sides, with the side carried inside CrcArgs, only after
        /// StartFapiServiceAsync has hooked that side's connection.
        /// </summary>
        public event EventHandler<CrcArgs> TransactionCounterChanged;

        internal IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// One permit shared by both Create methods, so only one factory call runs at a time.
        /// </summary>
        private SemaphoreSlim CreateFapiCommunicationSemaphoreSlim { get; } = new SemaphoreSlim(1, 1);

        public BleFapiServiceManager(IBleHearingSystemInternal hearingSystem, IFapiCommunicationFactory fapiCommunicationFactory = null)
        {
            HearingSystem = hearingSystem;
            // The factory parameter lets a caller inject a factory; without one the service
            // locator supplies it.
            _fapiCommunicationFactory = fapiCommunicationFactory ?? BasicLocator.CurrentBasic.Resolve<IFapiCommunicationFactory>();
        }

        public bool SupportsFapiService(Side side)
        {
            return HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side);
        }

        public bool IsFapiServiceActive(Side side)
        {
            // Reading this flag creates the side's connection if none exists yet, so it returns
            // false and does not throw for a side that was never used.
            return GetFapiConnection(side).ConnectionActive;
        }

        public IEnumerable<FapiContract> GetFapiContracts(Side side)
        {
            return GetFapiConnection(side).DiscoveredFapiContracts;
        }

        /// <summary>
        /// When nothing has been discovered yet, a transaction-counter request is sent; its value
        /// is discarded and the connection's contract list is read again, which may still be null
        /// or empty.
        /// </summary>
        public async ValueTask<IEnumerable<FapiContract>> GetFapiContractsAsync(Side side, CancellationToken cancellationToken)
        {
            if (GetFapiConnection(side).DiscoveredFapiContracts == null || !GetFapiConnection(side).DiscoveredFapiContracts.Any())
            {
                await GetTransactionCounterAsync(side, cancellationToken);
            }

            return GetFapiConnection(side).DiscoveredFapiContracts;
        }

        public async Task<bool> StartFapiServiceAsync(Side side, CancellationToken cancellationToken)
        {
            try
            {
                // Returning early for an active side also keeps the counter handler from being
                // attached a second time.
                if (IsFapiServiceActive(side))
                {
                    return true;
                }

                // For a side other than Left or Right, GetFapiConnection throws
                // InvalidSideException, which the catch below logs and turns into false.
                var hasSuccessfulOpenedConnection = await GetFapiConnection(side).OpenConnectionAsync(cancellationToken);

                if (hasSuccessfulOpenedConnection == false)
                {
                    Log.Warning("FAPI Session could not be opened.", HearingSystem.ToString(side));
                    return false;
                }

                // The handler is attached only after a successful open, so a failed open leaves no
                // subscription behind.
                switch (side)
                {
                    case Side.Left:
                        GetFapiConnection(side).TransactionCounterChanged += OnCrcChangedLeft;
                        break;

                    case Side.Right:
                        GetFapiConnection(side).TransactionCounterChanged += OnCrcChangedRight;
                        break;
                }

                return true;
            }
            catch (Exception e)
            {
                Log.Exception(e, null, default(LogChannels), HearingSystem.ToString(side));
                return false;
            }
        }

        private void OnCrcChangedLeft(object sender, TransactionCounterChangedArgs e)
        {
            TransactionCounterChanged?.Invoke(this, new CrcArgs(Side.Left, e.TransactionCounter));
        }

        private void OnCrcChangedRight(object sender, TransactionCounterChangedArgs e)
        {
            TransactionCounterChanged?.Invoke(this, new CrcArgs(Side.Right, e.TransactionCounter));
        }

        public async Task<bool> StopFapiServiceAsync(Side side, CancellationToken cancellationToken)
        {
            try
            {
                // Detaching a handler that was never attached has no effect on a C# event, so this
                // is harmless for a side that was never started.
                switch (side)
                {
                    case Side.Left:
                        GetFapiConnection(side).TransactionCounterChanged -= OnCrcChangedLeft;
                        break;

                    case Side.Right:
                        GetFapiConnection(side).TransactionCounterChanged -= OnCrcChangedRight;
                        break;
                }

                return await GetFapiConnection(side).CloseConnectionAsync(cancellationToken);
            }
            catch (Exception e)
            {
                Log.Exception(e, null, default(LogChannels), ToString());
                return false;
            }
        }

        public async Task<bool> WriteFapiDataAsync(Side side, FapiRequest fapiRequest, CancellationToken cancellationToken)
        {
            try
            {
                // The result of the start attempt is not checked here; the request is sent either
                // way and its own result is returned.
                if (IsFapiServiceActive(side) == false)
                {
                    await StartFapiServiceAsync(side, cancellationToken);
                }

                return await GetFapiConnection(side).SendRequestAsync(fapiRequest, cancellationToken);
            }
            catch (FapiException e)
            {
                Log.Exception(e, null, default(LogChannels), ToString());
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e, null, default(LogChannels), ToString());
                return false;
            }
        }

        /// <summary>
        /// Lazily creates and caches the connection per side; any side other than Left or Right
        /// throws InvalidSideException.
        /// </summary>
        private IFapiCommunication GetFapiConnection(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    return _fapiCommunicationLeft ?? (_fapiCommunicationLeft = CreateLeftFapiCommunication());

                case Side.Right:
                    return _fapiCommunicationRight ?? (_fapiCommunicationRight = CreateRightFapiCommunication());

                default:
                    throw new InvalidSideException(side);
            }
        }

        private IFapiCommunication CreateLeftFapiCommunication()
        {
            // This Wait blocks synchronously instead of awaiting, so the first call for a side
            // blocks its caller until the permit is free.
            CreateFapiCommunicationSemaphoreSlim.Wait();
            try
            {
                // The field is assigned here as well as in GetFapiConnection, so the new
                // connection is cached for the side.
                return _fapiCommunicationLeft = _fapiCommunicationFactory.Create(HearingSystem.GetHearingAidInternal(Side.Left).BleDevice,
                                                                                 HearingSystem.GetHearingAidInternal(Side.Left).Subscriptions);
            }
            finally
            {
                CreateFapiCommunicationSemaphoreSlim.Release();
            }
        }

        private IFapiCommunication CreateRightFapiCommunication()
        {
            CreateFapiCommunicationSemaphoreSlim.Wait();
            try
            {
                return _fapiCommunicationRight = _fapiCommunicationFactory.Create(HearingSystem.GetHearingAidInternal(Side.Right).BleDevice,
                                                                                  HearingSystem.GetHearingAidInternal(Side.Right).Subscriptions);
            }
            finally
            {
                CreateFapiCommunicationSemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Also used by GetFapiContractsAsync as the request that is sent before contracts are read
        /// again.
        /// </summary>
        public async Task<int> GetTransactionCounterAsync(Side side, CancellationToken cancellationToken)
        {
            return await GetFapiConnection(side).GetTransactionCounterAsync(cancellationToken);
        }
    }
}
