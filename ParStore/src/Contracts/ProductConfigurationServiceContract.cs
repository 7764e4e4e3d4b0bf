/*
 * Immutable contract that describes one service for ETemplate: identity, version, security level,
 * platforms, product inputs and client inputs, without the outputs and commands that the FAPI
 * contract carries. ContractBuilder creates one per deserialized service.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
    /// <summary>
    /// Contract for usage by ETemplate
    /// </summary>
    public class ProductConfigurationServiceContract
    {
        /// <summary>
        /// Builds a placeholder that keeps the caller's name, version, rule set, state and
        /// platforms, but sets Id to -1, the security level to L0 and both input lists to empty
        /// lists.
        /// </summary>
        public static ProductConfigurationServiceContract CreateEmpty(string name, string version, string ruleSetType, string state, IEnumerable<ChipPlatform> platforms)
        {
            return new ProductConfigurationServiceContract(-1, name, version, SecurityLevel.L0, ruleSetType, state, platforms, new List<ProductInputDto>(), new List<ClientInputDto>());
        }

        /// <summary>
        /// Arguments are stored as given, with no copying or null checks.
        /// </summary>
        public ProductConfigurationServiceContract(int id, string name, string version, SecurityLevel securityLevel, string ruleSetType, string state, IEnumerable<ChipPlatform> platforms,
                                                   IEnumerable<ProductInputDto> productInputs, IEnumerable<ClientInputDto> clientInputs)
        {
            Id = id;
            Name = name;
            Version = version;
            SecurityLevel = securityLevel;
            RuleSetType = ruleSetType;
            State = state;
            Platforms = platforms;
            ProductInputs = productInputs;
            ClientInputs = clientInputs;
        }

        public int Id { get; }

        public string Name { get; }

        public string Version { get; }

        public SecurityLevel SecurityLevel { get; }

        public string RuleSetType { get; }

        public string State { get; }

        public IEnumerable<ChipPlatform> Platforms { get; }

        public IEnumerable<ProductInputDto> ProductInputs { get; }

        public IEnumerable<ClientInputDto> ClientInputs { get; }
    }
}
