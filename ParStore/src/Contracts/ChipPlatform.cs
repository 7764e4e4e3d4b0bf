/*
 * Enumerates three chip platforms; by declaration order D11 is 0, D12 is 1 and F1 is 2.
 */
namespace ParStore.Contracts
{
    public enum ChipPlatform
    {
        D11, D12, F1
    }
}
