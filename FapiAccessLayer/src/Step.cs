/*
 * Pairs an integer ID with a display name, and its casts convert between a step and its int, uint
 * or name.
 */
namespace FapiAccessLayer
{
    using System;

    [System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    public class Step
    {
        public int ID { get; }
        public string Name { get; }

        public Step(int id, string name)
        {
            // A null name is rejected, so Name and the string cast never return null.
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            ID = id;
            Name = name;
        }

        /// <summary>
        /// e.g. a step with ID 1 named On prints as "On (ID 1)".
        /// </summary>
        public override string ToString() => $"{Name} (ID {ID})";

        public static explicit operator int (Step step) => step.ID;

        public static explicit operator string (Step step) => step.Name;

        public static explicit operator uint (Step step) => (uint)step.ID;

        /// <summary>
        /// A raw device value as a step; its name is the value itself.
        /// </summary>
        public static explicit operator Step (uint id) => new Step((int)id, id.ToString());
    }
}
