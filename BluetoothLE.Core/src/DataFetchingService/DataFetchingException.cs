/*
 * Defines an exception for data-fetching failures, with the three usual constructors passing
 * message and inner exception to Exception, and is marked obsolete as a warning, not an error.
 */
using System;

namespace BluetoothLE.Core.BusinessLayer.DataFetchingService
{
    [Obsolete("Not used any more", false)]
    public class DataFetchingException : Exception
    {
		public DataFetchingException() { }
        public DataFetchingException(string message)
            : base(message)
        { }

        public DataFetchingException(string messge, Exception exception)
            : base(messge, exception)
        { }
    }
}
