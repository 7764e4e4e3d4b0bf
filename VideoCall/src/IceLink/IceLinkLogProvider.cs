/*
 * Passes IceLink log events to the app logger. The exception, if there is one, is logged first,
 * then the message is always logged.
 */
using VALMEBEX.IceLink;
using VideoCall.Core.Services;

namespace VideoCall.IceLink
{
    public class IceLinkLogProvider : LogProvider
    {
        private readonly IVideoCallLogger _videoCallLogger;

        public IceLinkLogProvider(IVideoCallLogger videoCallLogger)
        {
            _videoCallLogger = videoCallLogger;
        }

        protected override void DoLog(LogEvent logEvent)
        {
            if(logEvent.Exception != null)
                _videoCallLogger.Exception(logEvent.Exception, null);

            _videoCallLogger.IceLinkMessage(logEvent.Message, null);
        }
    }
}
