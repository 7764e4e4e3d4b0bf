/*
 * Reports FAPI connection and authentication problems as named events with string properties. Each
 * public method builds a tagged event name and a property map, sends them to the App Center
 * tracker when one was injected, then writes them to the log through Print. Any exception along
 * the way is logged and swallowed, so tracking never raises errors to the caller.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Logger.AppCenter;
using FapiProtocol.Core.Contracts;

namespace FapiProtocol.Core.Internals.Logging
{
    internal class FapiProtocolTrackHelper : IFapiProtocolTrackHelper
    {
        private const string Tag = "[Foundation] [FAPI]";

        private readonly IFapiErrorCodeParser _fapiErrorCodeParser;

        private IAppCenterTracker AppCenterTracker { get; }

        /// <summary>
        /// The tracker is optional; when it is null, events only reach the log.
        /// </summary>
        public FapiProtocolTrackHelper(IFapiErrorCodeParser fapiErrorCodeParser, IAppCenterTracker appCenterTracker = null)
        {
            _fapiErrorCodeParser = fapiErrorCodeParser;
            AppCenterTracker = appCenterTracker;
        }

        public void TrackFapiError(IFapiMessenger fapiMessenger, string message)
        {
            try
            {
                string fapiTag = $"{Tag} Connection: Error [v2]";
                // A null fapiMessenger throws here and lands in the catch, so nothing is tracked
                // or printed for that call.
                Dictionary<string, string> fapiProperties = new Dictionary<string, string>
                {
                    {"Reason", message},
                    {"Connected?", fapiMessenger.IsConnected.ToString()}
                };

                AppCenterTracker?.TrackEvents(fapiTag, fapiProperties);
                Print(fapiTag, fapiProperties);
            }
            catch (System.Exception exception)
            {
                Log.Exception(exception);
            }
        }

        public void TrackFapiAuthenticationError(int fapiError)
        {
            try
            {
                // The parser turns the code into its "code: name" text before it is stored.
                string fapiTag = $"{Tag} Authentication: Error [v2]";
                Dictionary<string, string> fapiProperties = new Dictionary<string, string>
                {
                    {"Error code", _fapiErrorCodeParser.ToErrorCodeDescription(fapiError)}
                };

                AppCenterTracker?.TrackEvents(fapiTag, fapiProperties);
                Print(fapiTag, fapiProperties);
            }
            catch (System.Exception exception)
            {
                Log.Exception(exception);
            }
        }

        public void TrackInvalidFapiAuthenticationResponse(int answerLength)
        {
            try
            {
                string fapiTag = $"{Tag} Authentication: Invalid response [v2]";
                Dictionary<string, string> fapiProperties = new Dictionary<string, string>
                {
                    {"Answer Length", $"{answerLength}"}
                };

                AppCenterTracker?.TrackEvents(fapiTag, fapiProperties);
                Print(fapiTag, fapiProperties);
            }
            catch (System.Exception exception)
            {
                Log.Exception(exception);
            }
        }

        /// <summary>
        /// Flattens the properties into one line: title "T" with {A: 1, B: 2} logs "[APP CENTER] T:
        /// A: 1; B: 2" plus a newline, in the dictionary's enumeration order.
        /// </summary>
        private static void Print(string title, Dictionary<string, string> dictionary)
        {
            IEnumerable<string> strings = dictionary.Select(kvp => kvp.Key + ": " + kvp.Value);
            Log.Message("[APP CENTER] " + title + ": " + string.Join("; ", strings) + "\n");
        }
    }
}
