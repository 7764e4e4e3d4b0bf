/*
 * Settable implementation of PlatformInformation. BuildNumber exists only on this class, not on
 * the interface, and the full constructor does not set it, so it stays 0 unless assigned. The
 * parameterless constructor leaves Services and the strings null.
 */
using ParStore.Contracts;
using System;
using System.Collections.Generic;

namespace ParStore.Library.Domain
{
    public class PlatformInformationDefinition : PlatformInformation
    {
        public Guid Id { get; set; }
        public string PlatformVersion { get; set; }
        public string HsmlDataPath { get; set; }
        public uint ContractId {get; set; }
        public uint Minor { get; set; }
        public uint BuildNumber {get; set; }
        public uint ModelId { get; set; }
        public string RuleSetType { get; set; }
        public ICollection<Service> Services { get; set; }

        #region Constructor
        public PlatformInformationDefinition()
        {

        }

        /// <summary>
        /// Stores the given services collection itself, so later changes to it show through
        /// Services.
        /// </summary>
        public PlatformInformationDefinition(Guid id, string platformVersion, string hsmlDataPath, uint contractId, uint minor, uint modelId, string ruleSetType, ICollection<Service> services)
        {
            Id = id;
            PlatformVersion = platformVersion;
            HsmlDataPath = hsmlDataPath;
            ContractId = contractId;
            Minor = minor;
            ModelId = modelId;
            RuleSetType = ruleSetType;
            Services = services;
        }
        #endregion Constructor
    }
}
