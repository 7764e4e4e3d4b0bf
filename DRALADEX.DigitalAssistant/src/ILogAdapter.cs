/*
 * Logging sink for exceptions, messages and errors, each accepting an optional dictionary of
 * string properties.
 */
using System;
using System.Collections.Generic;

namespace DRALADEX.DigitalAssistant
{
    public interface ILogAdapter
    {
        void Exception (Exception exception, Dictionary<string, string> properties = null);

        void Message (string message, Dictionary<string, string> properties= null);

        void Error (string error, Dictionary<string, string> properties = null);
    }
}
