/*
 * Pairs the FAPI error code, which is null when no error was reported, with a typed command result
 * in the generic subclass.
 */
namespace BluetoothLE.Fapi.Core.Fapi.Command
{
    public class FapiCommandExecutionResult
    {
        public FapiErrorCodes? ErrorCode { get; }

        public FapiCommandExecutionResult(FapiErrorCodes? errorCode)
        {
            ErrorCode = errorCode;
        }
    }

    public class FapiCommandExecutionResult<T> : FapiCommandExecutionResult
    {
        public T Result { get; }

        public FapiCommandExecutionResult(FapiErrorCodes? errorCode, T result) : base(errorCode)
        {
            Result = result;
        }

        /// <summary>
        /// Lets the wrapper be assigned directly to T; the error code is dropped in that
        /// conversion.
        /// </summary>
        public static implicit operator T(FapiCommandExecutionResult<T> fapiCommandExecutionResult)
        {
            return fapiCommandExecutionResult.Result;
        }
    }
}
