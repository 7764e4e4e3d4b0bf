using System;

namespace ParStore.Contracts
{
    /// <summary>
    /// A named discrete value with its integer encoding.
    /// </summary>
    public interface StepValue
    {
	    string Description { get; }
	    Guid Id { get; }
	    string Name { get; }
		int Value { get; }
    }
}
