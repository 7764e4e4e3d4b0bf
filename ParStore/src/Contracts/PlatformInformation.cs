/*
 * Read-only contract describing a platform: identity, version text, data path, numeric contract,
 * minor and model ids, rule set type and its services.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
    public interface PlatformInformation
    {
        Guid Id { get; }
        string PlatformVersion { get; }
        string HsmlDataPath { get; }
        uint ContractId { get; }
        uint Minor { get; }
        uint ModelId { get; }
        string RuleSetType { get; }
        ICollection<Service> Services { get; }
    }
}
