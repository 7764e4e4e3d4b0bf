using System;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Names the FAPI service a class describes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FapiServiceDescriptionAttribute : Attribute
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
