/*
 * Static factory that forwards its arguments unchanged to the FapiCommandDefinition constructor;
 * the parameter order matches that constructor, so each argument lands in the property of the same
 * name.
 */
using ParStore.Contracts;
using System;
using System.Collections.Generic;

namespace ParStore.Library
{
	public static class FapiCommandDefinitionBuilder
	{
		public static FapiCommandDefinition CreateFapiCommandDefinition(int commandId, string description,
				Guid id, string name, string serviceName, string serviceVersion, int serviceId, ICollection<FapiCommandInput> commandInputs)
		{
			return new FapiCommandDefinition(commandId, description, id, name, serviceName, serviceVersion, serviceId, commandInputs);
		}
	}
}
