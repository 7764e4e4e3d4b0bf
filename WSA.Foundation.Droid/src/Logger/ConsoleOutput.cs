using System;
using Foundation.Core.BusinessLayer.Logger;
using CoreLogMessage = Foundation.Core.BusinessLayer.Logger.LogMessage;

namespace WSA.Foundation.Logger.Droid
{
    /// <summary>
    /// Writes log entries to the console: errors and exceptions to standard error, the rest to standard output.
    /// </summary>
    public class ConsoleOutput : IOutput
    {
        public void Write(CoreLogMessage message)
        {
            if (message.Type == LogMessageType.Error || message.Type == LogMessageType.Exception)
            {
                Console.Error.WriteLine(message);
            }
            else
            {
                Console.WriteLine(message);
            }
        }
    }
}
