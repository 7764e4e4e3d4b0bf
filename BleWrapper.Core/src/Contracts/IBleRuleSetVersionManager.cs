/*
 * Pairs a synchronous SupportsRuleSet check per Side with an asynchronous read of the rule set
 * Version. RuleSetVersionChanged carries VersionArgs, the same argument type the RF version
 * contract uses.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    public interface IBleRuleSetVersionManager
    {
        event EventHandler<VersionArgs> RuleSetVersionChanged;
        bool SupportsRuleSet(Side side);
        ValueTask<Version> GetRuleSetVersionAsync(Side side, CancellationToken cancellationToken);
    }
}
