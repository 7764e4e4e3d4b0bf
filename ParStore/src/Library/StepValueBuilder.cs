/*
 * Creates a StepValueDefinition and sets all four of its fields: description, id, name and integer
 * value.
 */
using ParStore.Contracts;
using System;

namespace ParStore.Library
{
	public static class StepValueBuilder
	{
		public static StepValue CreateStepValue(string description, Guid id, string name, int value)
		{
			return new StepValueDefinition
			{
				Description = description,
				Id = id,
				Name = name,
				Value = value
			};
		}
	}
}
