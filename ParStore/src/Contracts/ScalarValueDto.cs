namespace ParStore.Contracts
{
    /// <summary>
    /// Contains data about a scalar value for a Client or Product input
    /// </summary>
    public class ScalarValueDto : ScalarValue
    {
        public string Format { get; }

        public string Formula { get; }

        public string InverseFormula { get; }

        /// <summary>
        /// Always null. No range is carried for scalar values.
        /// </summary>
        public long? Minimum => null;

        public long? Maximum => null;

        public string Unit { get; }
 
        /// <summary>
        /// The builder creates this only when Format is non-empty. Otherwise the input gets a null
        /// ScalarValue.
        /// </summary>
        public ScalarValueDto(string format, string formula, string inverseFormula, string unit)
        {
            Format = format;
            Formula = formula;
            InverseFormula = inverseFormula;
            Unit = unit;
        }
    }
}
