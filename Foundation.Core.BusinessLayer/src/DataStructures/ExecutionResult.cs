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
            IssueCode = issueCode;
        }

        public bool ExecutionSuccessful { get; }

        public ErrorCode Error { get; }

        /// <summary>
        /// Why the hearing system did not take the command (Unknown when no issue was reported).
        /// </summary>
        public HiCommandIssueCodes IssueCode { get; }
    }
}
