/*
 * Describes one FAPI service by name, id and contract version; all three are fixed at
 * construction.
 */
using System;

namespace Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure
{
    /// <summary>
    /// A FAPI service of a hearing aid: its id and contract version.
    /// </summary>
    public class FapiServiceDto
    {
        public FapiServiceDto(string name, int serviceId, Version version)
        {
            Name = name;
            ServiceId = serviceId;
            Version = version;
        }

        public string Name { get; }

        public int ServiceId { get; }

        public Version Version { get; }

        /// <summary>
        /// MajorVersion and MinorVersion fall back to 0 when Version is null, so callers can
        /// compare them without a null check.
        /// </summary>
        public int MajorVersion => Version?.Major ?? 0;

        public int MinorVersion => Version?.Minor ?? 0;

        public override string ToString()
        {
            // A null Version interpolates as an empty string, so the text ends after the id, as in
            // "Name (5) ".
            return $"{Name} ({ServiceId}) {Version}";
        }
    }
}
