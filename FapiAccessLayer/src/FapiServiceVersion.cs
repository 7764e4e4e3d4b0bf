using System;
using System.Diagnostics;
/// <summary>
/// version of fapi
/// </summary>
namespace FapiAccessLayer
{
    /// <summary>
    /// version of fapi
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class FapiServiceVersion : IEquatable<FapiServiceVersion>
    {
        private string _name;
        public readonly uint Id;
        public readonly Version Version;

        /// <summary>
        /// Defaults to id 0, version 0.0 and an empty name.
        /// </summary>
        public FapiServiceVersion() : this(0, null)
        {
        }

        public FapiServiceVersion(uint serviceId, Version version)
            : this(null, serviceId, version)
        {
        }

        public FapiServiceVersion(string name, uint id, Version version)
        {
            Id = id;
            Name = name;
            // A null version becomes 0.0, so GetHashCode and ToString never meet a null Version.
            Version = version ?? new Version("0.0");
        }

        public string Name
        {
            get { return _name; }
            // Null becomes empty, so Name is never null.
            set { _name = value ?? string.Empty; }
        }

        /// <summary>
        /// Falls back to "Id", so an unnamed version prints as, for example, "Id (3) V1.2".
        /// </summary>
        private string _printName { get {return string.IsNullOrEmpty(_name) ? "Id" : _name;} }

        public override bool Equals(object other)
        {
            if (other == null)
            {
                return false;
            }

            if (other.GetType() != typeof(FapiServiceVersion))
            {
                return false;
            }

            return Equals((FapiServiceVersion) other);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(FapiServiceVersion other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Name takes no part in equality or hashing; only id and version count.
            return Equals(other.Id, Id)
                   && Equals(other.Version, Version);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode() ^ Version.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("{0} ({1}) V{2}", _printName, Id, Version);
        }
    }
}
