/*
 * Defines service 52, version 1.1, with three client-input parameters: a vector at index 2 and two
 * scalars at indices 0 and 1. Parameters_1_1 gives each parameter a numeric ID (service, index,
 * type) and a named ID. Communication_1_1 turns get and set calls into read and write steps on a
 * request builder it shares with its base class. SettingViewer_1_1 exposes the same parameters as
 * read-only accessors over an existing FapiRequest. All three classes repeat the service number,
 * indices, widths and format strings as literals, so a change to one must be made in all of them
 * and in both ImplementsService attributes.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    using FapiAccessLayer.ProductFapiConfiguration;

    /// <summary>
    /// Derives from the configuration class of the same name, so inside this body the name
    /// DeviceDefinitionAll, used as the return type of every chained method, resolves to this
    /// derived class.
    /// </summary>
    public class DeviceDefinitionAll : FapiAccessLayer.ProductFapiConfiguration.DeviceDefinitionAll
    {
        /// <summary>
        /// The name, the ID 52 and version 1.1 here must match both ImplementsService attributes
        /// and the 52 in every numeric parameter ID below, or the service and its parameters would
        /// disagree.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("DeviceDefinitionAll", 52, new System.Version("1.1"));
        
        /// <summary>
        /// Catalogue for version 1.1, with one entry per parameter, so callers can find a parameter
        /// either by its numeric triple or by the service name plus parameter name.
        /// </summary>
        public static class Parameters_1_1
        {
            /// <summary>
            /// Index 2 is the only vector parameter here, and Communication_1_1 can read and write
            /// it as a whole or element by element.
            /// </summary>
            public static readonly FapiParameter BatterySerialNumber = new FapiParameter(
                new NumericFapiParameterID(
                    52,
                    2,
                    FapiParameterType.ClientInput), 
                new NamedFapiParameterID("DeviceDefinitionAll", "BatterySerialNumber"));
                
            /// <summary>
            /// Index 0, a scalar that Communication_1_1 reads and writes with width 32.
            /// </summary>
            public static readonly FapiParameter HiSerialNumberHigh = new FapiParameter(
                new NumericFapiParameterID(
                    52,
                    0,
                    FapiParameterType.ClientInput), 
                new NamedFapiParameterID("DeviceDefinitionAll", "HiSerialNumberHigh"));
                
            /// <summary>
            /// Same layout as HiSerialNumberHigh, width 32 and ufix&lt;32,0&gt; format; only the
            /// index, 1, tells the two apart.
            /// </summary>
            public static readonly FapiParameter HiSerialNumberLow = new FapiParameter(
                new NumericFapiParameterID(
                    52,
                    1,
                    FapiParameterType.ClientInput), 
                new NamedFapiParameterID("DeviceDefinitionAll", "HiSerialNumberLow"));
                            
        }

        /// <summary>
        /// Registers this class as the released implementation of service 52 version 1.1, repeating
        /// the values held in Service.
        /// </summary>
        [ImplementsService(
            Name = "DeviceDefinitionAll", 
            ID = 52, 
            Version = "1.1", 
            IsReleased = true)]
        public class Communication_1_1 : FapiCommunication
        {
            /// <summary>
            /// Only hands the builder to FapiCommunication, which exposes it as RequestBuilder;
            /// each method below appends one step to it and returns this, so
            /// comm.GetHiSerialNumberHigh().GetHiSerialNumberLow() queues two reads in that order.
            /// </summary>
            public Communication_1_1(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }            
            
            /// <summary>
            /// Queues a read of the whole vector at index 2 with width 7; the value read is not
            /// returned here, since the method returns only this.
            /// </summary>
            public virtual DeviceDefinitionAll.Communication_1_1 GetBatterySerialNumber()
            {
                // The 25 passed here is also passed by every element read and element write of
                // this parameter, while the whole-vector writes below omit it.
                this.RequestBuilder.ReadVector(
                    52,
                    2,
                    7,
                    25,
                    FapiParameterType.ClientInput);

                return this;
            }            
            
            
            /// <summary>
            /// Reads one element chosen by vectorID; this method does no range check on vectorID,
            /// so any bound is enforced only further down in the request builder.
            /// </summary>
            public virtual DeviceDefinitionAll.Communication_1_1 GetBatterySerialNumber(uint vectorID)
            {
                // The vector is expected to be read from the instrument - input - source parameter.
                this.RequestBuilder.ReadVectorElement(
                    52,
                    2,
                    7,
                    vectorID,
                    25,
                    FapiParameterType.ClientInput);
                
                return this;
            }            
            
            
            /// <summary>
            /// Each double is encoded through the ufix&lt;7,0&gt; format, whose 7 matches the width
            /// argument; the sequence is passed on as given, with no count or null check here.
            /// </summary>
            public virtual DeviceDefinitionAll.Communication_1_1 SetBatterySerialNumber(global::System.Collections.Generic.IEnumerable <System.Double> batterySerialNumber)
            {                
                // Writing a vector to the instrument - input - source parameter.
                this.RequestBuilder.WriteVector(
                    52,
                    2,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    batterySerialNumber);
                
                return this;
            }
            
            /// <summary>
            /// Raw request-builder instrument object used for 'BatterySerialNumber'
            /// </summary>
            /// <param name="vectorID">The ID of the vector element to set.</param>
            public virtual DeviceDefinitionAll.Communication_1_1 SetBatterySerialNumber(uint vectorID, System.Double batterySerialNumber) 
            {
                // Writing a vector element to the instrument - input - source parameter.
                this.RequestBuilder.WriteVectorElement(
                    52,
                    2,
                    7,
                    vectorID,
                    25,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    batterySerialNumber);

                // Returning the instance lets element writes be chained, e.g.
                // SetBatterySerialNumber(0, 3).SetBatterySerialNumber(1, 5) queues two separate
                // element writes rather than one vector write.
                return this;
            }
            
            /// <summary>
            /// Raw request-builder instrument object used for 'BatterySerialNumber'
            /// </summary>
            public virtual DeviceDefinitionAll.Communication_1_1 SetRawBatterySerialNumber(global::System.Collections.Generic.IEnumerable<uint> batterySerialNumber)
            {                
                // Writing a vector to the instrument - input - source parameter.
                this.RequestBuilder.WriteRawVector(
                    52,
                    2,
                    7,
                    FapiParameterType.ClientInput,
                    batterySerialNumber);
                    
                // The raw whole-vector write passes the uints with no NumberParameter, so no
                // format conversion is requested; only the width 7 describes each value.
                return this;
            }
            
            
            /// <summary>
            /// Raw request-builder instrument object used for 'BatterySerialNumber'
            /// </summary>
            /// <param name="vectorID">The ID of the vector element to set.</param>
            public virtual DeviceDefinitionAll.Communication_1_1 SetRawBatterySerialNumber(uint vectorID, System.UInt32 batterySerialNumber) 
            {
                // Writing a vector element to the instrument - input - source parameter.
                this.RequestBuilder.WriteRawVectorElement(
                    52,
                    2,
                    7,
                    vectorID,
                    25,
                    FapiParameterType.ClientInput,
                    batterySerialNumber);

                // The raw element write takes the same vectorID and 25 as the converted element
                // write but, like the other raw calls, gives no format.
                return this;
            }
            
            /// <summary>
            /// A scalar read at index 0 with width 32; unlike the vector reads it has no element
            /// count.
            /// </summary>
            public virtual DeviceDefinitionAll.Communication_1_1 GetHiSerialNumberHigh()
            {
                // Expects a scalar to be read from the instrument - input - source parameter.
                this.RequestBuilder.ReadScalar(
                    52,
                    0,
                    32,
                    FapiParameterType.ClientInput);

                return this;
            }            

            /// <summary>
            /// Raw request-builder instrument object used for 'HiSerialNumberHigh'
            /// </summary>
            public virtual DeviceDefinitionAll.Communication_1_1 SetHiSerialNumberHigh(System.Double hiSerialNumberHigh)
            {
                // Writing a scalar to the instrument - input - source parameter.
                this.RequestBuilder.WriteScalar(
                    52,
                    0,
                    32,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<32,0>"),
                    hiSerialNumberHigh);

                // The double goes through ufix<32,0>, while SetRawHiSerialNumberHigh below sends a
                // uint unconverted with the same width.
                return this;
            }

            /// <summary>
            /// Raw request-builder instrument object used for 'HiSerialNumberHigh'
            /// </summary>
            public virtual DeviceDefinitionAll.Communication_1_1 SetRawHiSerialNumberHigh(System.UInt32 hiSerialNumberHigh)
            {
                // Writing a scalar to the instrument - input - source parameter.
                this.RequestBuilder.WriteRawScalar(
                    52,
                    0,
                    32,
                    FapiParameterType.ClientInput,
                    hiSerialNumberHigh);

                // The raw scalar write mirrors SetHiSerialNumberHigh without the NumberParameter
                // argument.
                return this;
            }
            
            /// <summary>
            /// Same width and type as GetHiSerialNumberHigh; reading both halves means chaining the
            /// two gets.
            /// </summary>
            public virtual DeviceDefinitionAll.Communication_1_1 GetHiSerialNumberLow()
            {
                // Expects a scalar to be read from the instrument - input - source parameter.
                this.RequestBuilder.ReadScalar(
                    52,
                    1,
                    32,
                    FapiParameterType.ClientInput);

                return this;
            }            

            /// <summary>
            /// Raw request-builder instrument object used for 'HiSerialNumberLow'
            /// </summary>
            public virtual DeviceDefinitionAll.Communication_1_1 SetHiSerialNumberLow(System.Double hiSerialNumberLow)
            {
                // Writing a scalar to the instrument - input - source parameter.
                this.RequestBuilder.WriteScalar(
                    52,
                    1,
                    32,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<32,0>"),
                    hiSerialNumberLow);

                // The converted write for index 1 uses the same ufix<32,0> format as the high
                // half.
                return this;
            }

            /// <summary>
            /// Raw request-builder instrument object used for 'HiSerialNumberLow'
            /// </summary>
            public virtual DeviceDefinitionAll.Communication_1_1 SetRawHiSerialNumberLow(System.UInt32 hiSerialNumberLow)
            {
                // Writing a scalar to the instrument - input - source parameter.
                this.RequestBuilder.WriteRawScalar(
                    52,
                    1,
                    32,
                    FapiParameterType.ClientInput,
                    hiSerialNumberLow);

                // The raw write for index 1, which leaves the uint value unconverted.
                return this;
            }
            
        }

        /// <summary>
        /// The same service attribute as Communication_1_1, here marking the viewer side of version
        /// 1.1.
        /// </summary>
        [ImplementsService(
            Name = "DeviceDefinitionAll", 
            ID = 52, 
            Version = "1.1", 
            IsReleased = true)]
        public class SettingViewer_1_1 : FapiSettingViewer
        {
            /// <summary>
            /// The base constructor receives fapiRequest first and unknownStepCallback second, the
            /// reverse of this constructor's parameter order.
            /// </summary>
            public SettingViewer_1_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // A read-only vector accessor over index 2 with the same ufix<7,0> format that
                // SetBatterySerialNumber writes with, so values read here are decoded the way the
                // converted writes encoded them.
                this.BatterySerialNumber = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(
                            52,
                            2,
                            FapiParameterType.ClientInput),
                        new NumberParameter("ufix<7,0>")));
                // Scalar accessor for index 0, matching the width-32 format of the converted
                // write.
                this.HiSerialNumberHigh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(
                            52,
                            0,
                            FapiParameterType.ClientInput),
                        new NumberParameter("ufix<32,0>")));
                // Scalar accessor for index 1, built like the one above apart from the index.
                this.HiSerialNumberLow = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(
                            52,
                            1,
                            FapiParameterType.ClientInput),
                        new NumberParameter("ufix<32,0>")));


            }
            /// <summary>
            /// The private setters are assigned only in the constructor, so each accessor stays
            /// bound to the FapiRequest given at construction.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BatterySerialNumber { get; private set; }
            
            public virtual ReadOnlyNumberParameterAccessor HiSerialNumberHigh { get; private set; }
            
            public virtual ReadOnlyNumberParameterAccessor HiSerialNumberLow { get; private set; }
            

        }
    }
}
