using System;

namespace Foundation.Core.BusinessLayer.AnswerParser
{
    /// <summary>
    /// Thrown when an answer read from a hearing aid cannot be parsed.
    /// </summary>
    public class AnswerParserException : Exception
    {
        public AnswerParserException(string message)
            : base(message)
        {
        }

        public AnswerParserException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
