using System;

namespace ParStore.Serialization.Serialization
{
    /// <summary>
    /// Named integer value listed in an input's StepValues or a command input's Steps.
    /// </summary>
    public class Step
    {
        public Guid InputId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int Value { get; set; }
    }
}
