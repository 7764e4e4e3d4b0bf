using System;
using System.Threading.Tasks;
using Component.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;

namespace Component.DeviceInteraction.Services
{
    /// <summary>
    /// Drives timed FIT fetches and, as an IConnectionStateObserver, is also told of connection
    /// changes. ElapsedAsync runs on timeout, and ContinueImmediately controls whether another
    /// fetch follows at once while more data remains.
    /// </summary>
    public interface IFitbitFetchTimer : IConnectionStateObserver 
    {
        /// <summary>
        /// the Async delegate that is triggered by the timeout
        /// </summary>
        Func<Task> ElapsedAsync { get; set; }
        /// <summary>
        /// (successful) fetching operation after timer finishes
        /// </summary>
        /// <param name="fitPacketDto">the fit packet that contains data about the current fetch</param>
        void FitPacketFetched(FitPacketDto fitPacketDto);
        /// <summary>
        /// continue immediately determines whether the FIT should be fetched again if there is more data to be fetched
        /// </summary>
        /// <param name="value">the value to be set</param>
        void ContinueImmediately(bool value);

        /// <summary>
        /// next method to be triggered on connected hearing aid
        /// </summary>
        /// <param name="isEnabled">the enabled state of the fitness algorithm</param>
        void SetEnabledState(bool isEnabled);
    }
}
