/*
 * Identifies a command by a numeric service id and command id. Two instances are equal exactly
 * when both numbers match.
 */
using System.Diagnostics;

namespace FapiAccessLayer
{
    [DebuggerDisplay("{ToString(),nq}")]
    public class NumericFapiCommandID
    {
        public uint ServiceID { get; }
        public uint CommandID { get; }

        public NumericFapiCommandID(uint serviceID, uint index)
        {
            ServiceID = serviceID;
            CommandID = index;
        }

        public override bool Equals(object obj)
        {
            var o = obj as NumericFapiCommandID;
            return o != null && (o.ServiceID == ServiceID && o.CommandID == CommandID);
        }

        public override int GetHashCode()
        {
            // For example, service 2 and command 5 give 46 ^ 5 = 43.
            return (int) (ServiceID*23 ^ CommandID);
        }

        public override string ToString()
        {
            // For example, service 2 and command 5 print as "Command 2.5".
            return $"Command {ServiceID}.{CommandID}";
        }
    }
}
