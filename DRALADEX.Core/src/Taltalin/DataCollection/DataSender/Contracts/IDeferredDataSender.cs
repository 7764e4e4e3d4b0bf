/*
 * Manages telemetry held for later sending. It reports the held count and size, sends the data on
 * demand synchronously or asynchronously, and can run a timer configured with an interval and a
 * jitter. Events announce interval and jitter changes and the completion of automatic sends, and
 * that event passes storage records.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Taltalin.DataCollection.DataSender.Contracts
{
    public interface IDeferredDataSender : ILogEvents
    {
        int DeferredCount { get; }

        int DeferredSize { get; }

        int SendInterval { get; set; }

        int SendJitter { get; set; }

        event Action<int> OnSendIntervalChanged;

        event Action<int> OnSendJitterChanged;

        string XFunctionsKey { get; set; }

        event Action<IEnumerable<IStorageData>> OnAutoSendCompleted;

        void EnableTimer(int sendInterval, int sendJitter);

        void DisableTimer();

        IEnumerable<IStorageData> SendDeferredData();

        Task<IEnumerable<IStorageData>> SendDeferredDataAsync();

        IEnumerable<IStorageData> SendDeferredData(IEnumerable<IStorageData> data);

        Task<IEnumerable<IStorageData>> SendDeferredDataAsync(IEnumerable<IStorageData> data);
    }
}
