/*
 * Two security levels; L0 is declared first, so it is the default value.
 */
namespace ParStore.Contracts
{
    public enum SecurityLevel
    {
        L0,
        L1
    }
}
