/*
 * Identifies a parameter by its service name and parameter name, as a ControlId that compares,
 * hashes and prints by those two strings. AtElement wraps this id as the base of an element id,
 * either by element name or by element index.
 */
using System;
using System.Diagnostics;

namespace FapiAccessLayer
{
    [DebuggerDisplay("{ToString(),nq}")]
    public class NamedFapiParameterID : ControlId
    {
        public string ServiceName { get; }
        public string ParameterName { get; }

        /// <summary>
        /// Both names are required, so the Equals, GetHashCode and CompareTo methods below never
        /// see a null string.
        /// </summary>
        public NamedFapiParameterID(string serviceName, string name)
        {
            if (serviceName == null)
            {
                throw new ArgumentNullException(nameof(serviceName));
            }

            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            ServiceName = serviceName;
            ParameterName = name;
        }

        public override bool Equals(object obj)
        {
            // The `as` cast makes any other type, and null, unequal; the string `==` compares
            // ordinally.
            var otherId = obj as NamedFapiParameterID;
            return (otherId != null) &&
                otherId.ServiceName == ServiceName &&
                otherId.ParameterName == ParameterName;
        }

        public override int GetHashCode()
        {
            // Each name hash is multiplied before the XOR, so swapping service and parameter names
            // usually changes the hash.
            return ServiceName.GetHashCode() * 877 ^ ParameterName.GetHashCode() * 23;
        }

        /// <summary>
        /// Orders by service name first, and breaks ties with the parameter name. Both use
        /// current-culture comparison, while Equals uses ordinal. Any other ControlId, or null,
        /// makes this id sort after it.
        /// </summary>
        public override int CompareTo(ControlId obj)
        {
            var other = obj as NamedFapiParameterID;
            if (other == null)
            {
                return 1;
            }

            int result = StringComparer.CurrentCulture.Compare(ServiceName, other.ServiceName);
            if (result == 0)
            {
                return StringComparer.CurrentCulture.Compare(ParameterName, other.ParameterName);
            }

            return result;
        }

        public NamedVectorElementID AtElement(string elementName)
        {
            return new NamedVectorElementID(elementName, this);
        }

        public VectorElementID AtElement(int elementIndex)
        {
            return new VectorElementID(elementIndex, this);
        }

        public override string ToString()
        {
            // For example, service "Svc" and parameter "Gain" print as "Svc.Gain".
            return ServiceName + "." + ParameterName;
        }
    }
}
