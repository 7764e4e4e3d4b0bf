/// <summary>
/// Implements the FAPI Access Layer
/// </summary>
namespace FapiAccessLayer
{
    /// <summary>
    /// Binary argument type for FAPI commands
    /// </summary>
    public class BinaryArgument
    {
        /// <summary>
        /// Gets the binary value.
        /// </summary>
        /// <value>The binary value.</value>
        public uint BinaryValue { get; private set; }

        /// <summary>
        /// Gets the bit count.
        /// </summary>
        /// <value>The bit count.</value>
        public uint NumberOfBits { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BinaryArgument" /> class.
        /// </summary>
        /// <param name="value">The binary value.</param>
        /// <param name="bitCount">The bit count.</param>
        public BinaryArgument(uint value, uint bitCount)
        {
            // Both values are stored as given. Nothing ties BinaryValue to NumberOfBits, so a
            // value wider than the bit count is kept unchanged.
            BinaryValue = value;
            NumberOfBits = bitCount;
        }

        /// <summary>
        /// Determines whether the specified <see cref="Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            var other = obj as BinaryArgument;

            // Equal only to another BinaryArgument with the same value and bit count. Null or any
            // other type gives false.
            return other != null &&
                   other.BinaryValue == BinaryValue &&
                   other.NumberOfBits == NumberOfBits;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // XOR gives equal arguments equal hashes, but different arguments can collide. For
            // example, value 5 with 3 bits and value 6 with 0 bits both hash to 6.
            return (int)(BinaryValue ^ NumberOfBits);
        }
    }
}
