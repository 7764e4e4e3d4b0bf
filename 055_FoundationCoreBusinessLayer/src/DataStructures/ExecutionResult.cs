using Foundation.Core.BusinessLayer.HiCommands;

namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Outcome of an operation on the hearing aids.
    /// </summary>
    public class ExecutionResult
    {
        public enum ErrorCode
        {
            None,
            GeneralError,
            Cancelled,
            HearingAidOperationCancelled,
            HearingInstrumentTimeout
        }

        public ExecutionResult(bool executionSuccessful)
            : this(executionSuccessful, executionSuccessful ? ErrorCode.None : ErrorCode.GeneralError)
        {
        }

        public ExecutionResult(bool executionSuccessful, ErrorCode error)
        {
            ExecutionSuccessful = executionSuccessful;
            Error = error;
        }

        /// <summary>
        /// The command could not be executed for <paramref name="issueCode"/>.
        /// </summary>
        public ExecutionResult(bool executionSuccessful, HiCommandIssueCodes issueCode)
            : this(executionSuccessful, ErrorCode.GeneralError)
        {
        }

        public bool ExecutionSuccessful { get; }

        public ErrorCode Error { get; }
    }
}
