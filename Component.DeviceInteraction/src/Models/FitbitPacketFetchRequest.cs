using System;
using System.Collections.Generic;
using Component.Core.Logging;
using Microsoft.Extensions.Logging;

namespace Component.DeviceInteraction.Models
{
    /// <summary>
    /// specific class describing a fetch request for fitbit packages
    /// </summary>
    public class FitbitPacketFetchRequest
    {
        private readonly ILogger _logger;
        private bool _isValid = true;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="logger">the logger to be used</param>
        public FitbitPacketFetchRequest(ILogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// the current offset in fit minutes (half of fit minutes as operation time is counted in half minutes)
        /// using in this case the wrong unit here in favor of causing a lower offset, which causes simple offset correction
        /// </summary>
        public int Offset { get; set; } = 0;

        /// <summary>
        /// the current time when the fetch was triggered, as a class member to recognize FITs that have already been fetched
        /// </summary>
        public DateTime InitialFetchTime { get; set; }

        /// <summary>
        /// how often did this request fail and was restarted?
        /// </summary>
        public int RetryCount { get; set; } = 0;

        /// <summary>
        /// the offset, entered to the hearingaid, including the offset lag of 1 per about 15 minutes since initial offset read.
        /// </summary>
        public int CorrectedOffset
        {
            get
            {
                // An Offset of 0 always stays 0, whatever time has passed, so a request that
                // starts from zero never gets lag added.
                if (Offset == 0) return 0;
                var timeSinceFetch = DateTime.Now.Subtract(InitialFetchTime); // use some time -> shouldn't exceed one operation time, else it's not valid anyway
                var milliseconds = (int) timeSinceFetch.TotalMilliseconds;
                // 886950 ms is about 14.8 minutes, and integer division drops any partial period.
                // For example, 30 minutes after InitialFetchTime gives 1800000 / 886950 = 2, so an
                // Offset of 10 becomes 12.
                var operationTimesSinceInitialRead = milliseconds / 886950;
                return Offset + operationTimesSinceInitialRead;
            }

        }

        /// <summary>
        /// the operation time, that lead to a successfully completed call on HiCommandQueue
        /// </summary>
        public int MatchingOperationTime { get; set; } = 0;

        /// <summary>
        /// the operation time upon time of writing offset
        /// </summary>
        public int PreviousOperationTime { get; set; } = 0;

        /// <summary>
        /// the time of the first offset write on the gone iteration before a skipped hearingaid iteration
        /// </summary>
        public DateTime PreviousFetchingStartTime { get; set; } = new DateTime();

        /// <summary>
        /// if the current request is valid (not deprecated, not finished, not cancelled after 15 retries and not exceeding the offset limit)
        /// </summary>
        public bool IsValid => _isValid && CorrectedOffset <= 95; 
        

        /// <summary>
        /// Determines if the retrieved FIT has already been fetched before (re-fetched and probably forks the offset count
        /// </summary>
        /// <param name="currentOperationTimeInHi">the hearing aid's operation time</param>
        /// <returns></returns>
        public bool FetchedAlready(int currentOperationTimeInHi)
        {
            // An equal operation time means the same packet would be read again. This permanently
            // invalidates the request as a side effect, so call it only when skipping is intended.
            var fetchedAlready = PreviousOperationTime == currentOperationTimeInHi;
            if (!fetchedAlready) return false;
            _isValid = false;
            var loggingDictionary = new Dictionary<string, string>
            {
                {"OperationTimeCounter", $"{currentOperationTimeInHi}"}
            };
            _logger.LogWithCustomDimensions(LogLevel.Information, "Skipping request because it is identical to last fetched packet." , loggingDictionary);
            return true;
        }

        /// <summary>
        /// determines if the operation time decreased compared to the tested request, if it did, something went wrong!
        /// </summary>
        /// <param name="currentOperationTimeInHi">Operation Time from HiAid</param>
        /// <returns>value indicating if operation time decreased</returns>
        public bool HiChanged(int currentOperationTimeInHi) => PreviousOperationTime > currentOperationTimeInHi;
        /// <summary>
        /// mark the given feature request as processed
        /// </summary>
        public void MarkAsFinished()
        {
            _isValid = false;
        }

        /// <summary>
        /// counter to prevent endless fetch time outs
        /// </summary>
        public void IncreaseRetryCounter()
        {
            RetryCount++;
            // Up to 15 retries are allowed. Every call from the 16th onward logs an error and
            // invalidates the request, which cannot be undone.
            if (RetryCount <= 15) return;
            
            _logger.LogError("Canceled current fetch request after 15 retries");
            _isValid = false;
        }
    }
}
