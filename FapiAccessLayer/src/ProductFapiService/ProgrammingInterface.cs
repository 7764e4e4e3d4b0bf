namespace FapiAccessLayer.ProductFapiService
{
    public class ProgrammingInterface : FapiAccessLayer.ProductFapiConfiguration.ProgrammingInterface
    {
        public ProgrammingInterface()
        {
        }

        /// <summary>
        /// Service version and ID of the service
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("ProgrammingInterface", 25, new System.Version("2.1"));

        /// <summary>
        /// The parameters defined in the service version '2.1'
        /// </summary>
        public static class Parameters_2_1
        {
            
            public static readonly FapiParameter DongleSerialNumber;
            
            public static readonly FapiParameter DongleTimestamp;
            
            public static readonly FapiParameter ProductInputHashCode;
            
            public static readonly FapiParameter ProgrammingTimestamp;
            
            public static readonly FapiParameter SecurityPin;
            
            static Parameters_2_1()
            {
                // Each parameter is registered twice, once by numeric ID (service 25, index,
                // ClientInput) and once by name. The service number 25 and the name
                // "ProgrammingInterface" must stay in step with Service and with both
                // ImplementsService attributes.
                DongleSerialNumber = new FapiParameter(new NumericFapiParameterID(25, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("ProgrammingInterface", "DongleSerialNumber"));
                DongleTimestamp = new FapiParameter(new NumericFapiParameterID(25, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("ProgrammingInterface", "DongleTimestamp"));
                ProductInputHashCode = new FapiParameter(new NumericFapiParameterID(25, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("ProgrammingInterface", "ProductInputHashCode"));
                // The numeric IDs here are not in declaration order. ProgrammingTimestamp is index
                // 0 and SecurityPin is index 1, while the dongle values and the hash code take
                // indexes 2 to 4. The pairing between name and index must match the Communication
                // and SettingViewer classes below, which repeat these numbers as literals instead
                // of reusing these fields.
                ProgrammingTimestamp = new FapiParameter(new NumericFapiParameterID(25, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("ProgrammingInterface", "ProgrammingTimestamp"));
                SecurityPin = new FapiParameter(new NumericFapiParameterID(25, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("ProgrammingInterface", "SecurityPin"));
            }
        }

        /// <summary>
        /// Service implementation of the service version '2.1'
        /// </summary>
        [ImplementsService(Name = "ProgrammingInterface", ID = 25, Version = "2.1", IsReleased = true)]
        public class Communication_2_1 : FapiCommunication
        {
            public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder) : 
                    base(fapiRequestBuilder)
            {
            }
            
            /// <summary>
            /// Gets the parameter DongleSerialNumber for reading.
            /// </summary>
            public virtual Communication_2_1 GetDongleSerialNumber()
            {
                // Read and write calls only add a step to the shared RequestBuilder; nothing is
                // sent here. Returning this lets calls be chained so that several reads and writes
                // go into one request.
                RequestBuilder.ReadScalar(25, 2, 32, FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Sets the parameter DongleSerialNumber for writing.
            /// </summary>
            public virtual Communication_2_1 SetDongleSerialNumber(double dongleSerialNumber)
            {
                // The double is converted through the ufix<32,0> format: unsigned, 32 bits, no
                // fractional bits. Only whole numbers from 0 to 4294967295 fit that format. How
                // out-of-range or fractional values are handled is left to NumberParameter and the
                // request builder.
                RequestBuilder.WriteScalar(25, 2, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), dongleSerialNumber);
                return this;
            }

            /// <inheritdoc cref="SetDongleSerialNumber"/>
            /// The parameter uses a scaling which is different to the scaling
            /// used in the product frontend. You can send your data
            /// to the parameter using the function SetDongleSerialNumber
            /// and the parameter takes care about the scaling. Use the function
            /// SetRawDongleSerialNumber to bypass the scaling mechanism and send
            /// the data directly to the parameter interface.
            public virtual Communication_2_1 SetRawDongleSerialNumber(uint dongleSerialNumber)
            {
                // The raw variant skips the NumberParameter conversion and hands the uint straight
                // to the builder. The index (2) and the width (32) must still match the scaled
                // setter.
                RequestBuilder.WriteRawScalar(25, 2, 32, FapiParameterType.ClientInput, dongleSerialNumber);
                return this;
            }
            
            /// <summary>
            /// Gets the parameter DongleTimestamp for reading.
            /// </summary>
            public virtual Communication_2_1 GetDongleTimestamp()
            {
                RequestBuilder.ReadScalar(25, 3, 32, FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Sets the parameter DongleTimestamp for writing.
            /// </summary>
            public virtual Communication_2_1 SetDongleTimestamp(double dongleTimestamp)
            {
                RequestBuilder.WriteScalar(25, 3, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), dongleTimestamp);
                return this;
            }

            /// <inheritdoc cref="SetDongleTimestamp"/>
            /// The parameter uses a scaling which is different to the scaling
            /// used in the product frontend. You can send your data
            /// to the parameter using the function SetDongleTimestamp
            /// and the parameter takes care about the scaling. Use the function
            /// SetRawDongleTimestamp to bypass the scaling mechanism and send
            /// the data directly to the parameter interface.
            public virtual Communication_2_1 SetRawDongleTimestamp(uint dongleTimestamp)
            {
                RequestBuilder.WriteRawScalar(25, 3, 32, FapiParameterType.ClientInput, dongleTimestamp);
                return this;
            }
            
            /// <summary>
            /// Gets the parameter ProductInputHashCode for reading.
            /// </summary>
            public virtual Communication_2_1 GetProductInputHashCode()
            {
                RequestBuilder.ReadScalar(25, 4, 32, FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Sets the parameter ProductInputHashCode for writing.
            /// </summary>
            public virtual Communication_2_1 SetProductInputHashCode(double productInputHashCode)
            {
                // ProductInputHashCode is stored as an unsigned 32-bit integer. A negative hash
                // value must be mapped into 0 to 4294967295 before calling this scaled setter.
                RequestBuilder.WriteScalar(25, 4, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), productInputHashCode);
                return this;
            }

            /// <inheritdoc cref="SetProductInputHashCode"/>
            /// The parameter uses a scaling which is different to the scaling
            /// used in the product frontend. You can send your data
            /// to the parameter using the function SetProductInputHashCode
            /// and the parameter takes care about the scaling. Use the function
            /// SetRawProductInputHashCode to bypass the scaling mechanism and send
            /// the data directly to the parameter interface.
            public virtual Communication_2_1 SetRawProductInputHashCode(uint productInputHashCode)
            {
                RequestBuilder.WriteRawScalar(25, 4, 32, FapiParameterType.ClientInput, productInputHashCode);
                return this;
            }
            
            /// <summary>
            /// Gets the parameter ProgrammingTimestamp for reading.
            /// </summary>
            public virtual Communication_2_1 GetProgrammingTimestamp()
            {
                RequestBuilder.ReadScalar(25, 0, 32, FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Sets the parameter ProgrammingTimestamp for writing.
            /// </summary>
            public virtual Communication_2_1 SetProgrammingTimestamp(double programmingTimestamp)
            {
                // ProgrammingTimestamp uses index 0, which is not the same index as
                // DongleTimestamp (3). Mixing the two up would overwrite the other timestamp.
                RequestBuilder.WriteScalar(25, 0, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), programmingTimestamp);
                return this;
            }

            /// <inheritdoc cref="SetProgrammingTimestamp"/>
            /// The parameter uses a scaling which is different to the scaling
            /// used in the product frontend. You can send your data
            /// to the parameter using the function SetProgrammingTimestamp
            /// and the parameter takes care about the scaling. Use the function
            /// SetRawProgrammingTimestamp to bypass the scaling mechanism and send
            /// the data directly to the parameter interface.
            public virtual Communication_2_1 SetRawProgrammingTimestamp(uint programmingTimestamp)
            {
                RequestBuilder.WriteRawScalar(25, 0, 32, FapiParameterType.ClientInput, programmingTimestamp);
                return this;
            }
            
            /// <summary>
            /// Gets the parameter SecurityPin for reading.
            /// </summary>
            public virtual Communication_2_1 GetSecurityPin()
            {
                // SecurityPin is the only parameter in this service that is 24 bits wide; every
                // other parameter is 32. The width passed here has to match the ufix<24,0> format
                // used by the setters and by the setting viewer, or the request reads a different
                // bit range than the one written.
                RequestBuilder.ReadScalar(25, 1, 24, FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Sets the parameter SecurityPin for writing.
            /// </summary>
            public virtual Communication_2_1 SetSecurityPin(double securityPin)
            {
                // For SecurityPin the format is ufix<24,0>, so the representable range is 0 to
                // 16777215. A uint given to SetRawSecurityPin can hold larger values than 24 bits.
                RequestBuilder.WriteScalar(25, 1, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), securityPin);
                return this;
            }

            /// <inheritdoc cref="SetSecurityPin"/>
            /// The parameter uses a scaling which is different to the scaling
            /// used in the product frontend. You can send your data
            /// to the parameter using the function SetSecurityPin
            /// and the parameter takes care about the scaling. Use the function
            /// SetRawSecurityPin to bypass the scaling mechanism and send
            /// the data directly to the parameter interface.
            public virtual Communication_2_1 SetRawSecurityPin(uint securityPin)
            {
                // The width 24 must match GetSecurityPin and SetSecurityPin. The uint is passed
                // without the 24-bit format object.
                RequestBuilder.WriteRawScalar(25, 1, 24, FapiParameterType.ClientInput, securityPin);
                return this;
            }
        }
        
        /// <summary>
        /// Setting viewer implementation of the service version '2.1'
        /// </summary>
        [ImplementsService(Name = "ProgrammingInterface", ID = 25, Version = "2.1", IsReleased = true)]
        public class SettingViewer_2_1 : FapiSettingViewer
        {
            /// <summary>
            /// The parameter order here is the reverse of the base constructor's order. The
            /// callback and the request are swapped when they are forwarded.
            /// </summary>
            public SettingViewer_2_1(DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : 
                    base(fapiRequest, unknownStepCallback)
            {
                // Each accessor pairs the numeric ID with the same fixed-point format the setters
                // write. A changed ID or format here would decode the response differently from
                // how the value was written. The accessors are read-only and are bound to the
                // single fapiRequest passed in.
                DongleSerialNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                DongleTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 3, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                ProductInputHashCode = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 4, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                ProgrammingTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 0, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                SecurityPin = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
            }

            /// <summary>
            /// Value accessor of the parameter DongleSerialNumber
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DongleSerialNumber
            {
                get;
            }

            /// <summary>
            /// Value accessor of the parameter DongleTimestamp
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DongleTimestamp
            {
                get;
            }

            /// <summary>
            /// Value accessor of the parameter ProductInputHashCode
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ProductInputHashCode
            {
                get;
            }

            /// <summary>
            /// Value accessor of the parameter ProgrammingTimestamp
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ProgrammingTimestamp
            {
                get;
            }

            /// <summary>
            /// Value accessor of the parameter SecurityPin
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SecurityPin
            {
                get;
            }
        }
    }
}
