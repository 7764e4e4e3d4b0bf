using System;

namespace ParStore.Contracts
{
    /// <summary>
    /// Contains data about a step values for a Client or Product input
    /// </summary>
    public class StepValueDto : StepValue
    {
        public Guid Id { get; }

        public string Description { get; }

        public string Name { get; }

        public int Value { get; }

        /// <summary>
        /// Value is a signed int, unlike the uint default values on inputs.
        /// </summary>
        public StepValueDto(Guid id, string description, string name, int value)
        {
            Id = id;
            Description = description;
            Name = name;
            Value = value;
        }
    }
}
