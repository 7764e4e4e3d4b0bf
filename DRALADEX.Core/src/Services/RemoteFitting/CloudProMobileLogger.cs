/*
 * Forwards CloudProgrammer log messages to the app's Foundation log as one line holding the
 * message, its detail and its log level.
 */
using Logger.Contracts;

namespace DRALADEX.Core.Services.RemoteFitting
{
    public class CloudProMobileLogger : TELVAVEL.CloudProgrammer.Logger
    {
        public override void Log(LogMessage message)
        {
            string messageString = $"CloudProgrammer says --> '{message.Message}' '{message.Detail}' (LogLevel:{message.Loglevel})";
            Foundation.Core.BusinessLayer.Logger.Log.Message(messageString);
        }
    }
}
