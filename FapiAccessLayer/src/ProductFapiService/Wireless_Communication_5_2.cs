namespace FapiAccessLayer.ProductFapiService
{    
    using System.Collections.Generic;
	public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
	{
        /// <summary>
        /// Wireless Service version 5.2
        /// </summary>
        [ImplementsService(Name = "Wireless", ID = 38, Version = "5.2", IsReleased = false)]
        public partial class Communication_5_2 : FapiCommunication
        {
			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="fapiRequestBuilder">A FapiRequestBuilder</param>
			public Communication_5_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) {}
					
			
    		
						
			
						
			
					
					
			
				/// <summary>
				/// Reading the value of AcceptableBerMaster
				/// </summary>
				public virtual Communication_5_2 GetAcceptableBerMaster()
				{
					// Get methods only queue a read on RequestBuilder and return this so calls can
					// be chained. The value read is not returned from here.
					RequestBuilder.ReadScalar(
						38, 
						22,
						24,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of AcceptableBerMaster
				/// </summary>
				/// <param name="acceptableBerMaster">The value to set</param>
				public virtual Communication_5_2 SetAcceptableBerMaster(double acceptableBerMaster)
				{
					// In ufix<24,23>, 23 of the 24 bits are fractional, so the range is 0 up to
					// just under 2, in steps of 2^-23. For example, 0.5 becomes a raw value of
					// 4194304.
					RequestBuilder.WriteScalar(
                        38,
                        22,
						24,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<24,23>"),
						acceptableBerMaster
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of AcceptableBerMaster
				/// </summary>
				/// <param name="acceptableBerMaster">The value to set</param>
				public virtual Communication_5_2 SetRawAcceptableBerMaster(uint acceptableBerMaster)
				{
                    // The raw variant writes the 24-bit field as given, with no fixed-point
                    // conversion. The caller must supply the already encoded value.
                    RequestBuilder.WriteRawScalar(
                        38,
                        22,
						24,
						FapiParameterType.ProductInput,
						acceptableBerMaster
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of AcceptableBerSlave
				/// </summary>
				public virtual Communication_5_2 GetAcceptableBerSlave()
				{
					// The slave limit uses the same 24-bit ufix<24,23> layout as the master, but
					// at index 14 instead of 22.
					RequestBuilder.ReadScalar(
						38, 
						14,
						24,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of AcceptableBerSlave
				/// </summary>
				/// <param name="acceptableBerSlave">The value to set</param>
				public virtual Communication_5_2 SetAcceptableBerSlave(double acceptableBerSlave)
				{
					RequestBuilder.WriteScalar(
                        38,
                        14,
						24,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<24,23>"),
						acceptableBerSlave
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of AcceptableBerSlave
				/// </summary>
				/// <param name="acceptableBerSlave">The value to set</param>
				public virtual Communication_5_2 SetRawAcceptableBerSlave(uint acceptableBerSlave)
				{
                    RequestBuilder.WriteRawScalar(
                        38,
                        14,
						24,
						FapiParameterType.ProductInput,
						acceptableBerSlave
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of DynamicAdvertisingEnable
				/// </summary>
				public virtual Communication_5_2 GetDynamicAdvertisingEnable()
				{
					RequestBuilder.ReadScalar(
						38, 
						32,
						1,
						FapiParameterType.ClientInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of DynamicAdvertisingEnable
				/// </summary>
				/// <param name="dynamicAdvertisingEnable">The value to set</param>
				public virtual Communication_5_2 SetDynamicAdvertisingEnable(FapiAccessLayer.ProductFapiConfiguration.Wireless.OnOffStep dynamicAdvertisingEnable)
				{
					// A 1-bit field that takes the step object directly, with no NumberParameter
					// conversion.
					RequestBuilder.WriteScalar(
                        38,
                        32,
						1,
						FapiParameterType.ClientInput,
                        dynamicAdvertisingEnable
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of e2eLightModeAvailable
				/// </summary>
				public virtual Communication_5_2 Gete2eLightModeAvailable()
				{
					RequestBuilder.ReadScalar(
						38, 
						33,
						1,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of e2eLightModeAvailable
				/// </summary>
				/// <param name="e2eLightModeAvailable">The value to set</param>
				public virtual Communication_5_2 Sete2eLightModeAvailable(FapiAccessLayer.ProductFapiConfiguration.Wireless.YesNoStep e2eLightModeAvailable)
				{
					RequestBuilder.WriteScalar(
                        38,
                        33,
						1,
						FapiParameterType.ProductInput,
                        e2eLightModeAvailable
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of e2eLightModeEnable
				/// </summary>
                /// <param name="program">Program at which the parameter should be stored in or read from the database. Only if the parameter differ from this program.</param>
				public virtual Communication_5_2 Gete2eLightModeEnable(int program)
				{
					// This parameter is stored per program, so the program argument selects which
					// program's copy is read or written.
					RequestBuilder.ReadScalar(
						38, 
						19,
						1,
						FapiParameterType.ClientInput, program);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of e2eLightModeEnable
				/// </summary>
				/// <param name="e2eLightModeEnable">The value to set</param>
				/// <param name="program">Program at which the parameter should be stored in or read from the database. Only if the parameter differ from this program.</param>
				public virtual Communication_5_2 Sete2eLightModeEnable(FapiAccessLayer.ProductFapiConfiguration.Wireless.OnOffLowercaseStep e2eLightModeEnable, int program)
				{
					RequestBuilder.WriteScalar(
                        38,
                        19,
						1,
						FapiParameterType.ClientInput, program,
                        e2eLightModeEnable
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of e2eLightModeIsActive
				/// </summary>
                /// <param name="program">Program at which the parameter should be stored in or read from the database. Only if the parameter differ from this program.</param>
				public virtual Communication_5_2 Gete2eLightModeIsActive(int program)
				{
					// This is read-only (ClientOutput), so there is no setter. Its index 9 does
					// not clash with RfDeviceNameString, because the type differs.
					RequestBuilder.ReadScalar(
						38, 
						9,
						1,
						FapiParameterType.ClientOutput, program);
					return this;
				}
				
			
			
						
			
				/// <summary>
				/// Reading the value of FelixWirelessFrTrimOffset
				/// </summary>
				public virtual Communication_5_2 GetFelixWirelessFrTrimOffset()
				{
					RequestBuilder.ReadScalar(
						38, 
						16,
						6,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of FelixWirelessFrTrimOffset
				/// </summary>
				/// <param name="felixWirelessFrTrimOffset">The value to set</param>
				public virtual Communication_5_2 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
				{
					// fix<6,0> is a signed 6-bit integer, so offsets from -32 to 31 can be
					// expressed.
					RequestBuilder.WriteScalar(
                        38,
                        16,
						6,
						FapiParameterType.ProductInput,
                        new NumberParameter("fix<6,0>"),
						felixWirelessFrTrimOffset
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of FelixWirelessFrTrimOffset
				/// </summary>
				/// <param name="felixWirelessFrTrimOffset">The value to set</param>
				public virtual Communication_5_2 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
				{
                    // The raw value is the 6-bit two's-complement pattern. For example, -1 is
                    // written as 63.
                    RequestBuilder.WriteRawScalar(
                        38,
                        16,
						6,
						FapiParameterType.ProductInput,
						felixWirelessFrTrimOffset
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of IsRfAvailable
				/// </summary>
				public virtual Communication_5_2 GetIsRfAvailable()
				{
					RequestBuilder.ReadScalar(
						38, 
						1,
						1,
						FapiParameterType.ClientOutput);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of IsWlsTrimmed
				/// </summary>
				public virtual Communication_5_2 GetIsWlsTrimmed()
				{
					RequestBuilder.ReadScalar(
						38, 
						15,
						1,
						FapiParameterType.ClientInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of IsWlsTrimmed
				/// </summary>
				/// <param name="isWlsTrimmed">The value to set</param>
				public virtual Communication_5_2 SetIsWlsTrimmed(FapiAccessLayer.ProductFapiConfiguration.Wireless.YesNoStep isWlsTrimmed)
				{
					RequestBuilder.WriteScalar(
                        38,
                        15,
						1,
						FapiParameterType.ClientInput,
                        isWlsTrimmed
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of MiWlsReceiverFilterCoeff
				/// </summary>
				public virtual Communication_5_2 GetMiWlsReceiverFilterCoeff()
				{
					// Reads the whole vector: 32 elements of 8 bits each.
					RequestBuilder.ReadVector(
						38, 
						21,
						8,
						32,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
				
				/// <summary>
				/// Reading the value of MiWlsReceiverFilterCoeff
				/// </summary>
				/// <param name="vectorID">Vector ID</param>
				public virtual Communication_5_2 GetMiWlsReceiverFilterCoeff(uint vectorID)
				{
					// Reads a single element. vectorID selects the element, and 32 is passed as
					// the vector length.
					RequestBuilder.ReadVectorElement(
						38, 
						21,
						8,
						vectorID, 32,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
					
					
				/// <summary>
				/// Setting the value of MiWlsReceiverFilterCoeff
				/// </summary>
				/// <param name="miWlsReceiverFilterCoeff">The value to set</param>
                public virtual Communication_5_2 SetMiWlsReceiverFilterCoeff(IEnumerable<double> miWlsReceiverFilterCoeff)
				{
					// Each element is ufix<8,0>, meaning 0 to 255. The 32-element length is not
					// passed here, so the count comes from the enumerable.
					RequestBuilder.WriteVector(
                        38,
                        21,
						8,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<8,0>"),
						miWlsReceiverFilterCoeff
						);
					return this;
				}
				
				
				/// <summary>
				/// Setting the value of MiWlsReceiverFilterCoeff
				/// </summary>
				/// <param name="miWlsReceiverFilterCoeff">The value to set</param>
				/// <param name="vectorID">Vector ID</param>
                public virtual Communication_5_2 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
				{
					// Writes the single element at vectorID, converted as ufix<8,0>. The length 32
					// must match the read calls.
					RequestBuilder.WriteVectorElement(
                        38,
                        21,
						8,
						vectorID, 32,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<8,0>"),
						miWlsReceiverFilterCoeff
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of MiWlsReceiverFilterCoeff
				/// </summary>
				/// <param name="miWlsReceiverFilterCoeff">The value to set</param>
                public virtual Communication_5_2 SetRawMiWlsReceiverFilterCoeff(IEnumerable<uint> miWlsReceiverFilterCoeff)
				{
                    RequestBuilder.WriteRawVector(
                        38,
                        21,
						8,
						FapiParameterType.ProductInput,
                        miWlsReceiverFilterCoeff
						);
					return this;
				}
				
				/// <summary>
				/// Setting the raw value of MiWlsReceiverFilterCoeff
				/// </summary>
				/// <param name="miWlsReceiverFilterCoeff">The value to set</param>
				/// <param name="vectorID">Vector ID</param>
                public virtual Communication_5_2 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
				{
                    RequestBuilder.WriteRawVectorElement(
                        38,
                        21,
						8,
						vectorID, 32,
						FapiParameterType.ProductInput,
                        miWlsReceiverFilterCoeff
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of MiWlsTransmitterFilterCoeff
				/// </summary>
				public virtual Communication_5_2 GetMiWlsTransmitterFilterCoeff()
				{
					// The transmitter filter has 15 elements, not the 32 of the receiver filter.
					// Keep this length in step with the element calls below.
					RequestBuilder.ReadVector(
						38, 
						20,
						8,
						15,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
				
				/// <summary>
				/// Reading the value of MiWlsTransmitterFilterCoeff
				/// </summary>
				/// <param name="vectorID">Vector ID</param>
				public virtual Communication_5_2 GetMiWlsTransmitterFilterCoeff(uint vectorID)
				{
					RequestBuilder.ReadVectorElement(
						38, 
						20,
						8,
						vectorID, 15,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
					
					
				/// <summary>
				/// Setting the value of MiWlsTransmitterFilterCoeff
				/// </summary>
				/// <param name="miWlsTransmitterFilterCoeff">The value to set</param>
                public virtual Communication_5_2 SetMiWlsTransmitterFilterCoeff(IEnumerable<double> miWlsTransmitterFilterCoeff)
				{
					RequestBuilder.WriteVector(
                        38,
                        20,
						8,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<8,0>"),
						miWlsTransmitterFilterCoeff
						);
					return this;
				}
				
				
				/// <summary>
				/// Setting the value of MiWlsTransmitterFilterCoeff
				/// </summary>
				/// <param name="miWlsTransmitterFilterCoeff">The value to set</param>
				/// <param name="vectorID">Vector ID</param>
                public virtual Communication_5_2 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
				{
					// The element length here is 15, matching GetMiWlsTransmitterFilterCoeff.
					RequestBuilder.WriteVectorElement(
                        38,
                        20,
						8,
						vectorID, 15,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<8,0>"),
						miWlsTransmitterFilterCoeff
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of MiWlsTransmitterFilterCoeff
				/// </summary>
				/// <param name="miWlsTransmitterFilterCoeff">The value to set</param>
                public virtual Communication_5_2 SetRawMiWlsTransmitterFilterCoeff(IEnumerable<uint> miWlsTransmitterFilterCoeff)
				{
                    RequestBuilder.WriteRawVector(
                        38,
                        20,
						8,
						FapiParameterType.ProductInput,
                        miWlsTransmitterFilterCoeff
						);
					return this;
				}
				
				/// <summary>
				/// Setting the raw value of MiWlsTransmitterFilterCoeff
				/// </summary>
				/// <param name="miWlsTransmitterFilterCoeff">The value to set</param>
				/// <param name="vectorID">Vector ID</param>
                public virtual Communication_5_2 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
				{
                    RequestBuilder.WriteRawVectorElement(
                        38,
                        20,
						8,
						vectorID, 15,
						FapiParameterType.ProductInput,
                        miWlsTransmitterFilterCoeff
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of RafBank0TxPower
				/// </summary>
				public virtual Communication_5_2 GetRafBank0TxPower()
				{
					// Each bank holds 40 elements of 4 bits each. Banks 0, 1 and 2 differ only in
					// their indices, 23, 24 and 25.
					RequestBuilder.ReadVector(
						38, 
						23,
						4,
						40,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
				
				/// <summary>
				/// Reading the value of RafBank0TxPower
				/// </summary>
				/// <param name="vectorID">Vector ID</param>
				public virtual Communication_5_2 GetRafBank0TxPower(uint vectorID)
				{
					RequestBuilder.ReadVectorElement(
						38, 
						23,
						4,
						vectorID, 40,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
					
					
				/// <summary>
				/// Setting the value of RafBank0TxPower
				/// </summary>
				/// <param name="rafBank0TxPower">The value to set</param>
                public virtual Communication_5_2 SetRafBank0TxPower(IEnumerable<double> rafBank0TxPower)
				{
					// Elements are ufix<4,0>, so only values from 0 to 15 can be stored.
					RequestBuilder.WriteVector(
                        38,
                        23,
						4,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<4,0>"),
						rafBank0TxPower
						);
					return this;
				}
				
				
				/// <summary>
				/// Setting the value of RafBank0TxPower
				/// </summary>
				/// <param name="rafBank0TxPower">The value to set</param>
				/// <param name="vectorID">Vector ID</param>
                public virtual Communication_5_2 SetRafBank0TxPower(uint vectorID, double rafBank0TxPower)
				{
					RequestBuilder.WriteVectorElement(
                        38,
                        23,
						4,
						vectorID, 40,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<4,0>"),
						rafBank0TxPower
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of RafBank0TxPower
				/// </summary>
				/// <param name="rafBank0TxPower">The value to set</param>
                public virtual Communication_5_2 SetRawRafBank0TxPower(IEnumerable<uint> rafBank0TxPower)
				{
                    RequestBuilder.WriteRawVector(
                        38,
                        23,
						4,
						FapiParameterType.ProductInput,
                        rafBank0TxPower
						);
					return this;
				}
				
				/// <summary>
				/// Setting the raw value of RafBank0TxPower
				/// </summary>
				/// <param name="rafBank0TxPower">The value to set</param>
				/// <param name="vectorID">Vector ID</param>
                public virtual Communication_5_2 SetRawRafBank0TxPower(uint vectorID, uint rafBank0TxPower)
				{
                    RequestBuilder.WriteRawVectorElement(
                        38,
                        23,
						4,
						vectorID, 40,
						FapiParameterType.ProductInput,
                        rafBank0TxPower
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of RafBank1TxPower
				/// </summary>
				public virtual Communication_5_2 GetRafBank1TxPower()
				{
					RequestBuilder.ReadVector(
						38, 
						24,
						4,
						40,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
				
				/// <summary>
				/// Reading the value of RafBank1TxPower
				/// </summary>
				/// <param name="vectorID">Vector ID</param>
				public virtual Communication_5_2 GetRafBank1TxPower(uint vectorID)
				{
					RequestBuilder.ReadVectorElement(
						38, 
						24,
						4,
						vectorID, 40,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
					
					
				/// <summary>
				/// Setting the value of RafBank1TxPower
				/// </summary>
				/// <param name="rafBank1TxPower">The value to set</param>
                public virtual Communication_5_2 SetRafBank1TxPower(IEnumerable<double> rafBank1TxPower)
				{
					RequestBuilder.WriteVector(
                        38,
                        24,
						4,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<4,0>"),
						rafBank1TxPower
						);
					return this;
				}
				
				
				/// <summary>
				/// Setting the value of RafBank1TxPower
				/// </summary>
				/// <param name="rafBank1TxPower">The value to set</param>
				/// <param name="vectorID">Vector ID</param>
                public virtual Communication_5_2 SetRafBank1TxPower(uint vectorID, double rafBank1TxPower)
				{
					RequestBuilder.WriteVectorElement(
                        38,
                        24,
						4,
						vectorID, 40,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<4,0>"),
						rafBank1TxPower
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of RafBank1TxPower
				/// </summary>
				/// <param name="rafBank1TxPower">The value to set</param>
                public virtual Communication_5_2 SetRawRafBank1TxPower(IEnumerable<uint> rafBank1TxPower)
				{
                    RequestBuilder.WriteRawVector(
                        38,
                        24,
						4,
						FapiParameterType.ProductInput,
                        rafBank1TxPower
						);
					return this;
				}
				
				/// <summary>
				/// Setting the raw value of RafBank1TxPower
				/// </summary>
				/// <param name="rafBank1TxPower">The value to set</param>
				/// <param name="vectorID">Vector ID</param>
                public virtual Communication_5_2 SetRawRafBank1TxPower(uint vectorID, uint rafBank1TxPower)
				{
                    RequestBuilder.WriteRawVectorElement(
                        38,
                        24,
						4,
						vectorID, 40,
						FapiParameterType.ProductInput,
                        rafBank1TxPower
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of RafBank2TxPower
				/// </summary>
				public virtual Communication_5_2 GetRafBank2TxPower()
				{
					RequestBuilder.ReadVector(
						38, 
						25,
						4,
						40,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
				
				/// <summary>
				/// Reading the value of RafBank2TxPower
				/// </summary>
				/// <param name="vectorID">Vector ID</param>
				public virtual Communication_5_2 GetRafBank2TxPower(uint vectorID)
				{
					RequestBuilder.ReadVectorElement(
						38, 
						25,
						4,
						vectorID, 40,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
					
					
				/// <summary>
				/// Setting the value of RafBank2TxPower
				/// </summary>
				/// <param name="rafBank2TxPower">The value to set</param>
                public virtual Communication_5_2 SetRafBank2TxPower(IEnumerable<double> rafBank2TxPower)
				{
					RequestBuilder.WriteVector(
                        38,
                        25,
						4,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<4,0>"),
						rafBank2TxPower
						);
					return this;
				}
				
				
				/// <summary>
				/// Setting the value of RafBank2TxPower
				/// </summary>
				/// <param name="rafBank2TxPower">The value to set</param>
				/// <param name="vectorID">Vector ID</param>
                public virtual Communication_5_2 SetRafBank2TxPower(uint vectorID, double rafBank2TxPower)
				{
					RequestBuilder.WriteVectorElement(
                        38,
                        25,
						4,
						vectorID, 40,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<4,0>"),
						rafBank2TxPower
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of RafBank2TxPower
				/// </summary>
				/// <param name="rafBank2TxPower">The value to set</param>
                public virtual Communication_5_2 SetRawRafBank2TxPower(IEnumerable<uint> rafBank2TxPower)
				{
                    RequestBuilder.WriteRawVector(
                        38,
                        25,
						4,
						FapiParameterType.ProductInput,
                        rafBank2TxPower
						);
					return this;
				}
				
				/// <summary>
				/// Setting the raw value of RafBank2TxPower
				/// </summary>
				/// <param name="rafBank2TxPower">The value to set</param>
				/// <param name="vectorID">Vector ID</param>
                public virtual Communication_5_2 SetRawRafBank2TxPower(uint vectorID, uint rafBank2TxPower)
				{
                    RequestBuilder.WriteRawVectorElement(
                        38,
                        25,
						4,
						vectorID, 40,
						FapiParameterType.ProductInput,
                        rafBank2TxPower
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of RafTxPowerLevelAshaStream
				/// </summary>
				public virtual Communication_5_2 GetRafTxPowerLevelAshaStream()
				{
					// The TX power levels at indices 26 to 30 are unsigned 4-bit values, from 0 to
					// 15.
					RequestBuilder.ReadScalar(
						38, 
						26,
						4,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of RafTxPowerLevelAshaStream
				/// </summary>
				/// <param name="rafTxPowerLevelAshaStream">The value to set</param>
				public virtual Communication_5_2 SetRafTxPowerLevelAshaStream(double rafTxPowerLevelAshaStream)
				{
					RequestBuilder.WriteScalar(
                        38,
                        26,
						4,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<4,0>"),
						rafTxPowerLevelAshaStream
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of RafTxPowerLevelAshaStream
				/// </summary>
				/// <param name="rafTxPowerLevelAshaStream">The value to set</param>
				public virtual Communication_5_2 SetRawRafTxPowerLevelAshaStream(uint rafTxPowerLevelAshaStream)
				{
                    RequestBuilder.WriteRawScalar(
                        38,
                        26,
						4,
						FapiParameterType.ProductInput,
						rafTxPowerLevelAshaStream
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of RafTxPowerLevelConnection
				/// </summary>
				public virtual Communication_5_2 GetRafTxPowerLevelConnection()
				{
					RequestBuilder.ReadScalar(
						38, 
						27,
						4,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of RafTxPowerLevelConnection
				/// </summary>
				/// <param name="rafTxPowerLevelConnection">The value to set</param>
				public virtual Communication_5_2 SetRafTxPowerLevelConnection(double rafTxPowerLevelConnection)
				{
					RequestBuilder.WriteScalar(
                        38,
                        27,
						4,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<4,0>"),
						rafTxPowerLevelConnection
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of RafTxPowerLevelConnection
				/// </summary>
				/// <param name="rafTxPowerLevelConnection">The value to set</param>
				public virtual Communication_5_2 SetRawRafTxPowerLevelConnection(uint rafTxPowerLevelConnection)
				{
                    RequestBuilder.WriteRawScalar(
                        38,
                        27,
						4,
						FapiParameterType.ProductInput,
						rafTxPowerLevelConnection
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of RafTxPowerLevelNonPairing
				/// </summary>
				public virtual Communication_5_2 GetRafTxPowerLevelNonPairing()
				{
					RequestBuilder.ReadScalar(
						38, 
						28,
						4,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of RafTxPowerLevelNonPairing
				/// </summary>
				/// <param name="rafTxPowerLevelNonPairing">The value to set</param>
				public virtual Communication_5_2 SetRafTxPowerLevelNonPairing(double rafTxPowerLevelNonPairing)
				{
					RequestBuilder.WriteScalar(
                        38,
                        28,
						4,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<4,0>"),
						rafTxPowerLevelNonPairing
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of RafTxPowerLevelNonPairing
				/// </summary>
				/// <param name="rafTxPowerLevelNonPairing">The value to set</param>
				public virtual Communication_5_2 SetRawRafTxPowerLevelNonPairing(uint rafTxPowerLevelNonPairing)
				{
                    RequestBuilder.WriteRawScalar(
                        38,
                        28,
						4,
						FapiParameterType.ProductInput,
						rafTxPowerLevelNonPairing
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of RafTxPowerLevelPairing
				/// </summary>
				public virtual Communication_5_2 GetRafTxPowerLevelPairing()
				{
					RequestBuilder.ReadScalar(
						38, 
						29,
						4,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of RafTxPowerLevelPairing
				/// </summary>
				/// <param name="rafTxPowerLevelPairing">The value to set</param>
				public virtual Communication_5_2 SetRafTxPowerLevelPairing(double rafTxPowerLevelPairing)
				{
					RequestBuilder.WriteScalar(
                        38,
                        29,
						4,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<4,0>"),
						rafTxPowerLevelPairing
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of RafTxPowerLevelPairing
				/// </summary>
				/// <param name="rafTxPowerLevelPairing">The value to set</param>
				public virtual Communication_5_2 SetRawRafTxPowerLevelPairing(uint rafTxPowerLevelPairing)
				{
                    RequestBuilder.WriteRawScalar(
                        38,
                        29,
						4,
						FapiParameterType.ProductInput,
						rafTxPowerLevelPairing
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of RafTxPowerLevelPairingInAdData
				/// </summary>
				public virtual Communication_5_2 GetRafTxPowerLevelPairingInAdData()
				{
					RequestBuilder.ReadScalar(
						38, 
						31,
						8,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of RafTxPowerLevelPairingInAdData
				/// </summary>
				/// <param name="rafTxPowerLevelPairingInAdData">The value to set</param>
				public virtual Communication_5_2 SetRafTxPowerLevelPairingInAdData(double rafTxPowerLevelPairingInAdData)
				{
					// Unlike the other TX power levels, this one is a signed 8-bit value,
					// fix<8,0>, ranging from -128 to 127.
					RequestBuilder.WriteScalar(
                        38,
                        31,
						8,
						FapiParameterType.ProductInput,
                        new NumberParameter("fix<8,0>"),
						rafTxPowerLevelPairingInAdData
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of RafTxPowerLevelPairingInAdData
				/// </summary>
				/// <param name="rafTxPowerLevelPairingInAdData">The value to set</param>
				public virtual Communication_5_2 SetRawRafTxPowerLevelPairingInAdData(uint rafTxPowerLevelPairingInAdData)
				{
                    // The raw value is the 8-bit two's-complement pattern. For example, -4 is
                    // written as 252.
                    RequestBuilder.WriteRawScalar(
                        38,
                        31,
						8,
						FapiParameterType.ProductInput,
						rafTxPowerLevelPairingInAdData
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of RafTxPowerLevelScan
				/// </summary>
				public virtual Communication_5_2 GetRafTxPowerLevelScan()
				{
					RequestBuilder.ReadScalar(
						38, 
						30,
						4,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of RafTxPowerLevelScan
				/// </summary>
				/// <param name="rafTxPowerLevelScan">The value to set</param>
				public virtual Communication_5_2 SetRafTxPowerLevelScan(double rafTxPowerLevelScan)
				{
					RequestBuilder.WriteScalar(
                        38,
                        30,
						4,
						FapiParameterType.ProductInput,
                        new NumberParameter("ufix<4,0>"),
						rafTxPowerLevelScan
						);
					return this;
				}
				
			
				/// <summary>
				/// Setting the raw value of RafTxPowerLevelScan
				/// </summary>
				/// <param name="rafTxPowerLevelScan">The value to set</param>
				public virtual Communication_5_2 SetRawRafTxPowerLevelScan(uint rafTxPowerLevelScan)
				{
                    RequestBuilder.WriteRawScalar(
                        38,
                        30,
						4,
						FapiParameterType.ProductInput,
						rafTxPowerLevelScan
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of ResonanceCircuitQuality
				/// </summary>
				public virtual Communication_5_2 GetResonanceCircuitQuality()
				{
					// A 2-bit field, so the step ID of ResonanceCircuitQualityStep_5_2 must lie
					// between 0 and 3.
					RequestBuilder.ReadScalar(
						38, 
						12,
						2,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			
			
					
					
			
				/// <summary>
				/// Setting the value of ResonanceCircuitQuality
				/// </summary>
				/// <param name="resonanceCircuitQuality">The value to set</param>
				public virtual Communication_5_2 SetResonanceCircuitQuality(FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_5_2 resonanceCircuitQuality)
				{
					RequestBuilder.WriteScalar(
                        38,
                        12,
						2,
						FapiParameterType.ProductInput,
                        resonanceCircuitQuality
						);
					return this;
				}
				
			
			
			
						
			
				/// <summary>
				/// Reading the value of RfAvailable
				/// </summary>
				public virtual Communication_5_2 GetRfAvailable()
				{
					// This is the ProductInput RfAvailable at index 2. It is distinct from
					// IsRfAvailable, which is ClientOutput at index 1.
					RequestBuilder.ReadScalar(
						38, 
						2,
						1,
						FapiParameterType.ProductInput);
					return this;
				}
				
			
			

		}
	}
}
