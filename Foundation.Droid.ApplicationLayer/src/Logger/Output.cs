using System;
using Foundation.Core.BusinessLayer.Logger;
using IOutput = Foundation.Core.BusinessLayer.Logger.IOutput;

namespace Foundation.Droid.ApplicationLayer.Logger
{
    /// <summary>
    /// Class containing the "write" method that handles the writing of logs to an output.
    /// </summary>
    public class Output : IOutput
    {
        /// <summary>
        /// Writes the specified log message to the console.
        /// </summary>
        /// <param name="message">Message.</param>
        public void Write(LogMessage message)
        {
            // Writes the message's ToString() form to standard output.
            Console.WriteLine(message);
        }
    }
}
