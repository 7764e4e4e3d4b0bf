namespace FapiAccessLayer
{
    /// <summary>
    /// Describes the fapi parameter which has been received in a response.
    /// </summary>
    public class FapiParameter
    {
        /// <summary>
        /// Gets the descriptive ID.
        /// </summary>
        public NumericFapiParameterID NumericID { get; private set; }

        /// <summary>
        /// Gets or sets Named ID of the parameter
        /// </summary>
        public NamedFapiParameterID NamedID { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FapiParameter"/> class.
        /// </summary>
        /// <param name="numericID">The numeric ID.</param>
        /// <param name="namedID">The named ID.</param>
        public FapiParameter(NumericFapiParameterID numericID, NamedFapiParameterID namedID)
        {
            // Both ids are stored as given, without null checks. The setters are private, so the
            // pair is fixed after construction.
            NumericID = numericID;
            NamedID = namedID;
        }
    }
}
