/*
 * Adds to the version read a synchronous per-side check for a rule set.
 */
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IRuleSetVersionExtension : IVersionExtension
    {
        bool HasRuleSet(Side side);
    }
}
