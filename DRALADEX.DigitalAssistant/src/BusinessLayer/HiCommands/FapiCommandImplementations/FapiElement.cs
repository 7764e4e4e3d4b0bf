using System;
using System.Reflection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Data class for FAPI data describing the keyword, the
    /// respective type and index id. It includes a Dto property.
    /// </summary>
    internal class FapiElement
    {
        /// <summary>
        /// Static and additive variants of the same access kind map to one request mode in
        /// ToFapiWorkMode, so this value picks both the access mode and whether the entry is static
        /// or additive.
        /// </summary>
        public FapiEntityType FapiEntityType { get; set; }
        public string FapiKey { get; set; }
        public string PropertyName { get; set; }
    }

    /// <summary>
    /// Data class to serve mapping between FapiDataIdDto and
    /// Dto properties.
    /// Since each FapiDataId references multiple Fapi data
    /// objects (elements you can find under the same ID by
    /// using different indexes), a dictionary in necessary.
    /// </summary>
    /// <typeparam name="T">Dto type</typeparam>
    internal class FapiEntityServiceDtoPropertyInfoMap<T>
    {
        public T DtoInstance { get; set; }
        public FapiServiceDto FapiService { get; set; }

        /// <summary>
        /// Keyed by FapiEntityDto, so each entity can be bound to only one Dto property; adding the
        /// same entity twice throws.
        /// </summary>
        public System.Collections.Generic.IDictionary<FapiEntityDto, PropertyInfoInterpreterWrapper> FapiDataDtoMappings { get; set; }

        public FapiEntityServiceDtoPropertyInfoMap()
        {
            FapiDataDtoMappings = new System.Collections.Generic.Dictionary<FapiEntityDto, PropertyInfoInterpreterWrapper>();
        }
    }

    internal class PropertyInfoInterpreterWrapper
    {
        public PropertyInfo PropertyInfo { get; set; }
        /// <summary>
        /// These flags are only carried here; how and in what order they are applied to the raw
        /// value is up to the code reading this wrapper.
        /// </summary>
        public bool ShouldNegateInterpretedValue { get; set; }
        public bool RequiresTwosComplement { get; set; }
        public bool RequiresAndingWithItself { get; set; }
    }

    /// <summary>
    /// FapiEntityType does not convert to Mode for Read access
    /// </summary>
    internal static class ModeExtension
    {
        /// <summary>
        /// Converts IDA.Foundation mode values to FAPI framework mode values.
        /// </summary>
        /// <param name="fapiEntityType">IDA.Foundation mode value</param>
        /// <returns>FAPI framework mode value</returns>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static FapiRequestMode ToFapiWorkMode(this FapiEntityType fapiEntityType)
        {
            // Any value outside the three static/additive pairs, including a new enum member,
            // throws rather than falling back to a default mode.
            switch (fapiEntityType)
            {
                case FapiEntityType.LiStatic:
                case FapiEntityType.LiAdditive:
                    return FapiRequestMode.LiAccess;
                case FapiEntityType.FiStatic:
                case FapiEntityType.FiAdditive:
                    return FapiRequestMode.FiAccess;
                case FapiEntityType.ErrStatic:
                case FapiEntityType.ErrAdditive:
                    return FapiRequestMode.ErrAccess;
                default:
                    throw new System.ArgumentOutOfRangeException("fapiEntityType", fapiEntityType, null);
            }
        }
    }
}
