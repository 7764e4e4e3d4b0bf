/*
 * Sends stored telemetry records through an IDataSender, grouping them by Address, then
 * TaltalinDocumentType, then PayloadType, and calling Send once per group. It returns the records
 * whose group got a non-OK status, after incrementing their RetryCount. The overloads without
 * arguments take their records from IStorageService.GetAll. The constructor subscribes to the
 * inner sender's log events and forwards them through this class's own events, and Dispose removes
 * those subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using DRALADEX.Core.DataSender.Contracts;
using DRALADEX.Core.DataSender.Contracts.Enumerations;

namespace DRALADEX.Core.DataSender;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public sealed class DeferredDataSender : IDeferredDataSender, ILogEvents, IDisposable
{
    public event Action<int> OnSendIntervalChanged;
    public event Action<int> OnSendJitterChanged;

    public event Action<string> OnLogDebug;
    public event Action<string> OnLogError;
    public event Action<string> OnLogWarning;

    /// <summary>
    /// Both counts come straight from the storage service, so they reflect the records stored
    /// there, not the records being sent.
    /// </summary>
    public int DeferredCount => _storage.Count;
    public int DeferredSize => _storage.Size;

    private int _sendInterval;
    public int SendInterval
    {
        get => _sendInterval;
        set
        {
            // The change event fires on every assignment, even when the value is unchanged.
            _sendInterval = value;
            OnSendIntervalChanged?.Invoke(_sendInterval);
        }
    }

    private int _sendJitter;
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
    /// Forwards to the inner sender, which holds the key.
    /// </summary>
    public string XFunctionsKey
    {
        get => _dataSender.XFunctionsKey;
        set => _dataSender.XFunctionsKey = value;
    }

    /// <summary>
    /// Held for a whole send pass, so concurrent calls run their passes one after another.
    /// </summary>
    private readonly object _processingLock = new();
    /// <summary>
    /// Seeded from a fresh Guid's hash instead of the default seed.
    /// </summary>
    private readonly Random _rng = new(Guid.NewGuid().GetHashCode());

    private readonly IStorageService _storage;
    private readonly IDataSender _dataSender;

    public DeferredDataSender(IStorageService storage, IDataSender dataSender)
    {
        // Only storage is null-checked here.
        _storage = storage ?? throw new ArgumentNullException(nameof(storage));
        _dataSender = dataSender;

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

    public IEnumerable<IStorageData> SendDeferredData()
    {
        return SendDeferredData(_storage.GetAll());
    }

    public Task<IEnumerable<IStorageData>> SendDeferredDataAsync()
    {
        return SendDeferredDataAsync(_storage.GetAll());
    }

    public IEnumerable<IStorageData> SendDeferredData(IEnumerable<IStorageData> data)
    {
        // Blocks until the async pass finishes. A failure inside the pass surfaces through Result
        // as an AggregateException.
        return Task.Run(() => SendDeferredDataAsync(data)).Result;
    }

    public async Task<IEnumerable<IStorageData>> SendDeferredDataAsync(IEnumerable<IStorageData> data)
    {
        return await Task.Run(() =>
        {
            lock (_processingLock)
            {
                var failed = new List<Tuple<HttpResponseMessage, IStorageData>>();
                // Materialized once, because the nested loops below enumerate data many times.
                data = data.ToList();
                // Example: records (A,doc1,X), (A,doc1,X), (A,doc1,Y) and (B,doc1,X) give three
                // Send calls: two records for (A,doc1,X), then one for (A,doc1,Y), then one for
                // (B,doc1,X).
                foreach (var address in data.Select(x => x.Address).Distinct())
                {
                    var addressData = data.Where(x => x.Address == address).ToList();
                    foreach (var documentType in addressData.Select(x => x.Data.TaltalinDocumentType).Distinct())
                    {
                        var documentData = addressData.Where(x => x.Data.TaltalinDocumentType.Equals(documentType)).ToList();

                        foreach (PayloadType payloadType in documentData.Select(x => x.Data.PayloadType).Distinct())
                        {
                            var payloadData = documentData.Where(x => x.Data.PayloadType == payloadType).ToList();
                            var result = _dataSender.Send(address, payloadData.Select(x => x.Data));
                            // Any status other than 200 OK counts as a failure, including other
                            // 2xx codes.
                            if (result.StatusCode != HttpStatusCode.OK)
                            {
                                // Reads the response body synchronously. With no Content,
                                // errorText is null and the message ends after the colon and
                                // space.
                                var errorText = result.Content?.ReadAsStringAsync().Result;
                                var message = "Deferred data could not be sent and is still pending: " + errorText;

                                var warningMessage = message.AsWarning(WarningCode.DeferredSendFailed, result);

                                // Every record in a failed group is marked and logged, so one
                                // failed Send produces one warning per record.
                                foreach (var item in payloadData)
                                {
                                    item.RetryCount++;
                                    failed.Add(Tuple.Create(result, item));
                                    LogWarning(warningMessage);
                                }
                            }
                        }
                    }
                }
                // Records that were sent successfully are not returned. Only failed ones come back
                // for the caller to keep.
                return failed.Select(x => x.Item2);
            }
        });
    }

    private void LogDebug(string message)
    {
        OnLogDebug?.Invoke(message);
    }

    private void LogError(string message)
    {
        OnLogError?.Invoke(message);
    }

    private void LogWarning(string message)
    {
        OnLogWarning?.Invoke(message);
    }

    public void Dispose()
    {
        _dataSender.OnLogDebug -= LogDebug;
        _dataSender.OnLogError -= LogError;
        _dataSender.OnLogWarning -= LogWarning;
    }

    private int GetJitterInterval()
    {
        // Random.Next excludes its upper bound. With interval 1000 and jitter 300 this gives
        // Next(-150,150), so the result falls between 850 and 1149.
        return _sendInterval + _rng.Next(0 - (_sendJitter / 2), (_sendJitter / 2));
    }
}
