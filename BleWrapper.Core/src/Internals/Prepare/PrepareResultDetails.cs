/*
 * Pairs a PrepareResult with a text detail that is logged and tracked, while PrepareAsync callers
 * get only the enum.
 */
namespace BleWrapper.Core.Internals.Prepare
{
    using BleWrapper.Core.Models;

    internal class PrepareResultDetails
    {
        public PrepareResult PrepareResult { get; }
        public string Details { get; }

        public PrepareResultDetails(PrepareResult prepareResult, string details)
        {
            this.PrepareResult = prepareResult;
            this.Details = details;
        }
    }
}
