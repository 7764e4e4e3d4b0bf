/*
 * Creates a PlatformInformationDefinition with a new empty Services list, so services can be added
 * at once; the hsmlProject argument becomes HsmlDataPath, and BuildNumber stays 0.
 */
using ParStore.Contracts;
using ParStore.Library.Domain;
using System;
using System.Collections.Generic;

namespace ParStore.Library
{
    public static class PlatformInformationDefinitionBuilder
    {
        public static PlatformInformationDefinition CreatePlatformInformationDefinition(Guid id, string platformVersion, string hsmlProject, uint contractId, uint minor, uint modelId, string rulesetType)
        {
            return new PlatformInformationDefinition(id, platformVersion, hsmlProject, contractId, minor, modelId, rulesetType, new List<Service>());
        }
    }
}
