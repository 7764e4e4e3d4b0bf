/*
 * Names one element of a vector control by its element name, on top of a base ControlId held by
 * CompositeControlID. UpdateBase keeps the name and rebuilds the id around a different base.
 */
using System;

namespace FapiAccessLayer
{
    public sealed class NamedVectorElementID : CompositeControlID
    {
        public string Name { get; }

        public NamedVectorElementID(string name, ControlId baseControlID)
            : base(baseControlID)
        {
            if (baseControlID == null)
            {
                throw new ArgumentNullException(nameof(baseControlID));
            }

            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            Name = name;
        }

        public override CompositeControlID UpdateBase(ControlId baseID)
        {
            return new NamedVectorElementID(Name, baseID);
        }

        public override bool Equals(object obj)
        {
            var otherId = obj as NamedVectorElementID;
            // Equal only when the names match and the two bases are equal by the base id's own
            // Equals.
            return (otherId != null) &&
                   otherId.Name == Name &&
                   otherId.GetBaseControlID().Equals(GetBaseControlID());
        }

        public override int GetHashCode()
        {
            // Combines the hash computed by CompositeControlID with the element name's hash.
            return base.GetHashCode() * 397 ^ Name.GetHashCode();
        }

        public override string ToString()
        {
            // For example, base "Svc.Gain" and element "Left" print as "Svc.Gain [Left]".
            return $"{GetBaseControlID()} [{Name}]";
        }
    }
}
