namespace ParStore.Contracts
{
    /// <summary>
    /// Contains data about calculations/formats for FAPI Command inputs
    /// </summary>
    public class CommandScalarValueDto
    {
        public string Format { get; }

        public string Formula { get; }

        public string InverseFormula { get; }

        /// <summary>
        /// Holds the same three strings as ScalarValueDto, but has no unit.
        /// </summary>
        public CommandScalarValueDto(string format, string formula, string inverseFormula)
        {
            Format = format;
            Formula = formula;
            InverseFormula = inverseFormula;
        }

    }
}
