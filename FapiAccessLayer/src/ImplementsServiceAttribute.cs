using System;

namespace FapiAccessLayer
{
    /// <summary>
    /// Implements a parametric service and declares its name, version, and id.
    /// </summary>
    public class ImplementsServiceAttribute : Attribute
    {
        /// <summary>
        /// Name of the implemented version, i.e. MLT (martelato), .
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Id of the implemented version.
        /// </summary>
        public uint ID { get; set; }

        public string Version { get; set; }

        public bool IsReleased { get; set; }

        public override string ToString()
        {
            // The ", Released" suffix appears only when IsReleased is set.
            return string.Format("Name: {0}, ID: {1}, Version: {2}", Name, ID, Version)
                + (IsReleased ? ", Released" : "");
        }

        /// <summary>
        /// Create a service "payload" the Life Saver can consume to discover services implemented by drivers.
        /// </summary>
        /// <returns></returns>
        public FapiServiceVersion CreateServiceVersion()
        {
            // new Version throws when Version is null or not a version string.
            return new FapiServiceVersion(Name, ID, new Version(Version));
        }
    }
}
