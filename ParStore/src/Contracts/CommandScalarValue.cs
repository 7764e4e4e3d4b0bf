/*
 * Read-only contract for a command input's scalar formula, inverse formula and format text.
 */
namespace ParStore.Contracts
{
    public interface CommandScalarValue
    {
		string Formula { get; }
		string InverseFormula { get; }
		string Format { get; }
	}
}
