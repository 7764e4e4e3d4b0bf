/*
 * Immutable contract that describes one service for the FAPI side: identity, version, security
 * level, platforms, and five collections of client inputs, outputs, status outputs, product inputs
 * and commands. ContractBuilder fills it from a deserialized service, and ClientServiceInterface
 * returns CreateEmpty when a lookup finds no match.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
    /// <summary>
    /// Contract for usage by FAPI itself
    /// </summary>
    public class FapiClientServiceContract
    {
        /// <summary>
        /// Sentinel for a failed lookup: Id is int.MinValue, the strings are empty, the security
        /// level is L0, the platform list holds D11 alone, and every collection is an empty list
        /// rather than null, so callers can enumerate it without null checks.
        /// </summary>
        public static FapiClientServiceContract CreateEmpty()
        {
            return new FapiClientServiceContract(int.MinValue, string.Empty, string.Empty, SecurityLevel.L0, string.Empty, string.Empty, new List<ChipPlatform> { ChipPlatform.D11 },
                                                 new List<ClientInputDto>(), new List<ClientOutputDto>(), new List<ClientStatusOutputDto>(),
                                                 new List<ProductInputDto>(), new List<FapiCommandDto>());
        }

        /// <summary>
        /// Stores every argument by reference, with no copying or validation; the serviceVersion
        /// argument becomes the Version property.
        /// </summary>
        public FapiClientServiceContract(int id, string name, string serviceVersion, SecurityLevel securityLevel, string ruleSetType, string state, IEnumerable<ChipPlatform> platforms,
                                         IEnumerable<ClientInputDto> clientInputs, IEnumerable<ClientOutputDto> clientOutputs, IEnumerable<ClientStatusOutputDto> clientStatusOutputs,
                                         IEnumerable<ProductInputDto> productInputs, IEnumerable<FapiCommandDto> fapiCommands)
        {
            Id = id;
            Name = name;
            Version = serviceVersion;
            SecurityLevel = securityLevel;
            RuleSetType = ruleSetType;
            State = state;
            Platforms = platforms;
            ClientInputs = clientInputs;
            ClientOutputs = clientOutputs;
            ClientStatusOutputs = clientStatusOutputs;
            ProductInputs = productInputs;
            FapiCommands = fapiCommands;
        }




        public int Id { get; }

        public string Name { get; }

        public string Version { get; }

        public SecurityLevel SecurityLevel { get; }

        public string RuleSetType { get; }

        public string State { get; }

        public IEnumerable<ChipPlatform> Platforms { get; }

        public IEnumerable<ClientInputDto> ClientInputs { get; }

        public IEnumerable<ClientOutputDto> ClientOutputs { get; }

        public IEnumerable<ClientStatusOutputDto> ClientStatusOutputs { get; }

        public IEnumerable<ProductInputDto> ProductInputs { get; }

        public IEnumerable<FapiCommandDto> FapiCommands { get; }
    }
}
