// Stand-in for the cloud programmer relay hub: what the one session it runs looks like.
using System;
using System.Linq;

namespace CloudProgrammerHub
{
    public class CloudProgrammerHubSettings
    {
        /// <summary>
        /// Port on 127.0.0.1; 0 picks a free one.
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// The hub name the push content names; the hub is served at /HubPath.
        /// </summary>
        public string HubPath { get; set; } = "cloudprohub";

        public string ZentanixName { get; set; } = "Fitting software";

        /// <summary>
        /// How long the patient may take to allow the session; the app counts its prompt in milliseconds.
        /// </summary>
        public int ConfirmationTimeoutMs { get; set; } = 60000;

        public int ConnectionRetries { get; set; } = 6;

        public int ConnectionTimeoutMs { get; set; } = 5000;

        /// <summary>
        /// The programming frame as hex bytes, e.g. "01-02-03".
        /// </summary>
        public string Frame { get; set; } = "01-02-03-04";

        public int AnswerLength { get; set; } = 4;

        public int BleTransceiveTimeoutMs { get; set; } = 2000;

        /// <summary>
        /// Pause between an answer and the next request, as the fitting software's user takes.
        /// </summary>
        public int StepDelayMs { get; set; } = 200;

        public byte[] FrameBytes => Frame.Split('-', StringSplitOptions.RemoveEmptyEntries).Select(b => Convert.ToByte(b, 16)).ToArray();
    }
}
