/*
 * Initialize hands FetchAsync to the fetch timer and enables the timer. Each tick queues a fetch
 * request and hooks the packet event of the selected hearing system, unhooking any system hooked
 * before. Each arriving packet takes the oldest queued request, or a freshly built one when the
 * queue is empty. The request carries the last stored operation time, which becomes the packet's
 * previous operation time. Only a successful save moves the stored latest operation time and fetch
 * time forward, and these seed the next request and packet.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Component.Contracts;
using Component.DeviceInteraction.Models;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Microsoft.Extensions.Logging;

namespace Component.DeviceInteraction.Services
{
    /// <summary>
    /// On each tick of the fetch timer, starts the FIT data updates of the selected hearing system's
    /// master side; every packet the hearing system then delivers is stored through the packet
    /// persistence, and its operation time and fetch time are kept for the next packet.
    /// </summary>
    public class FitbitDataService : IFitbitDataService
    {
        private readonly IBleWrapper _bleWrapper;
        private readonly IFitbitFetchTimer _fitbitFetchTimer;
        private readonly IFitbitPacketPersistence _fitbitPacketPersistence;
        private readonly IConfigurationService _configurationService;
        private readonly ConcurrentQueue<FitbitPacketFetchRequest> _fetchRequests;
        private readonly ILogger<FitbitDataService> _logger;
        /// <summary>
        /// Lets only one packet be saved at a time, so the dequeue, save and configuration writes
        /// of one packet finish before the next packet's begin.
        /// </summary>
        private readonly SemaphoreSlim _saveLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Remembered so that a change of the selected hearing system unhooks the old system's
        /// event before the new one is hooked.
        /// </summary>
        private IBleHearingSystem _subscribedHearingSystem;
        private int _queueingInterval;
        private DateTime _lastRequestTime;

        public FitbitDataService(IBleWrapper bleWrapper, IFitbitFetchTimer fitbitFetchTimer, IFitbitPacketPersistence fitbitPacketPersistence,
            IConfigurationService configurationService, ConcurrentQueue<FitbitPacketFetchRequest> fetchRequests, ILogger<FitbitDataService> logger)
        {
            _bleWrapper = bleWrapper;
            _fitbitFetchTimer = fitbitFetchTimer;
            _fitbitPacketPersistence = fitbitPacketPersistence;
            _configurationService = configurationService;
            _fetchRequests = fetchRequests;
            _logger = logger;
        }

        /// <summary>
        /// The hearing system hands over one FIT packet (15 minutes) at a time, so packetLimit
        /// has nothing to cap here.
        /// </summary>
        public Task Initialize(int queueingInterval = 60000, int packetLimit = 96)
        {
            _queueingInterval = queueingInterval;
            // The timer calls FetchAsync on each tick, so nothing is fetched before Initialize
            // runs.
            _fitbitFetchTimer.ElapsedAsync = FetchAsync;
            _fitbitFetchTimer.SetEnabledState(true);
            return Task.CompletedTask;
        }

        private async Task FetchAsync()
        {
            var hearingSystem = _bleWrapper.SelectedHearingSystem;
            // A tick with no selected system, or one not ReadyForUse, returns without queuing a
            // request.
            if (hearingSystem == null || hearingSystem.ConnectionState != ConnectionState.ReadyForUse)
            {
                return;
            }

            // A pending request younger than the queueing interval is still being served.
            if (!_fetchRequests.IsEmpty && DateTime.Now - _lastRequestTime < TimeSpan.FromMilliseconds(_queueingInterval))
            {
                return;
            }

            // Example: with the default 60000 ms, a tick 30 s after the last request returns above
            // while a request is pending; a tick 70 s after it queues another.
            _fetchRequests.Enqueue(new FitbitPacketFetchRequest(_logger)
            {
                InitialFetchTime = DateTime.Now,
                PreviousOperationTime = await _configurationService.GetConfiguration(ConfigurationKeys.LatestFitPacketOperationTime)
            });
            _lastRequestTime = DateTime.Now;

            // Hooks only when the selected system has changed, so a system is never subscribed
            // twice.
            if (_subscribedHearingSystem != hearingSystem)
            {
                if (_subscribedHearingSystem != null)
                {
                    _subscribedHearingSystem.FitBitDataManager.NewFitBitDataAvailable -= OnNewFitBitDataAvailable;
                }

                _subscribedHearingSystem = hearingSystem;
                hearingSystem.FitBitDataManager.NewFitBitDataAvailable += OnNewFitBitDataAvailable;
            }

            try
            {
                // A failed start is only logged; the request stays queued and will be taken by the
                // next packet that arrives.
                await hearingSystem.FitBitDataManager.StartFitBitDataUpdatesAsync(hearingSystem.MasterSide, CancellationToken.None);
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Could not start FIT data updates");
            }
        }

        /// <summary>
        /// Nothing awaits this async void handler, so its exceptions are caught and logged here.
        /// </summary>
        private async void OnNewFitBitDataAvailable(object sender, FitBitDataChangedArgs args)
        {
            try
            {
                await SaveFitBitDataAsync(args.FitBitData);
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Could not store FIT packet");
            }
        }

        private async Task SaveFitBitDataAsync(List<FitBitData> fitBitData)
        {
            // A null or empty list stores nothing and leaves the queue untouched.
            if (fitBitData == null || fitBitData.Count == 0)
            {
                return;
            }

            await _saveLock.WaitAsync();
            try
            {
                var fetchTime = DateTime.Now;
                // The first entry's counter stands for the whole packet.
                var operationTime = fitBitData[0].OperationTimeCounter;
                // With nothing queued, a request is built the same way FetchAsync builds one.
                if (!_fetchRequests.TryDequeue(out var request))
                {
                    request = new FitbitPacketFetchRequest(_logger)
                    {
                        InitialFetchTime = fetchTime,
                        PreviousOperationTime = await _configurationService.GetConfiguration(ConfigurationKeys.LatestFitPacketOperationTime)
                    };
                }

                // A packet this request reports as already fetched is dropped without being
                // stored.
                if (request.FetchedAlready(operationTime))
                {
                    return;
                }

                // Without an earlier packet, this one is taken to cover the 15 minutes before
                // the fetch.
                var hasPreviousPacket = await _configurationService.ContainsConfiguration(ConfigurationKeys.LatestFitPacketReceived);
                var previousFetchTime = hasPreviousPacket
                    ? await _configurationService.GetConfiguration(ConfigurationKeys.LatestFitPacketReceived)
                    : fetchTime;
                // Example: for the very first packet, with counter 120, PreviousOperationTime is
                // 119 and PreviousFetchTime equals FetchTime; later packets take the request's
                // stored operation time.
                var previousOperationTime = hasPreviousPacket ? request.PreviousOperationTime : operationTime - 1;

                // The entries are sorted by Index, so the packages keep that order whatever order
                // the list arrived in.
                var fitPacket = new FitPacketDto
                {
                    PackageNumber = 1,
                    FitPackages = fitBitData.OrderBy(d => d.Index).Select(ToFitPacketPackage).ToList()
                };
                var persistenceDto = new FitbitPacketPersistenceDto
                {
                    Guid = Guid.NewGuid().ToString(),
                    FitPacket = fitPacket,
                    FetchTime = fetchTime,
                    OperationTime = operationTime,
                    PreviousOperationTime = previousOperationTime,
                    PreviousFetchTime = previousFetchTime
                };

                // After a failed save nothing in configuration changes, so the next packet still
                // reads the old latest times.
                if (!_fitbitPacketPersistence.SaveFitPackets(new[] { persistenceDto }))
                {
                    request.IncreaseRetryCounter();
                    return;
                }

                request.MatchingOperationTime = operationTime;
                request.MarkAsFinished();
                // Written only after a successful save; these two values seed the next request and
                // the next packet's previous fetch time.
                await _configurationService.SetConfiguration(ConfigurationKeys.LatestFitPacketOperationTime, operationTime);
                await _configurationService.SetConfiguration(ConfigurationKeys.LatestFitPacketReceived, fetchTime);
                _fitbitFetchTimer.FitPacketFetched(fitPacket);
            }
            finally
            {
                _saveLock.Release();
            }
        }

        /// <summary>
        /// Class1 and Class2 are the speech classes (quiet, noise) the social scores read; the
        /// raw values are the hearing aid's 4-bit counts.
        /// </summary>
        private static FitPacketPackageDto ToFitPacketPackage(FitBitData fitBitData)
        {
            // Wind is scaled by 16 and rounded: 0.5 gives 8, and 0.97 gives 15.52, which rounds to
            // 16.
            return new FitPacketPackageDto
            {
                OwnVoice = fitBitData.OwnVoice,
                WindActivity = (uint)Math.Round(fitBitData.Wind * 16),
                Class1 = fitBitData.SpeechInQuiet,
                Class2 = fitBitData.SpeechInNoise,
                Class3 = fitBitData.Quiet,
                Class4 = fitBitData.Noise,
                Class5 = fitBitData.Music,
                Class6 = fitBitData.Car,
                LevelMax = fitBitData.MaximumInputLevel,
                LevelMean = fitBitData.MeanInputLevel
            };
        }
    }
}
