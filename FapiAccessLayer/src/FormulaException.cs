using System;

namespace FapiAccessLayer
{
    /// <summary>
    /// Exception thrown when some bit conversion error occurs on formulas.
    /// </summary>
    public class FormulaException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FormulaException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public FormulaException(string message): base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormulaException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerEx">The inner exception.</param>
        public FormulaException(string message, Exception innerEx): base(message, innerEx)
        {
        }
    }
}
