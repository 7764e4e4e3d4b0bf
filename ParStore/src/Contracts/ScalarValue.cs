/*
 * Read-only contract for an input's scalar conversion; Minimum and Maximum are nullable.
 */
namespace ParStore.Contracts
{
    public interface ScalarValue
    {
	    long? Minimum { get; }
	    long? Maximum { get; }
	    string Formula { get; }
	    string InverseFormula { get; }
	    string Format { get; }
	    string Unit { get; }
    }
}
