using System.Collections.Generic;
using System.Linq;

namespace FapiAccessLayer
{
    /// <summary>
    /// This class is the description of FapiCommandParameters
    /// </summary>
    public sealed class FapiCommandParameters
    {
        /// <summary>
        /// Gets the arguments.
        /// </summary>
        /// <value>The arguments.</value>
        public IReadOnlyList<BinaryArgument> Arguments { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FapiCommandParameters" /> class.
        /// </summary>
        /// <param name="arguments">The arguments.</param>
        public FapiCommandParameters(params BinaryArgument[] arguments)
            : this((IEnumerable<BinaryArgument>)arguments)
        {
        }

        public FapiCommandParameters(IEnumerable<BinaryArgument> arguments)
        {
            // ToArray copies the sequence, so later changes to the source do not alter Arguments.
            // A null sequence throws ArgumentNullException.
            Arguments = arguments.ToArray();
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }

            var parameters = obj as FapiCommandParameters;

            // Compares element by element with BinaryArgument.Equals, so order matters.
            return parameters != null && parameters.Arguments.SequenceEqual(Arguments);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // Order-sensitive hash that agrees with SequenceEqual; unchecked lets it wrap. For
            // example, one argument with hash 6 gives 17 * 31 + 6 = 533.
            return Arguments?.Aggregate(17, (hash, argument) => unchecked(hash * 31 + (argument?.GetHashCode() ?? 0))) ?? 0;
        }
    }
}
