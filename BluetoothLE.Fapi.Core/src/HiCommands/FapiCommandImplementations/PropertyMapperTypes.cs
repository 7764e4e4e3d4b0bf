using System.Collections.Generic;
using System.Reflection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Represents a map between a single data or service entity and a 
    /// set of DTO properties that'll be mapped to the entity.
    /// </summary>
    /// <typeparam name="T">The type of the Data entity that the DTO properties are used to represent</typeparam>
    internal class FapiEntityServiceDtoPropertyInfoMap<T>
    {
        /// <summary>
        /// The DTO instance that the entity values are mapped onto
        /// </summary>
        public T DtoInstance { get; set; }

        /// <summary>
        /// The FAPI Service that the map is associated with
        /// </summary>
        public FapiServiceDto FapiService { get; set; }

        /// <summary>
        /// The Map that tells us which Data instances map to 
        /// which of the properties on the Service DTO interface
        /// </summary>
        public IDictionary<FapiEntityDto, PropertyInfoInterpreterWrapper> FapiDataDtoMappings { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public FapiEntityServiceDtoPropertyInfoMap()
        {
            // Starts empty rather than null, so callers can add entries straight after
            // construction without a null check.
            FapiDataDtoMappings = new Dictionary<FapiEntityDto, PropertyInfoInterpreterWrapper>();
        }
    }

    /// <summary>
    /// Carries the target property for one entity plus the flags that say how its wire value must
    /// be converted before it is assigned. The flags are independent, so any combination may be
    /// set.
    /// </summary>
    internal class PropertyInfoInterpreterWrapper
    {
        /// <summary>
        /// The PropertyInfo for the property that an entity value needs to be mapped to
        /// </summary>
        public PropertyInfo PropertyInfo { get; set; }

        /// <summary>
        /// True if the read command wants to get the inverse value of the wire value.
        /// Indicates that we need to flip the logical value of a Boolean interpret value.
        /// For example, if IsClosed == 0, then the logical value of IsOpen is 1
        /// </summary>
        public bool ShouldNegateInterpretedValue { get; set; }

        /// <summary>
        /// Indicates if we need to Bitwise And the return value with itself
        /// </summary>
        public bool RequiresAndingWithItself { get; set; }

        /// <summary>
        /// Indicates if we need to interpret the return value as a two's complement value
        /// </summary>
        public bool RequiresTwosComplement { get; set; }
    }
}
