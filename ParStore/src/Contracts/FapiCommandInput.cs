/*
 * Read-only contract for one command input: bit width, index, step values, and a scalar value that
 * is null when no format was given.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
	public interface FapiCommandInput
	{
		Guid Id { get; }
		string Description { get; }
		string Name { get; }
		uint NumberOfBits { get; }
		uint InputIndex { get; }
		ICollection<StepValue> StepValues { get; }
		CommandScalarValue ScalarValue { get; }
	}
}
