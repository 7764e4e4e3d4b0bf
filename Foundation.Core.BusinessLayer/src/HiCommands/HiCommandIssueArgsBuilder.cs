/*
 * Fluent builder for issue args: without WithIssueCode the code stays Unknown, and each Build
 * returns a new args object.
 */
namespace Foundation.Core.BusinessLayer.HiCommands
{
    public class HiCommandIssueArgsBuilder
    {
        private HiCommandIssueCodes _issueCode = HiCommandIssueCodes.Unknown;

        public HiCommandIssueArgsBuilder WithIssueCode(HiCommandIssueCodes issueCode)
        {
            _issueCode = issueCode;
            return this;
        }

        public HiCommandIssueArgs Build() => new HiCommandIssueArgs { IssueCode = _issueCode };
    }
}
