/*
 * Defines service 53, version 1.1, with four client-input scalar parameters at indices 0 to 3 and
 * widths 6, 32, 16 and 8. Parameters_1_1 gives each parameter a numeric and a named ID.
 * Communication_1_1 queues read, converted-write and raw-write steps on a shared request builder
 * and returns itself so the steps chain. SettingViewer_1_1 reads the same four parameters back
 * from a FapiRequest through read-only accessors. Each width appears both as an integer argument
 * and inside a ufix format string, so changing a width means editing every get, set, raw set and
 * accessor for that index.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    using FapiAccessLayer.ProductFapiConfiguration;

    /// <summary>
    /// Derives from the configuration class of the same name; inside this body
    /// DeviceDefinitionInternal refers to this derived class, which every chained method returns.
    /// </summary>
    public class DeviceDefinitionInternal : FapiAccessLayer.ProductFapiConfiguration.DeviceDefinitionInternal
    {
        /// <summary>
        /// The name, ID 53 and version 1.1 must agree with both ImplementsService attributes and
        /// the 53 in each numeric ID below.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("DeviceDefinitionInternal", 53, new System.Version("1.1"));
        
        /// <summary>
        /// Catalogue for version 1.1; each entry pairs the numeric triple that the request builder
        /// uses with a name under the service.
        /// </summary>
        public static class Parameters_1_1
        {
            /// <summary>
            /// Index 0, the narrowest parameter here, read and written with width 6.
            /// </summary>
            public static readonly FapiParameter CompanyCode = new FapiParameter(
                new NumericFapiParameterID(
                    53,
                    0,
                    FapiParameterType.ClientInput), 
                new NamedFapiParameterID("DeviceDefinitionInternal", "CompanyCode"));
                
            /// <summary>
            /// Index 1, width 32, the same width as the scalars of service 52.
            /// </summary>
            public static readonly FapiParameter HiTypeHigh = new FapiParameter(
                new NumericFapiParameterID(
                    53,
                    1,
                    FapiParameterType.ClientInput), 
                new NamedFapiParameterID("DeviceDefinitionInternal", "HiTypeHigh"));
                
            /// <summary>
            /// Index 2 uses width 16, not 32, so the two parameters named as halves of one value do
            /// not share a width and must not be copied from each other.
            /// </summary>
            public static readonly FapiParameter HiTypeLow = new FapiParameter(
                new NumericFapiParameterID(
                    53,
                    2,
                    FapiParameterType.ClientInput), 
                new NamedFapiParameterID("DeviceDefinitionInternal", "HiTypeLow"));
                
            /// <summary>
            /// Index 3, width 8 with ufix&lt;8,0&gt;.
            /// </summary>
            public static readonly FapiParameter UniqueBrandId = new FapiParameter(
                new NumericFapiParameterID(
                    53,
                    3,
                    FapiParameterType.ClientInput), 
                new NamedFapiParameterID("DeviceDefinitionInternal", "UniqueBrandId"));
                            
        }

        /// <summary>
        /// Registers this class as the released communication for service 53 version 1.1.
        /// </summary>
        [ImplementsService(
            Name = "DeviceDefinitionInternal", 
            ID = 53, 
            Version = "1.1", 
            IsReleased = true)]
        public class Communication_1_1 : FapiCommunication
        {
            /// <summary>
            /// Only passes the builder to FapiCommunication; every method below appends exactly one
            /// step and returns this.
            /// </summary>
            public Communication_1_1(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }
            
            /// <summary>
            /// Queues a scalar read of index 0 with width 6; the value is not returned here, since
            /// the method returns only this.
            /// </summary>
            public virtual DeviceDefinitionInternal.Communication_1_1 GetCompanyCode()
            {
                // Expects a scalar to be read from the instrument - input - source parameter.
                this.RequestBuilder.ReadScalar(
                    53,
                    0,
                    6,
                    FapiParameterType.ClientInput);

                // Chaining lets one request hold several steps, e.g.
                // GetCompanyCode().GetUniqueBrandId() queues reads of indices 0 and 3 in that
                // order.
                return this;
            }            

            /// <summary>
            /// Raw request-builder instrument object used for 'CompanyCode'
            /// </summary>
            public virtual DeviceDefinitionInternal.Communication_1_1 SetCompanyCode(System.Double companyCode)
            {
                // Writing a scalar to the instrument - input - source parameter.
                this.RequestBuilder.WriteScalar(
                    53,
                    0,
                    6,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<6,0>"),
                    companyCode);

                // The double is encoded through ufix<6,0>, matching the width 6 argument.
                return this;
            }

            /// <summary>
            /// Raw request-builder instrument object used for 'CompanyCode'
            /// </summary>
            public virtual DeviceDefinitionInternal.Communication_1_1 SetRawCompanyCode(System.UInt32 companyCode)
            {
                // Writing a scalar to the instrument - input - source parameter.
                this.RequestBuilder.WriteRawScalar(
                    53,
                    0,
                    6,
                    FapiParameterType.ClientInput,
                    companyCode);

                // The raw form sends the uint with width 6 and no format, so no conversion is
                // requested for it.
                return this;
            }
            
            /// <summary>
            /// A width-32 read of index 1.
            /// </summary>
            public virtual DeviceDefinitionInternal.Communication_1_1 GetHiTypeHigh()
            {
                // Expects a scalar to be read from the instrument - input - source parameter.
                this.RequestBuilder.ReadScalar(
                    53,
                    1,
                    32,
                    FapiParameterType.ClientInput);

                // As with the other getters, the value read goes into the request being built, not
                // into this return value.
                return this;
            }            

            /// <summary>
            /// Raw request-builder instrument object used for 'HiTypeHigh'
            /// </summary>
            public virtual DeviceDefinitionInternal.Communication_1_1 SetHiTypeHigh(System.Double hiTypeHigh)
            {
                // Writing a scalar to the instrument - input - source parameter.
                this.RequestBuilder.WriteScalar(
                    53,
                    1,
                    32,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<32,0>"),
                    hiTypeHigh);

                // Converted write for index 1 through ufix<32,0>.
                return this;
            }

            /// <summary>
            /// Raw request-builder instrument object used for 'HiTypeHigh'
            /// </summary>
            public virtual DeviceDefinitionInternal.Communication_1_1 SetRawHiTypeHigh(System.UInt32 hiTypeHigh)
            {
                // Writing a scalar to the instrument - input - source parameter.
                this.RequestBuilder.WriteRawScalar(
                    53,
                    1,
                    32,
                    FapiParameterType.ClientInput,
                    hiTypeHigh);

                // Raw write for index 1 with width 32 and no format.
                return this;
            }
            
            /// <summary>
            /// A width-16 read of index 2; copying the 32 from GetHiTypeHigh would describe a
            /// different width than the one the viewer and writers use.
            /// </summary>
            public virtual DeviceDefinitionInternal.Communication_1_1 GetHiTypeLow()
            {
                // Expects a scalar to be read from the instrument - input - source parameter.
                this.RequestBuilder.ReadScalar(
                    53,
                    2,
                    16,
                    FapiParameterType.ClientInput);

                // Returning this lets GetHiTypeHigh().GetHiTypeLow() read both parameters in one
                // chain.
                return this;
            }            

            /// <summary>
            /// Raw request-builder instrument object used for 'HiTypeLow'
            /// </summary>
            public virtual DeviceDefinitionInternal.Communication_1_1 SetHiTypeLow(System.Double hiTypeLow)
            {
                // Writing a scalar to the instrument - input - source parameter.
                this.RequestBuilder.WriteScalar(
                    53,
                    2,
                    16,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<16,0>"),
                    hiTypeLow);

                // Converted write for index 2 through ufix<16,0>.
                return this;
            }

            /// <summary>
            /// Raw request-builder instrument object used for 'HiTypeLow'
            /// </summary>
            public virtual DeviceDefinitionInternal.Communication_1_1 SetRawHiTypeLow(System.UInt32 hiTypeLow)
            {
                // Writing a scalar to the instrument - input - source parameter.
                this.RequestBuilder.WriteRawScalar(
                    53,
                    2,
                    16,
                    FapiParameterType.ClientInput,
                    hiTypeLow);

                // Raw write for index 2 with width 16.
                return this;
            }
            
            /// <summary>
            /// A width-8 read of index 3.
            /// </summary>
            public virtual DeviceDefinitionInternal.Communication_1_1 GetUniqueBrandId()
            {
                // Expects a scalar to be read from the instrument - input - source parameter.
                this.RequestBuilder.ReadScalar(
                    53,
                    3,
                    8,
                    FapiParameterType.ClientInput);

                // This getter, like the others, returns only the same instance for chaining.
                return this;
            }            

            /// <summary>
            /// Raw request-builder instrument object used for 'UniqueBrandId'
            /// </summary>
            public virtual DeviceDefinitionInternal.Communication_1_1 SetUniqueBrandId(System.Double uniqueBrandId)
            {
                // Writing a scalar to the instrument - input - source parameter.
                this.RequestBuilder.WriteScalar(
                    53,
                    3,
                    8,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    uniqueBrandId);

                // Converted write for index 3 through ufix<8,0>.
                return this;
            }

            /// <summary>
            /// Raw request-builder instrument object used for 'UniqueBrandId'
            /// </summary>
            public virtual DeviceDefinitionInternal.Communication_1_1 SetRawUniqueBrandId(System.UInt32 uniqueBrandId)
            {
                // Writing a scalar to the instrument - input - source parameter.
                this.RequestBuilder.WriteRawScalar(
                    53,
                    3,
                    8,
                    FapiParameterType.ClientInput,
                    uniqueBrandId);

                // Raw write for index 3, the last step builder here.
                return this;
            }
            
        }

        /// <summary>
        /// Marks the viewer for the same service and version as Communication_1_1.
        /// </summary>
        [ImplementsService(
            Name = "DeviceDefinitionInternal", 
            ID = 53, 
            Version = "1.1", 
            IsReleased = true)]
        public class SettingViewer_1_1 : FapiSettingViewer
        {
            /// <summary>
            /// The arguments reach the base constructor in swapped order, fapiRequest first. The
            /// accessors built here read from the fapiRequest given, with the same IDs and formats
            /// the communication class writes with.
            /// </summary>
            public SettingViewer_1_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Index 0 decoded as ufix<6,0>.
                this.CompanyCode = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(
                            53,
                            0,
                            FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // Index 1 decoded as ufix<32,0>.
                this.HiTypeHigh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(
                            53,
                            1,
                            FapiParameterType.ClientInput),
                        new NumberParameter("ufix<32,0>")));
                // Index 2 decoded as ufix<16,0>, matching its narrower writes.
                this.HiTypeLow = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(
                            53,
                            2,
                            FapiParameterType.ClientInput),
                        new NumberParameter("ufix<16,0>")));
                // Index 3 decoded as ufix<8,0>.
                this.UniqueBrandId = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(
                            53,
                            3,
                            FapiParameterType.ClientInput),
                        new NumberParameter("ufix<8,0>")));

            }
            /// <summary>
            /// Assigned only in the constructor because of the private setter, so it stays bound to
            /// one request.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CompanyCode { get; private set; }
            
            /// <summary>
            /// Private setter; fixed for the life of this viewer.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor HiTypeHigh { get; private set; }
            
            /// <summary>
            /// Private setter; fixed for the life of this viewer.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor HiTypeLow { get; private set; }
            
            /// <summary>
            /// Private setter; fixed for the life of this viewer.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UniqueBrandId { get; private set; }
            

        }
    }
}
