/*
 * Static factory forwarding to the full ServiceDomainDefinition constructor in the same parameter
 * order; the result has a null State, because neither this builder nor that constructor takes one.
 */
using ParStore.Contracts;
using System;
using System.Collections.Generic;

namespace ParStore.Library
{
	public static class ServiceDefinitionBuilder
	{
		public static ServiceDomainDefinition CreateServiceDomainDefinition(string description, string domainExpert,
				ICollection<FapiCommand> fapiCommands, Guid id, ICollection<Input> inputs, string implementationVersion,
				string name, int serviceId, string serviceImplementer, string version, string securityLevel)
		{
		  return new ServiceDomainDefinition(description, domainExpert, fapiCommands, id, inputs, implementationVersion, name, serviceId, serviceImplementer, version, securityLevel);
		}
	}
}
