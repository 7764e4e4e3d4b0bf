/*
 * Static factory forwarding to the FapiCommandInputDefinition constructor; it takes numberOfBits
 * as a ushort, which widens to the stored uint, so widths above 65535 cannot be passed here.
 */
using ParStore.Contracts;
using System;
using System.Collections.Generic;

namespace ParStore.Library
{
    public static class FapiCommandInputDefinitionBuilder
    {
		public static FapiCommandInputDefinition CreateFapiCommandInputDefinition(Guid id, string description, string name, 
			uint inputIndex, ushort numberOfBits, ICollection<StepValue> stepValues, CommandScalarValue scalarValue)
		{
			return new FapiCommandInputDefinition(id, description, name, inputIndex, numberOfBits, stepValues, scalarValue);
		}
    }
}
