/*
 * Sends previously stored telemetry items in batches through a wrapped IDataSender and hands back
 * the ones that failed. Items are grouped by address, then document type, then payload type, and
 * each group goes out as one request, so a failed request marks only its own group. The storage
 * supplies the items through GetAll and also backs the count and size properties. This class does
 * not write failures back to storage, so a caller that wants them retried passes them to the
 * storage again. The wrapped sender's log events are forwarded through this class's events from
 * construction until Dispose.
 */
using Taltalin.DataCollection.DataSender.Contracts;
using Taltalin.DataCollection.DataSender.Contracts.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Taltalin.DataCollection.DataSender
{
    /// <summary>
    ///     Represents a <see cref="IDataSender"/> capable of deferring unsent data.
    /// </summary>
    public sealed class DeferredDataSender : IDeferredDataSender, ILogEvents, IDisposable
    {
        private readonly TaskFactory _taskFactory;
        private readonly IStorageService _storage;
        private readonly IDataSender _dataSender;

        public event Action<int> OnSendIntervalChanged;
        public event Action<int> OnSendJitterChanged;
        public event Action<IEnumerable<IStorageData>> OnAutoSendCompleted;
        public event Action<string> OnLogDebug;
        public event Action<string> OnLogError;
        public event Action<string> OnLogWarning;

        /// <summary>
        ///     Gets the amount of deferred data packages.
        /// </summary>
        public int DeferredCount => _storage.Count;

        /// <summary>
        ///     Gets the total size of deferred data packages.
        /// </summary>
        public int DeferredSize => _storage.Size;

        /// <summary>
        ///     Gets or sets the interval for automatically sending deferred data.
        /// </summary>
        public int SendInterval
        {
            // The setter raises OnSendIntervalChanged on every assignment, even when the value is
            // unchanged, and applies no range check; SendJitter behaves the same way.
            get => _sendInterval;
            set
            {
                _sendInterval = value;
                OnSendIntervalChanged?.Invoke(_sendInterval);
            }
        }

        /// <summary>
        ///     Gets or sets the jitter interval for the auto send interval.
        /// </summary>
        public int SendJitter
        {
            get => _sendJitter;
            set
            {
                _sendJitter = value;
                OnSendJitterChanged?.Invoke(_sendJitter);
            }
        }

        /// <summary>
        /// Required to transmit data to Azure Functions
        /// </summary>
        public string XFunctionsKey { get => _dataSender.XFunctionsKey; set => _dataSender.XFunctionsKey = value; }


        private readonly object _processingLock = new object();
        private int _sendInterval;
        private int _sendJitter;

        /// <summary>
        /// Seeded from a new Guid's hash so that instances created in quick succession do not draw
        /// the same sequence, as they could with time-based seeds.
        /// </summary>
        private readonly Random _rng = new Random(Guid.NewGuid().GetHashCode());

        /// <summary>
        ///     Initializes a new instance of the <see cref="DeferredDataSender"/> class.
        /// </summary>
        /// <param name="storage">Implementation of an <see cref="IStorageService"/> that handles the actual storage.</param>
        /// <param name="dataSender">Implementation of an <see cref="IDataSender"/> that handles the actual sending.</param>
        public DeferredDataSender(IStorageService storage, IDataSender dataSender)
        {
            _taskFactory = new TaskFactory();
            // A null storage throws ArgumentNullException here.
            _storage = storage ?? throw new ArgumentNullException(nameof(storage));
            // dataSender is not null-checked, so a null value fails with NullReferenceException at
            // the first subscription below.
            _dataSender = dataSender;

            // Forwards the wrapped sender's messages; Dispose removes these handlers, so a
            // disposed instance stops receiving them.
            _dataSender.OnLogDebug += LogDebug;
            _dataSender.OnLogError += LogError;
            _dataSender.OnLogWarning += LogWarning;
        }

        public void EnableTimer(int sendInterval, int sendJitter)
        {
        }

        public void DisableTimer()
        {
        }

        /// <summary>
        ///     Sends all deferred data.
        /// </summary>
        public IEnumerable<IStorageData> SendDeferredData()
            => SendDeferredData(_storage.GetAll());

        /// <summary>
        ///     Sends all deferred data asynchronously.
        /// </summary>
        public Task<IEnumerable<IStorageData>> SendDeferredDataAsync()
            => SendDeferredDataAsync(_storage.GetAll());

        /// <summary>
        /// Runs the async version on the thread pool and blocks until its result is ready.
        /// </summary>
        public IEnumerable<IStorageData> SendDeferredData(IEnumerable<IStorageData> data)
            => Task.Run(() => SendDeferredDataAsync(data)).Result;

        public async Task<IEnumerable<IStorageData>> SendDeferredDataAsync(IEnumerable<IStorageData> data)
        {
            // The work runs on a pool thread under _processingLock, so concurrent calls on one
            // instance send one after another.
            return await Task.Run(() =>
            {
                lock (_processingLock)
                {
                    var failures = new List<Tuple<System.Net.Http.HttpResponseMessage, IStorageData>>();
                    // Materializes the input once so that all the nested grouping queries below
                    // read the same items.
                    data = data.ToList();

                    // For example, items for A (X, P1), A (X, P1), A (X, P2) and B (X, P1) produce
                    // three requests: two items to A, one item to A, and one item to B.
                    foreach (string address in data.Select(x => x.Address).Distinct())
                    {
                        var addressData = data.Where(x => x.Address == address).ToList();

                        foreach (string documentType in addressData.Select(x => x.Data.TaltalinDocumentType).Distinct())
                        {
                            var documentTypeData = addressData.Where(x => x.Data.TaltalinDocumentType.Equals(documentType))
                                .ToList();

                            foreach (PayloadType payloadType in documentTypeData.Select(x => x.Data.PayloadType).Distinct())
                            {
                                var payloadTypeData = documentTypeData.Where(x => x.Data.PayloadType == payloadType)
                                    .ToList();

                                LogDebug("Start sending deferred data...");
                                // Blocking send for each group; DataSender catches its own
                                // failures and returns them as non-201 responses.
                                var response = _dataSender.Send(address, payloadTypeData.Select(x => x.Data));
                                LogDebug("Sending deferred data finished...");

                                // Only 201 Created counts as sent. On any other status, every item
                                // in the group has its RetryCount raised by one and is collected
                                // as a failure, and the warning is logged once per item.
                                if (response.StatusCode != System.Net.HttpStatusCode.Created)
                                {
                                    var content = response.Content?.ReadAsStringAsync().Result;
                                    var message = $"Deferred data could not be sent and is still pending: {content}"
                                        .AsWarning(WarningCode.DeferredSendFailed, response);
                                    foreach (var item in payloadTypeData)
                                    {
                                        item.RetryCount++;
                                        failures.Add(Tuple.Create(response, item));
                                        LogWarning(message);
                                    }
                                }
                            }
                        }
                    }

                    // Returns the failed items in group order; empty input, or every group being
                    // accepted, gives an empty sequence.
                    return failures.Select(x => x.Item2);
                }
            });
        }

        private void LogError(string message) => OnLogError?.Invoke(message);
        private void LogDebug(string message) { /*Empty*/ }
        private void LogWarning(string message) => OnLogWarning?.Invoke(message);

        /// <summary>
        /// Only detaches the forwarding handlers; the storage and the wrapped sender are not
        /// disposed.
        /// </summary>
        public void Dispose()
        {
            _dataSender.OnLogDebug -= LogDebug;
            _dataSender.OnLogError -= LogError;
            _dataSender.OnLogWarning -= LogWarning;
        }

        /// <summary>
        /// Returns SendInterval shifted by a random amount. Random.Next excludes its upper bound,
        /// so an interval of 1000 with a jitter of 200 gives a value from 900 to 1099.
        /// </summary>
        private int GetJitterInterval()
            => SendInterval + _rng.Next(0 - SendJitter / 2, SendJitter / 2);
    }
}
