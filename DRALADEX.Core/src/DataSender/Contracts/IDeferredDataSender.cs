using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DRALADEX.Core.DataSender.Contracts
{
    /// <summary>
    /// A contract which offers methods to handle sending and storing of
    /// an <see cref="IHITelemetryData"/> object.
    /// </summary>
    public interface IDeferredDataSender : ILogEvents
    {
        /// <summary>
        /// The number of items to cache until the send operation is forcefully
        /// initiated. 
        /// 
        /// Using this option, a number have items determine the contents of
        /// the container.
        /// </summary>
        /// <remarks>
        /// Setting this property to '0' will disable batch sending.
        /// </remarks>
        int SendInterval { get; set; }

        /// <summary>
        /// The jitter period to finally come up with a send interval
        /// 
        /// For example;
        /// SendInterval   SendJitter   Actual Period
        ///  1 sec          310ms        1.310 sec
        ///  1 sec           50ms        1.050 sec
        ///  1 sec         1001ms        2.001 sec
        ///  20 items       0 items      20 items send
        ///  20 items       2 items      18 items send
        ///  20 items       0 items      20 items send
        /// </summary>
        int SendJitter { get; set; }

        /// <summary>
        /// Method to send and store the telemetry data.
        /// </summary>
        /// <remarks>
        /// Any failed data sending attempts and payloads are stored on the underlying
        /// storage system.
        /// </remarks>
        IEnumerable<IStorageData> SendDeferredData();

        /// <summary>
        /// An asynchronous version of <see cref="SendDeferredData()"/>.
        /// </summary>
        Task<IEnumerable<IStorageData>> SendDeferredDataAsync();

        /// <summary>
        /// Method to send and store the telemetry data without explicitly reading the
        /// current payloads in the underlying storage.
        /// </summary>
        /// <pattern>
        /// SendDeferred(new[]{ new StorageData() } );
        /// </pattern>
        /// <remarks>
        /// Any failed data sending attempts and payloads are stored on the underlying
        /// storage system.
        /// </remarks>
        /// <param name="data">
        /// A storage composite. Contains the addresse, the
        /// <see cref="IHITelemetryData"/> and other fields that are used
        /// to process the payload.
        /// </param>
        IEnumerable<IStorageData> SendDeferredData(IEnumerable<IStorageData> data);

        /// <summary>
        /// An asynchronous version of <see cref="SendDeferredData(IEnumerable{IStorageData})"/>.
        /// </summary>
        /// <param name="data"></param>
        Task<IEnumerable<IStorageData>> SendDeferredDataAsync(IEnumerable<IStorageData> data);

        /// <summary>
        /// The count of <see cref="IStorageData"/> object in the underlying storage.
        /// </summary>
        int DeferredCount { get; }

        /// <summary>
        /// The total size of the data stored requiring delayed sending attempts.
        /// </summary>
        int DeferredSize { get; }

        /// <summary>
        /// The Azure Function keys used by the endpoints.
        /// </summary>
        /// <remarks>
        /// A valid key should be readily available when attempting to send data. If no
        /// keys are available, default location is checked for appropriate keys.
        /// If no key found, request is failed.
        /// </remarks>
        string XFunctionsKey { get; set; }

        /// <summary>
        /// Event for when SendInterval property is changed.
        /// </summary>
        event Action<int> OnSendIntervalChanged;

        /// <summary>
        /// Event for when SendJitter property is changed.
        /// </summary>
        event Action<int> OnSendJitterChanged;

        /// <summary>
        /// Method to initialize timer for batch sending. An incomming datapoint
        /// call restarts the timer if time expired.
        /// </summary>
        /// <param name="sendInterval">The total time to pass before sending the data</param>
        /// <param name="sendJitter">The timer offset (not defined, empirically)</param>
        void EnableTimer(int sendInterval, int sendJitter);

        /// <summary>
        /// Method to stop the timer for batch sending.
        /// </summary>
        void DisableTimer();
    }
}
