namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// Describes an issue that keeps a HiCommand from being executed.
    /// </summary>
    public class HiCommandIssueArgs
    {
        public HiCommandIssueCodes IssueCode { get; set; }
    }
}
