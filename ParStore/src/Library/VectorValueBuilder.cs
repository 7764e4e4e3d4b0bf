/*
 * Creates vector elements either as a VectorValueDto or as a VectorValueDefinition behind the
 * VectorValue contract, each from the same default value, id, label and model id.
 */
using ParStore.Contracts;
using ParStore.Library.Domain;
using System;

namespace ParStore.Library
{
    public static class VectorValueBuilder
    {
		public static VectorValueDto CreateVectorValueDto(uint defaultValue, Guid id, string label, byte modelId) 
		{
			return new VectorValueDto(defaultValue, id, label, modelId);
		}

		public static VectorValue CreateVectorValueDefinition(uint defaultValue, Guid id, string label, byte modelId)
		{
			return new VectorValueDefinition {DefaultValue = defaultValue, Id = id, Label = label, ModelId = modelId };
		}
    }
}
