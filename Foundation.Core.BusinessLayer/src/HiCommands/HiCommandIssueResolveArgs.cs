namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// The caller's answer to an issue: drop the command, or try it again.
    /// </summary>
    public class HiCommandIssueResolveArgs
    {
        public bool DiscardCommand { get; set; }

        public bool RetryExecution { get; set; }
    }
}
