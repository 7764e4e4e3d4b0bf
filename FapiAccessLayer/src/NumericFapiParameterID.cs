/*
 * Identifies a parameter by three values: a numeric service id, a parameter id and a
 * FapiParameterType. Equality, hashing and ordering all use all three fields, so ids that differ
 * only in type are distinct. AtElement builds element ids that keep this id as their base.
 */
using System;
using System.Diagnostics;

namespace FapiAccessLayer
{
    [DebuggerDisplay("{ToString(),nq}")]
    public class NumericFapiParameterID : ControlId
    {
        public uint ServiceId { get; }
        public uint ParameterId { get; }
        public FapiParameterType ParameterType { get; }

        public NumericFapiParameterID(uint serviceID, uint index, FapiParameterType type)
        {
            ServiceId = serviceID;
            ParameterId = index;
            ParameterType = type;
        }

        public override bool Equals(object obj)
        {
            var otherId = obj as NumericFapiParameterID;
            // A null argument or a non-numeric id is never equal. After that the type, the service
            // id and the parameter id must each match.
            if (ReferenceEquals(otherId, null))
            {
                return false;
            }

            if (otherId.ParameterType != this.ParameterType)
            {
                return false;
            }

            if (otherId.ServiceId != this.ServiceId)
            {
                return false;
            }

            if (otherId.ParameterId != this.ParameterId)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // For example, service 1, parameter 2 and a type whose value is 0 give 877 ^ 46 ^ 0 =
            // 835.
            return (int)ServiceId*877 ^ (int)ParameterId*23 ^ (int)ParameterType;
        }

        /// <summary>
        /// Sorts by service id, then by parameter type, then by parameter id. All three comparisons
        /// are computed before any is used. A null argument or a non-numeric ControlId makes this
        /// id sort after it.
        /// </summary>
        public override int CompareTo(ControlId obj)
        {
            var other = obj as NumericFapiParameterID;
            if (ReferenceEquals(other, null))
            {
                return 1;
            }

            int serviceIdResult = this.ServiceId.CompareTo(other.ServiceId);
            int parameterTypeResult = this.ParameterType.CompareTo(other.ParameterType);
            int parameterIdResult = this.ParameterId.CompareTo(other.ParameterId);

            if (serviceIdResult != 0)
            {
                return serviceIdResult;
            }

            if (parameterTypeResult == 0)
            {
                return parameterIdResult;
            }

            return parameterTypeResult;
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
            // Prints the type name, then the service id and the parameter id, for example
            // "<type>.1.2".
            return $"{ParameterType}.{ServiceId}.{ParameterId}";
        }
    }
}
