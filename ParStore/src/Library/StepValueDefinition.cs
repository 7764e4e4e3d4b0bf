/*
 * Settable implementation of StepValue, pairing a named step with its integer value.
 */
using ParStore.Contracts;
using System;

namespace ParStore.Library
{
	public class StepValueDefinition : StepValue
	{
		public string Description { get; set; }
		public Guid Id { get; set; }
		public string Name { get; set; }
		public int Value { get; set; }
	}
}
