/*
 * Read-only contract for one command: its integer and Guid identities, description, the name,
 * version and id of its owning service, and its inputs.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
	public interface FapiCommand
	{
		int CommandId { get; }
		ICollection<FapiCommandInput> CommandInputs { get; }
		string Description { get; }
		Guid Id { get; }
		string Name { get; }
		string ServiceName { get; }
		string ServiceVersion { get; }
		int ServiceId { get; }
	}
}
