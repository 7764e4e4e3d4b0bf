using System;

namespace BluetoothLE.Fapi.Core.HiAnalyzer
{
	/// <summary>
	/// Coding Exception that stores an <see cref="ErrorCode"/> together with the <see cref="Exception.Message"/>
	/// </summary>
	public class CodingException : Exception
	{
        /// <summary>
        /// Lets callers tell failure kinds apart without parsing the message.
        /// </summary>
        public CoderCommon.ErrorCode ErrorCode { get; }

        public CodingException(CoderCommon.ErrorCode errorCode, string message)
			: base(message)
		{
			ErrorCode = errorCode;
		}
	}
}
