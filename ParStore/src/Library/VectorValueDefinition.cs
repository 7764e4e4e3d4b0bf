/*
 * Settable vector element: a labelled default value tied to a model id that fits in a byte.
 */
using ParStore.Contracts;
using System;

namespace ParStore.Library
{
    public class VectorValueDefinition : VectorValue
    {
        public uint DefaultValue { get; set; }
        public Guid Id { get; set; }
        public string Label { get; set; }
        public byte ModelId { get; set; }
    }
}
