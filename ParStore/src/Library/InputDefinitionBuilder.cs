/*
 * Static factory that passes its eighteen arguments in the same order to the InputDefinition
 * constructor, returning a fully populated InputDefinition in one call. Adding or reordering a
 * constructor parameter must be mirrored here, or values land in the wrong properties.
 */
using ParStore.Contracts;
using System;
using System.Collections.Generic;

namespace ParStore.Library
{
	public static class InputDefinitionBuilder
	{
		public static InputDefinition CreateInputDefinition(bool allowMacroAccess, string coreCompetence, uint defaultValue,
				string description, ETemplateConfigurationTypes eTemplateConfiguration, Guid id, int inputId, string inputType,
				bool isProgramDependent, string name, byte numberOfBits, string reviewCompetence, ScalarValue scalarValue,
				string serviceName, string serviceVersion, int serviceId, ICollection<StepValue> stepValues, ICollection<VectorValue> vectorElements)
		{
			return new InputDefinition(allowMacroAccess, coreCompetence, defaultValue,
				description, eTemplateConfiguration, id, inputId, inputType,
				isProgramDependent, name, numberOfBits, reviewCompetence, scalarValue,
				serviceName, serviceVersion, serviceId, stepValues, vectorElements);
		}
	}
}
