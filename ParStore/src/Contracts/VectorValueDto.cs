using System;

namespace ParStore.Contracts
{
    /// <summary>
    /// Contains data about a vector value for a Client or Product input
    /// </summary>
    public class VectorValueDto : VectorValue
    {
        public uint DefaultValue { get; }

        public Guid Id { get; }

        public string Label { get; }

        /// <summary>
        /// ModelId is the key used to order vector elements inside inputs.
        /// </summary>
        public byte ModelId { get; }

        public VectorValueDto(uint defaultValue, Guid id, string label, byte modelId)
        {
            DefaultValue = defaultValue;
            Id = id;
            Label = label;
            ModelId = modelId;
        }

    }
}
