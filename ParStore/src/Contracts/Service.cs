/*
 * Mutable contract for a service: identity, versions, state, description and people as strings,
 * plus its commands and inputs. SecurityLevel here is a string, not the SecurityLevel enum.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
	public interface Service
	{
		ICollection<FapiCommand> FapiCommands { get; set; }

		Guid Id { get; set; }

		ICollection<Input> Inputs { get; set; }

		string Name { get; set; }

		int ServiceId { get; set; }

		string SecurityLevel { get; set; }
		
		string Version { get; set; }

		string ImplementationVersion { get; set; }

		string State { get; set; }

		string Description { get; set; }

		string DomainExpert { get; set; }

		string ServiceImplementer { get; set; }
	}
}
