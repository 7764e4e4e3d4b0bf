/*
 * Sends IceLink log events to the app logger. Each message is prefixed with "VC: " and the tag,
 * and any exception text is appended after a carriage return.
 */
using System;
using Foundation.Core.BusinessLayer.Logger;

namespace VideoCall
{
    public class TelecareLogProvider : VALMEBEX.IceLink.LogProvider
    {
        public TelecareLogProvider() : base()
        {
            // Info is set as this provider's level.
            Level = VALMEBEX.IceLink.LogLevel.Info;
        }

        protected override void DoLog(VALMEBEX.IceLink.LogEvent logItem)
        {
            // For example, tag "Conn" and message "joined" become "VC: Conn: joined".
            var log = "VC: " + logItem.Tag + ": " + logItem.Message;

            if (logItem.Exception != null)
            {
                log += string.Format("\r{0}", logItem.Exception);
            }

            // Warn maps to Warning, and Error and Fatal both map to Error. Debug and any other
            // level are written as plain messages.
            switch (logItem.LogLevel)
            {
                case VALMEBEX.IceLink.LogLevel.Debug:
                    Log.Message(log, LogChannels.Default);
                    Log.Message(log, LogChannels.Default);
                    break;
                case VALMEBEX.IceLink.LogLevel.Warn:
                    Log.Warning(log, LogChannels.Default);
                    break;
                case VALMEBEX.IceLink.LogLevel.Error:
                case VALMEBEX.IceLink.LogLevel.Fatal:
                    Log.Error(log, LogChannels.Default);
                    break;
                default:
                    Log.Message(log, LogChannels.Default);
                    break;
            }

        }
    }
}
