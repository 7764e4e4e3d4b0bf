using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
	/// <summary>
	/// Electroacoustic test Electroacoustic test FAPI service generated from def file ElectroAcousticTest_v2.0.def
	/// </summary>
	public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
	{
		/// <summary>
		/// Electroacoustic testCommunication FAPI service communitaction interface for version 2.0
		/// </summary>
		public partial class Communication_2_0 : FapiCommunication
		{
			/// <summary>
			/// Get RfMacAddressLow value (from RF module)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetRfMacAddressLow() 
			{
				// Every method in this class only adds a request to RequestBuilder and returns
				// this, so calls can be chained. Service ID 213 addresses this service. Each
				// parameter is keyed by its parameter ID together with its parameter type, and
				// length is the field width in bits.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 89, length: 24, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set RfMacAddressLow value for RF module
			/// </summary>
			/// <param name="rfMacAddressLow">RfMacAddressLow value to set (Range: 0 to 16,777,215)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRfMacAddressLow(double rfMacAddressLow) 
			{
				// ufix<24,0> is unsigned with 24 bits and no fraction bits, so the usable range is
				// 0 to 2^24 - 1 = 16,777,215, as the parameter comment states. The value arrives
				// as a double, so it must be a whole number inside that range.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 89, length: 24, parameterType: FapiParameterType.ClientInput,  
					dataType: new NumberParameter("ufix<24,0>"), value: rfMacAddressLow);
				return this;
			}

			/// <summary>
			/// Set RawRfMacAddressLow raw binary value for RF module
			/// </summary>
			/// <param name="rfMacAddressLow">RawRfMacAddressLow raw binary value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRawRfMacAddressLow(uint rfMacAddressLow) 
			{
				// The raw variant writes the bit pattern with no number conversion. The caller
				// must keep the value within the 24-bit field width. This is the same 24-bit field
				// that SetRfMacAddressLow writes.
				RequestBuilder.WriteRawScalar(serviceID: 213, parameterID: 89, length: 24, parameterType: FapiParameterType.ClientInput,  
					data: rfMacAddressLow);
				return this;
			}

			/// <summary>
			/// Get StaticRfManufacturerString value (from RF module Generic)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetRfManufacturerString() 
			{
				// The whole vector holds 18 elements (lengthCount) of 8 bits each, so one read
				// covers 18 × 8 = 144 bits.
				RequestBuilder.ReadVector(serviceID: 213, parameterID: 15, length: 8, lengthCount: 18, 
					parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Get StaticRfManufacturerString vector element value (from RF module Generic)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetRfManufacturerString(uint vectorID) 
			{
				// vectorID picks one element out of the 18. It is expected to lie in 0 to 17 if
				// indices are zero-based. Neither this method nor the others check the index.
				RequestBuilder.ReadVectorElement(serviceID: 213, parameterID: 15, length: 8, vectorID: vectorID,
					lengthCount: 18, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set StaticRfManufacturerString value for RF module Generic
			/// </summary>
			/// <param name="rfManufacturerString">StaticRfManufacturerString value to set (Range: 0 to 255) (Length: 18)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRfManufacturerString(IEnumerable<double> rfManufacturerString) 
			{
				// Each element is ufix<8,0>, an unsigned whole number from 0 to 255. Unlike the
				// element overload, this whole-vector write passes no lengthCount. The sequence is
				// expected to hold the 18 elements given in the parameter comment.
				RequestBuilder.WriteVector(serviceID: 213, parameterID: 15, length: 8, parameterType: FapiParameterType.ClientInput,
						dataType: new NumberParameter("ufix<8,0>"), data: rfManufacturerString);
				return this;
			}

			/// <summary>
			/// Set StaticRfManufacturerString element value for RF module Generic
			/// </summary>
			/// <param name="rfManufacturerString">StaticRfManufacturerString value to set (Range: 0 to 255)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRfManufacturerString(uint vectorID, double rfManufacturerString) 
			{
				// Writes one 8-bit element at vectorID. The other elements of the vector are not
				// part of this request.
				RequestBuilder.WriteVectorElement(serviceID: 213, parameterID: 15, length: 8, vectorID: vectorID,
						lengthCount: 18, parameterType: FapiParameterType.ClientInput, dataType: new NumberParameter("ufix<8,0>"),
						value: rfManufacturerString);
				return this;
			}

			/// <summary>
			/// Set StaticRfManufacturerString raw binary value for RF module Generic
			/// </summary>
			/// <param name="rfManufacturerString">StaticRfManufacturerString raw binary value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRawRfManufacturerString(IEnumerable<uint> rfManufacturerString) 
			{
				// Raw element values go out without conversion, so each one must fit in 8 bits.
				RequestBuilder.WriteRawVector(serviceID: 213, parameterID: 15, length: 8, parameterType: FapiParameterType.ClientInput,
						data: rfManufacturerString);
				return this;
			}

			/// <summary>
			/// Set StaticRfManufacturerString raw binary element value for RF module Generic
			/// </summary>
			/// <param name="rfManufacturerString">StaticRfManufacturerString raw binary value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRawRfManufacturerString(uint vectorID, uint rfManufacturerString) 
			{
				// Raw single-element write. The value must fit in the 8-bit element width.
				RequestBuilder.WriteRawVectorElement(serviceID: 213, parameterID: 15, length: 8, vectorID: vectorID,
						lengthCount: 18, parameterType: FapiParameterType.ClientInput, data: rfManufacturerString);
				return this;
			}

			/// <summary>
			/// Get StaticRfModelNumberString value (from RF module Generic)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetRfModelNumberString() 
			{
				// This vector has 20 elements (lengthCount) of 16 bits each, which is 320 bits in
				// total. The element width differs from the manufacturer string's 8 bits, so the
				// two vectors are not interchangeable.
				RequestBuilder.ReadVector(serviceID: 213, parameterID: 14, length: 16, lengthCount: 20, 
					parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Get StaticRfModelNumberString vector element value (from RF module Generic)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetRfModelNumberString(uint vectorID) 
			{
				// vectorID selects one of the 20 elements of 16 bits each.
				RequestBuilder.ReadVectorElement(serviceID: 213, parameterID: 14, length: 16, vectorID: vectorID,
					lengthCount: 20, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set StaticRfModelNumberString value for RF module Generic
			/// </summary>
			/// <param name="rfModelNumberString">StaticRfModelNumberString value to set (Range: 0 to 65535) (Length: 20)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRfModelNumberString(IEnumerable<double> rfModelNumberString) 
			{
				// Elements are ufix<16,0>, whole numbers from 0 to 65535. The sequence is expected
				// to hold 20 of them.
				RequestBuilder.WriteVector(serviceID: 213, parameterID: 14, length: 16, parameterType: FapiParameterType.ClientInput,
						dataType: new NumberParameter("ufix<16,0>"), data: rfModelNumberString);
				return this;
			}

			/// <summary>
			/// Set StaticRfModelNumberString element value for RF module Generic
			/// </summary>
			/// <param name="rfModelNumberString">StaticRfModelNumberString value to set (Range: 0 to 65535)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRfModelNumberString(uint vectorID, double rfModelNumberString) 
			{
				// Writes a single 16-bit element. lengthCount 20 must match the read methods for
				// this parameter.
				RequestBuilder.WriteVectorElement(serviceID: 213, parameterID: 14, length: 16, vectorID: vectorID,
						lengthCount: 20, parameterType: FapiParameterType.ClientInput, dataType: new NumberParameter("ufix<16,0>"),
						value: rfModelNumberString);
				return this;
			}

			/// <summary>
			/// Set StaticRfModelNumberString raw binary value for RF module Generic
			/// </summary>
			/// <param name="rfModelNumberString">StaticRfModelNumberString raw binary value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRawRfModelNumberString(IEnumerable<uint> rfModelNumberString) 
			{
				// Raw elements must each fit in 16 bits.
				RequestBuilder.WriteRawVector(serviceID: 213, parameterID: 14, length: 16, parameterType: FapiParameterType.ClientInput,
						data: rfModelNumberString);
				return this;
			}

			/// <summary>
			/// Set StaticRfModelNumberString raw binary element value for RF module Generic
			/// </summary>
			/// <param name="rfModelNumberString">StaticRfModelNumberString raw binary value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRawRfModelNumberString(uint vectorID, uint rfModelNumberString) 
			{
				// Raw single-element write. The value must fit in the 16-bit element width.
				RequestBuilder.WriteRawVectorElement(serviceID: 213, parameterID: 14, length: 16, vectorID: vectorID,
						lengthCount: 20, parameterType: FapiParameterType.ClientInput, data: rfModelNumberString);
				return this;
			}

			/// <summary>
			/// Get RfOperatingMode value (from RF module)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetRfOperatingMode() 
			{
				// The ClientOutputStatus type makes this a status value. No setter exists for it
				// in this class. The field is 3 bits wide, so it holds values 0 to 7.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 27, length: 3, parameterType: FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get RfPartnerId value (from RF module)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetRfPartnerId() 
			{
				// Uses the same 24-bit unsigned layout as RfMacAddressLow, but under parameter ID
				// 11.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 11, length: 24, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set RfPartnerId value for RF module
			/// </summary>
			/// <param name="rfPartnerId">RfPartnerId value to set (Range: 0 to 16,777,215)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRfPartnerId(double rfPartnerId) 
			{
				// ufix<24,0> gives the 0 to 16,777,215 range stated above. The value must be a
				// whole number.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 11, length: 24, parameterType: FapiParameterType.ClientInput,  
					dataType: new NumberParameter("ufix<24,0>"), value: rfPartnerId);
				return this;
			}

			/// <summary>
			/// Set RawRfPartnerId raw binary value for RF module
			/// </summary>
			/// <param name="rfPartnerId">RawRfPartnerId raw binary value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRawRfPartnerId(uint rfPartnerId) 
			{
				// Raw 24-bit pattern with no conversion. The caller keeps it within 24 bits.
				RequestBuilder.WriteRawScalar(serviceID: 213, parameterID: 11, length: 24, parameterType: FapiParameterType.ClientInput,  
					data: rfPartnerId);
				return this;
			}

			/// <summary>
			/// Get RfProductionTestOutput value (from RF module)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetRfProductionTestOutput() 
			{
				// This is a 32-bit status word, and this class offers only a read for it.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 29, length: 32, parameterType: FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get RfProductionTestStatus value (from RF module)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetRfProductionTestStatus() 
			{
				// Read-only 3-bit status, holding values 0 to 7.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 30, length: 3, parameterType: FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get RockerSwitchEndlessTrimmerDirection value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetRockerSwitchEndlessTrimmerDirection() 
			{
				// This is a 1-bit product field.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 74, length: 1, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set RockerSwitchEndlessTrimmerDirection value for PRODUCT
			/// </summary>
			/// <param name="rockerSwitchEndlessTrimmerDirection">RockerSwitchEndlessTrimmerDirection value to set (1=>INCREASE; 2=>DECREASE)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRockerSwitchEndlessTrimmerDirection(RockerSwitchEndlessTrimmerDirectionStep_2_0 rockerSwitchEndlessTrimmerDirection) 
			{
				// Enum values are cast to Step and sent with no NumberParameter, so the enum's own
				// encoding decides the bits. INCREASE = 1 and DECREASE = 2 are listed, but 2 does
				// not fit in a 1-bit field of this length.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 74, length: 1, parameterType: FapiParameterType.ProductInput,  
					value: (Step) rockerSwitchEndlessTrimmerDirection);
				return this;
			}

			/// <summary>
			/// Get SignalSource value (from CLIENT Input.Output**1.Output Status)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetSignalSource(int program) 
			{
				// Parameter ID 3 is also used by TrimMicSensitivity under ClientInput. The
				// parameter type, not the ID alone, tells the two apart. This read is also indexed
				// per program.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 3, length: 3, parameterType: FapiParameterType.ClientOutput, 
					program: program);
				return this;
			}

			/// <summary>
			/// Get SLKNotAvailable value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetSlkNotAvailable() 
			{
				// This is a 1-bit flag, where 0 means FALSE and 1 means TRUE.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 33, length: 1, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set SLKNotAvailable value for PRODUCT
			/// </summary>
			/// <param name="slkNotAvailable">SLKNotAvailable value to set (0=>FALSE; 1=>TRUE)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetSlkNotAvailable(SlkNotAvailableStep_2_0 slkNotAvailable) 
			{
				// The Step cast carries the enum encoding. FALSE = 0 and TRUE = 1 fit the 1-bit
				// field.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 33, length: 1, parameterType: FapiParameterType.ProductInput,  
					value: (Step) slkNotAvailable);
				return this;
			}

			/// <summary>
			/// Get SyncPulseTreshold value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetSyncPulseTreshold() 
			{
				// This is a 2-bit field, so it holds values 0 to 3.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 81, length: 2, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set SyncPulseTreshold value for PRODUCT
			/// </summary>
			/// <param name="syncPulseTreshold">SyncPulseTreshold value to set (1=>NEG350MV; 2=>NEG620MV; 3=>POS120MV)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetSyncPulseTreshold(SyncPulseTresholdStep_2_0 syncPulseTreshold) 
			{
				// The listed values 1 to 3 all fit in the 2-bit field.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 81, length: 2, parameterType: FapiParameterType.ProductInput,  
					value: (Step) syncPulseTreshold);
				return this;
			}

			/// <summary>
			/// Get TCoilConnected value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTCoilConnected() 
			{
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 46, length: 1, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set TCoilConnected value for PRODUCT
			/// </summary>
			/// <param name="tcoilConnected">TCoilConnected value to set (0=>NO; 1=>YES)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTCoilConnected(YesNoStep tcoilConnected) 
			{
				// YesNoStep is a shared enum type, not one specific to this service version. 0
				// means NO and 1 means YES, which fits in 1 bit.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 46, length: 1, parameterType: FapiParameterType.ProductInput,  
					value: (Step) tcoilConnected);
				return this;
			}

			/// <summary>
			/// Get TcoilFelixCurrBooster value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTcoilFelixCurrBooster() 
			{
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 87, length: 1, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set TcoilFelixCurrBooster value for PRODUCT
			/// </summary>
			/// <param name="tcoilFelixCurrBooster">TcoilFelixCurrBooster value to set (0=>DISABLE; 1=>ENABLE)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTcoilFelixCurrBooster(TcoilFelixCurrBoosterStep_2_0 tcoilFelixCurrBooster) 
			{
				// This is a 1-bit enable flag, where 0 means DISABLE and 1 means ENABLE.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 87, length: 1, parameterType: FapiParameterType.ProductInput,  
					value: (Step) tcoilFelixCurrBooster);
				return this;
			}

			/// <summary>
			/// Get TcoilFelixGainBooster value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTcoilFelixGainBooster() 
			{
				// This is a 2-bit field. Its four steps 0 to 3 map to 0, 6, 12 and 18 dB.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 50, length: 2, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set TcoilFelixGainBooster value for PRODUCT
			/// </summary>
			/// <param name="tcoilFelixGainBooster">TcoilFelixGainBooster value to set (0=>0DB; 1=>6DB; 2=>12DB; 3=>18DB)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTcoilFelixGainBooster(TcoilFelixGainBoosterStep_2_0 tcoilFelixGainBooster) 
			{
				// All four steps fill the 2-bit field exactly.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 50, length: 2, parameterType: FapiParameterType.ProductInput,  
					value: (Step) tcoilFelixGainBooster);
				return this;
			}

			/// <summary>
			/// Get TCoilFelixGainPreAmpIn value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTCoilFelixGainPreAmpIn() 
			{
				// This is a 3-bit field, holding 0 to 7. It uses steps 0 to 4, which map to 0
				// through 24 dB in 6 dB steps.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 51, length: 3, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set TCoilFelixGainPreAmpIn value for PRODUCT
			/// </summary>
			/// <param name="tcoilFelixGainPreAmpIn">TCoilFelixGainPreAmpIn value to set (0=>0DB; 1=>6DB; 2=>12DB; 3=>18DB; 4=>24DB)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTCoilFelixGainPreAmpIn(TCoilFelixGainPreAmpInStep_2_0 tcoilFelixGainPreAmpIn) 
			{
				// It needs 3 bits rather than 2 because step 4 (24 dB) is above the 2-bit maximum
				// of 3.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 51, length: 3, parameterType: FapiParameterType.ProductInput,  
					value: (Step) tcoilFelixGainPreAmpIn);
				return this;
			}

			/// <summary>
			/// Get TCoilType value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTCoilType() 
			{
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 47, length: 1, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set TCoilType value for PRODUCT
			/// </summary>
			/// <param name="tcoilType">TCoilType value to set (0=>DYNAMIC; 1=>FELIX)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTCoilType(TCoilTypeStep_2_0 tcoilType) 
			{
				// This 1-bit field selects DYNAMIC (0) or FELIX (1).
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 47, length: 1, parameterType: FapiParameterType.ProductInput,  
					value: (Step) tcoilType);
				return this;
			}

			/// <summary>
			/// Get TinnitusFrequencyShapingSet1 value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTinnitusFrequencyShapingSet1() 
			{
				// This is a vector of 20 elements, each 5 bits wide, which is 100 bits in total.
				RequestBuilder.ReadVector(serviceID: 213, parameterID: 69, length: 5, lengthCount: 20, 
					parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Get TinnitusFrequencyShapingSet1 vector element value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTinnitusFrequencyShapingSet1(uint vectorID) 
			{
				// vectorID selects one of the 20 elements.
				RequestBuilder.ReadVectorElement(serviceID: 213, parameterID: 69, length: 5, vectorID: vectorID,
					lengthCount: 20, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set TinnitusFrequencyShapingSet1 value for PRODUCT
			/// </summary>
			/// <param name="tinnitusFrequencyShapingSet1">TinnitusFrequencyShapingSet1 value to set (1=>USE BROADBAND SPECTRUM; 2=>USE ALTERNATIVE FREQ. SPECTRUM) (Length: 20)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTinnitusFrequencyShapingSet1(IEnumerable<TinnitusFrequencyShapingSet1Step_2_0> tinnitusFrequencyShapingSet1) 
			{
				// This enum-typed vector write passes neither a dataType nor a lengthCount. The
				// sequence is expected to hold 20 steps, each 1 or 2.
				RequestBuilder.WriteVector(serviceID: 213, parameterID: 69, length: 5, parameterType: FapiParameterType.ProductInput, 
						data: tinnitusFrequencyShapingSet1);
				return this;
			}

			/// <summary>
			/// Set TinnitusFrequencyShapingSet1 element value for PRODUCT
			/// </summary>
			/// <param name="tinnitusFrequencyShapingSet1">TinnitusFrequencyShapingSet1 value to set (1=>USE BROADBAND SPECTRUM; 2=>USE ALTERNATIVE FREQ. SPECTRUM)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTinnitusFrequencyShapingSet1(uint vectorID, TinnitusFrequencyShapingSet1Step_2_0 tinnitusFrequencyShapingSet1) 
			{
				// The single element is cast to Step, just as the scalar enum setters do.
				RequestBuilder.WriteVectorElement(serviceID: 213, parameterID: 69, length: 5, vectorID: vectorID,
						lengthCount: 20, parameterType: FapiParameterType.ProductInput, value: (Step) tinnitusFrequencyShapingSet1);
				return this;
			}

			/// <summary>
			/// Get TinnitusVCBinauralSynchronization value (from VC)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTinnitusVcBinauralSynchronization() 
			{
				// This is a 1-bit flag. OnOffLowercaseStep is a separate enum from OnOffStep, so
				// the two are not interchangeable even though both encode 0 = OFF and 1 = ON.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 17, length: 1, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set TinnitusVCBinauralSynchronization value for VC
			/// </summary>
			/// <param name="tinnitusVcBinauralSynchronization">TinnitusVCBinauralSynchronization value to set (0=>OFF; 1=>ON)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTinnitusVcBinauralSynchronization(OnOffLowercaseStep tinnitusVcBinauralSynchronization) 
			{
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 17, length: 1, parameterType: FapiParameterType.ClientInput,  
					value: (Step) tinnitusVcBinauralSynchronization);
				return this;
			}

			/// <summary>
			/// Get TrimMagnitudeMatchingMic value (from VC)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTrimMagnitudeMatchingMic() 
			{
				// This is a 7-bit field, which SetTrimMagnitudeMatchingMic reads as fix<7,6>.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 6, length: 7, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set TrimMagnitudeMatchingMic value for VC
			/// </summary>
			/// <param name="trimMagnitudeMatchingMic">TrimMagnitudeMatchingMic value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTrimMagnitudeMatchingMic(double trimMagnitudeMatchingMic) 
			{
				// fix<7,6> is signed with 7 bits, 6 of them fraction bits, so the step is 1/64.
				// The range is -1 to 63/64 (about 0.984). For example, 0.5 becomes the raw value
				// 32.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 6, length: 7, parameterType: FapiParameterType.ClientInput,  
					dataType: new NumberParameter("fix<7,6>"), value: trimMagnitudeMatchingMic);
				return this;
			}

			/// <summary>
			/// Set RawTrimMagnitudeMatchingMic raw binary value for VC
			/// </summary>
			/// <param name="trimMagnitudeMatchingMic">RawTrimMagnitudeMatchingMic raw binary value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRawTrimMagnitudeMatchingMic(uint trimMagnitudeMatchingMic) 
			{
				// The raw value is the 7-bit pattern, not the scaled number. Per the fix<7,6>
				// layout, raw 32 stands for 0.5.
				RequestBuilder.WriteRawScalar(serviceID: 213, parameterID: 6, length: 7, parameterType: FapiParameterType.ClientInput,  
					data: trimMagnitudeMatchingMic);
				return this;
			}

			/// <summary>
			/// Get TrimMicSensitivity value (from VC)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTrimMicSensitivity() 
			{
				// This 4-bit field reuses parameter ID 3, which SignalSource uses under
				// ClientOutput.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 3, length: 4, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set TrimMicSensitivity value for VC
			/// </summary>
			/// <param name="trimMicSensitivity">TrimMicSensitivity value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTrimMicSensitivity(double trimMicSensitivity) 
			{
				// fix<4,0> is signed with 4 bits and no fraction, so the range is -8 to 7.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 3, length: 4, parameterType: FapiParameterType.ClientInput,  
					dataType: new NumberParameter("fix<4,0>"), value: trimMicSensitivity);
				return this;
			}

			/// <summary>
			/// Set RawTrimMicSensitivity raw binary value for VC
			/// </summary>
			/// <param name="trimMicSensitivity">RawTrimMicSensitivity raw binary value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRawTrimMicSensitivity(uint trimMicSensitivity) 
			{
				// For negative values, the raw pattern is the field's 4-bit two's complement, not
				// a negative uint.
				RequestBuilder.WriteRawScalar(serviceID: 213, parameterID: 3, length: 4, parameterType: FapiParameterType.ClientInput,  
					data: trimMicSensitivity);
				return this;
			}

			/// <summary>
			/// Get TrimPhaseMatchingAmp value (from VC)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTrimPhaseMatchingAmp() 
			{
				// This is a 5-bit field.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 7, length: 5, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set TrimPhaseMatchingAmp value for VC
			/// </summary>
			/// <param name="trimPhaseMatchingAmp">TrimPhaseMatchingAmp value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTrimPhaseMatchingAmp(double trimPhaseMatchingAmp) 
			{
				// fix<5,0> is signed, so the range is -16 to 15.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 7, length: 5, parameterType: FapiParameterType.ClientInput,  
					dataType: new NumberParameter("fix<5,0>"), value: trimPhaseMatchingAmp);
				return this;
			}

			/// <summary>
			/// Set RawTrimPhaseMatchingAmp raw binary value for VC
			/// </summary>
			/// <param name="trimPhaseMatchingAmp">RawTrimPhaseMatchingAmp raw binary value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRawTrimPhaseMatchingAmp(uint trimPhaseMatchingAmp) 
			{
				// The raw pattern must fit in 5 bits.
				RequestBuilder.WriteRawScalar(serviceID: 213, parameterID: 7, length: 5, parameterType: FapiParameterType.ClientInput,  
					data: trimPhaseMatchingAmp);
				return this;
			}

			/// <summary>
			/// Get TrimPhaseMatchingMic value (from VC)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTrimPhaseMatchingMic() 
			{
				// Parameter ID 8 under ClientInput. UsedNumberOfActiveGainChannels uses the same
				// ID under ClientOutput.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 8, length: 6, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set TrimPhaseMatchingMic value for VC
			/// </summary>
			/// <param name="trimPhaseMatchingMic">TrimPhaseMatchingMic value to set (Range: -32 to 31)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTrimPhaseMatchingMic(double trimPhaseMatchingMic) 
			{
				// fix<6,0> is signed with 6 bits, which gives -32 to 31, as the parameter comment
				// states.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 8, length: 6, parameterType: FapiParameterType.ClientInput,  
					dataType: new NumberParameter("fix<6,0>"), value: trimPhaseMatchingMic);
				return this;
			}

			/// <summary>
			/// Set RawTrimPhaseMatchingMic raw binary value for VC
			/// </summary>
			/// <param name="trimPhaseMatchingMic">RawTrimPhaseMatchingMic raw binary value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRawTrimPhaseMatchingMic(uint trimPhaseMatchingMic) 
			{
				// The raw pattern must fit in 6 bits. Negative trims use the field's two's
				// complement.
				RequestBuilder.WriteRawScalar(serviceID: 213, parameterID: 8, length: 6, parameterType: FapiParameterType.ClientInput,  
					data: trimPhaseMatchingMic);
				return this;
			}

			/// <summary>
			/// Get TrimReceiverEfficiency value (from VC)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTrimReceiverEfficiency() 
			{
				// This is a 6-bit field, with the same layout as TrimPhaseMatchingMic.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 5, length: 6, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set TrimReceiverEfficiency value for VC
			/// </summary>
			/// <param name="trimReceiverEfficiency">TrimReceiverEfficiency value to set (Range: -32 to 31)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTrimReceiverEfficiency(double trimReceiverEfficiency) 
			{
				// fix<6,0> gives the stated range of -32 to 31.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 5, length: 6, parameterType: FapiParameterType.ClientInput,  
					dataType: new NumberParameter("fix<6,0>"), value: trimReceiverEfficiency);
				return this;
			}

			/// <summary>
			/// Set RawTrimReceiverEfficiency raw binary value for VC
			/// </summary>
			/// <param name="trimReceiverEfficiency">RawTrimReceiverEfficiency raw binary value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRawTrimReceiverEfficiency(uint trimReceiverEfficiency) 
			{
				// The raw pattern must fit in 6 bits.
				RequestBuilder.WriteRawScalar(serviceID: 213, parameterID: 5, length: 6, parameterType: FapiParameterType.ClientInput,  
					data: trimReceiverEfficiency);
				return this;
			}

			/// <summary>
			/// Get TrimTCoilSensitivity value (from VC)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetTrimTCoilSensitivity() 
			{
				// This is a 4-bit field, with the same layout as TrimMicSensitivity but under
				// parameter ID 4.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 4, length: 4, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set TrimTCoilSensitivity value for VC
			/// </summary>
			/// <param name="trimTCoilSensitivity">TrimTCoilSensitivity value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetTrimTCoilSensitivity(double trimTCoilSensitivity) 
			{
				// fix<4,0> is signed, so the range is -8 to 7.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 4, length: 4, parameterType: FapiParameterType.ClientInput,  
					dataType: new NumberParameter("fix<4,0>"), value: trimTCoilSensitivity);
				return this;
			}

			/// <summary>
			/// Set RawTrimTCoilSensitivity raw binary value for VC
			/// </summary>
			/// <param name="trimTCoilSensitivity">RawTrimTCoilSensitivity raw binary value to set</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetRawTrimTCoilSensitivity(uint trimTCoilSensitivity) 
			{
				// The raw pattern must fit in 4 bits.
				RequestBuilder.WriteRawScalar(serviceID: 213, parameterID: 4, length: 4, parameterType: FapiParameterType.ClientInput,  
					data: trimTCoilSensitivity);
				return this;
			}

			/// <summary>
			/// Get UsedNumberOfActiveGainChannels value (from Number of Active Gain Channels)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetUsedNumberOfActiveGainChannels() 
			{
				// This is a 6-bit ClientOutput read under parameter ID 8, the same ID as
				// TrimPhaseMatchingMic under ClientInput. This class has no setter for it.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 8, length: 6, parameterType: FapiParameterType.ClientOutput);
				return this;
			}

			/// <summary>
			/// Get UserConfigurationPin1 value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetUserConfigurationPin1() 
			{
				// This is a 3-bit field. The seven listed values 1 to 7 all fit in it.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 70, length: 3, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set UserConfigurationPin1 value for PRODUCT
			/// </summary>
			/// <param name="userConfigurationPin1">UserConfigurationPin1 value to set (1=>NOT_USED; 2=>GPIO; 3=>GPI2C; 4=>FEET_LED; 5=>FEET_WATER_EAR; 6=>TINNITUS_ACTIVE; 7=>FIT_MODIFY)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetUserConfigurationPin1(UserConfigurationPin1Step_2_0 userConfigurationPin1) 
			{
				// Each pin has its own enum type, even though the value lists are identical. An
				// enum for one pin cannot be passed to another pin's setter.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 70, length: 3, parameterType: FapiParameterType.ProductInput,  
					value: (Step) userConfigurationPin1);
				return this;
			}

			/// <summary>
			/// Get UserConfigurationPin2 value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetUserConfigurationPin2() 
			{
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 71, length: 3, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set UserConfigurationPin2 value for PRODUCT
			/// </summary>
			/// <param name="userConfigurationPin2">UserConfigurationPin2 value to set (1=>NOT_USED; 2=>GPIO; 3=>GPI2C; 4=>FEET_LED; 5=>FEET_WATER_EAR; 6=>TINNITUS_ACTIVE; 7=>FIT_MODIFY)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetUserConfigurationPin2(UserConfigurationPin2Step_2_0 userConfigurationPin2) 
			{
				// Pin 2 uses parameter ID 71. The layout matches pin 1.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 71, length: 3, parameterType: FapiParameterType.ProductInput,  
					value: (Step) userConfigurationPin2);
				return this;
			}

			/// <summary>
			/// Get UserConfigurationPin3 value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetUserConfigurationPin3() 
			{
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 72, length: 3, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set UserConfigurationPin3 value for PRODUCT
			/// </summary>
			/// <param name="userConfigurationPin3">UserConfigurationPin3 value to set (1=>NOT_USED; 2=>GPIO; 3=>GPI2C; 4=>FEET_LED; 5=>FEET_WATER_EAR; 6=>TINNITUS_ACTIVE; 7=>FIT_MODIFY)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetUserConfigurationPin3(UserConfigurationPin3Step_2_0 userConfigurationPin3) 
			{
				// Pin 3 uses parameter ID 72. The layout matches pin 1.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 72, length: 3, parameterType: FapiParameterType.ProductInput,  
					value: (Step) userConfigurationPin3);
				return this;
			}

			/// <summary>
			/// Get UserConfigurationPin4 value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetUserConfigurationPin4() 
			{
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 73, length: 3, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set UserConfigurationPin4 value for PRODUCT
			/// </summary>
			/// <param name="userConfigurationPin4">UserConfigurationPin4 value to set (1=>NOT_USED; 2=>GPIO; 3=>GPI2C; 4=>FEET_LED; 5=>FEET_WATER_EAR; 6=>TINNITUS_ACTIVE; 7=>FIT_MODIFY)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetUserConfigurationPin4(UserConfigurationPin4Step_2_0 userConfigurationPin4) 
			{
				// Pin 4 uses parameter ID 73. The layout matches pin 1.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 73, length: 3, parameterType: FapiParameterType.ProductInput,  
					value: (Step) userConfigurationPin4);
				return this;
			}

			/// <summary>
			/// Get VcBinauralSynchronization value (from VC)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetVcBinauralSynchronization() 
			{
				// This is a 1-bit flag under ClientInput, beside TinnitusVcBinauralSynchronization
				// (ID 17).
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 16, length: 1, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set VcBinauralSynchronization value for VC
			/// </summary>
			/// <param name="vcBinauralSynchronization">VcBinauralSynchronization value to set (0=>OFF; 1=>ON)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetVcBinauralSynchronization(OnOffLowercaseStep vcBinauralSynchronization) 
			{
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 16, length: 1, parameterType: FapiParameterType.ClientInput,  
					value: (Step) vcBinauralSynchronization);
				return this;
			}

			/// <summary>
			/// Get VmicVcoilVoltage value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetVmicVcoilVoltage() 
			{
				// This is a 1-bit selector between the two listed settings.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 85, length: 1, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set VmicVcoilVoltage value for PRODUCT
			/// </summary>
			/// <param name="vmicVcoilVoltage">VmicVcoilVoltage value to set (0=>VMIC_SSM16_HMV50; 1=>VMIC_SSM16_HMV200)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetVmicVcoilVoltage(VmicVcoilVoltageStep_2_0 vmicVcoilVoltage) 
			{
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 85, length: 1, parameterType: FapiParameterType.ProductInput,  
					value: (Step) vmicVcoilVoltage);
				return this;
			}

			/// <summary>
			/// Get WirelessEnable value (from VC)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetWirelessEnable() 
			{
				// This is a 1-bit flag that uses OnOffStep, not OnOffLowercaseStep.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 9, length: 1, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set WirelessEnable value for VC
			/// </summary>
			/// <param name="wirelessEnable">WirelessEnable value to set (0=>OFF; 1=>ON)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetWirelessEnable(OnOffStep wirelessEnable) 
			{
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 9, length: 1, parameterType: FapiParameterType.ClientInput,  
					value: (Step) wirelessEnable);
				return this;
			}

			/// <summary>
			/// Get WirelessMISyncState value (from Input.Output.Output Status)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetWirelessMiSyncState() 
			{
				// This is a 1-bit status, and this class offers only a read for it.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 26, length: 1, parameterType: FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get WirelessMITrimSuccess value (from ROOT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetWirelessMiTrimSuccess() 
			{
				// This is a 1-bit status, and this class offers only a read for it.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 31, length: 1, parameterType: FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get WirelessProgrammingMIEnable value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetWirelessProgrammingMiEnable() 
			{
				// This 1-bit product flag is separate from WirelessEnable, which is a ClientInput
				// field.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 83, length: 1, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set WirelessProgrammingMIEnable value for PRODUCT
			/// </summary>
			/// <param name="wirelessProgrammingMiEnable">WirelessProgrammingMIEnable value to set (0=>OFF; 1=>ON)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable) 
			{
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 83, length: 1, parameterType: FapiParameterType.ProductInput,  
					value: (Step) wirelessProgrammingMiEnable);
				return this;
			}

			/// <summary>
			/// Get WLSAudioTransmissionScheme value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetWlsAudioTransmissionScheme() 
			{
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 79, length: 1, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set WLSAudioTransmissionScheme value for PRODUCT
			/// </summary>
			/// <param name="wlsAudioTransmissionScheme">WLSAudioTransmissionScheme value to set (0=>STANDARD; 1=>FEC)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetWlsAudioTransmissionScheme(WlsAudioTransmissionSchemeStep_2_0 wlsAudioTransmissionScheme) 
			{
				// This is a 1-bit field, where 0 means STANDARD and 1 means FEC.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 79, length: 1, parameterType: FapiParameterType.ProductInput,  
					value: (Step) wlsAudioTransmissionScheme);
				return this;
			}

			/// <summary>
			/// Get WLSBinauralSyncAvailable value (from PRODUCT)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetWlsBinauralSyncAvailable() 
			{
				// This is the product-level availability flag. The matching enable flag is the
				// ClientInput parameter 19.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 77, length: 1, parameterType: FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Set WLSBinauralSyncAvailable value for PRODUCT
			/// </summary>
			/// <param name="wlsBinauralSyncAvailable">WLSBinauralSyncAvailable value to set (0=>NO; 1=>YES)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetWlsBinauralSyncAvailable(YesNoStep wlsBinauralSyncAvailable) 
			{
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 77, length: 1, parameterType: FapiParameterType.ProductInput,  
					value: (Step) wlsBinauralSyncAvailable);
				return this;
			}

			/// <summary>
			/// Get WLSBinauralSyncEnable value (from root)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetWlsBinauralSyncEnable() 
			{
				// This is a 1-bit ClientInput flag.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 19, length: 1, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set WLSBinauralSyncEnable value for root
			/// </summary>
			/// <param name="wlsBinauralSyncEnable">WLSBinauralSyncEnable value to set (0=>OFF; 1=>ON)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable) 
			{
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 19, length: 1, parameterType: FapiParameterType.ClientInput,  
					value: (Step) wlsBinauralSyncEnable);
				return this;
			}

			/// <summary>
			/// Get WLSTestMode value (from VC)
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 GetWlsTestMode() 
			{
				// This is a 2-bit field. The listed values 0, 1 and 3 fit in it, and 2 is not
				// among them.
				RequestBuilder.ReadScalar(serviceID: 213, parameterID: 10, length: 2, parameterType: FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Set WLSTestMode value for VC
			/// </summary>
			/// <param name="wlsTestMode">WLSTestMode value to set (0=>OFF; 1=>NON_SYNC; 3=>NON_SYNC_REPEATABLE)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SetWlsTestMode(WlsTestModeStep_2_0 wlsTestMode) 
			{
				// The Step cast sends the enum's encoding, so only the listed values are expected.
				RequestBuilder.WriteScalar(serviceID: 213, parameterID: 10, length: 2, parameterType: FapiParameterType.ClientInput,  
					value: (Step) wlsTestMode);
				return this;
			}

			/// <summary>
			/// Send ConfigureRFKeepAlive command to service
			/// </summary>
			/// <param name="keepAliveSendInterval">keepAliveSendInterval value to set (2=>PERIODICALLY; 1=>NORMAL)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SendConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_2_0 keepAliveSendInterval) 
			{
				// Commands go by command ID within service 213 and carry positional binary
				// arguments. Here the enum ID is sent as the only argument, 4 bits wide.
				RequestBuilder.SendCommand(serviceID: 213, commandID: 0, commandParameters: new FapiCommandParameters(new [] {
					new BinaryArgument((uint) keepAliveSendInterval.ID, 4) 
				}));
				return this;
			}

			/// <summary>
			/// Send RFOperationMode command to service
			/// </summary>
			/// <param name="rfOpMode">rfOpMode value to set (0=>OFF; 1=>BONDING; 2=>RF_PASSTHROUGH; 3=>PROD_INIT; 4=>WIRELESS; 5=>MFG_PRODUCTIONTEST; 7=>COMMUNICATION; 8=>WIRELESS_MI; 9=>DFU)</param>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SendRfOperationModeCommand(CommandInput_RfOpModeStep_2_0 rfOpMode) 
			{
				// The single argument is the operating mode's enum ID, packed with the width given
				// in BinaryArgument.
				RequestBuilder.SendCommand(serviceID: 213, commandID: 1, commandParameters: new FapiCommandParameters(new [] {
					new BinaryArgument((uint) rfOpMode.ID, 1) 
				}));
				return this;
			}

			/// <summary>
			/// Send RFClearBondingTable command to service
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SendRfClearBondingTableCommand() 
			{
				// An empty argument array still produces a FapiCommandParameters object. The
				// command takes no arguments.
				RequestBuilder.SendCommand(serviceID: 213, commandID: 2, commandParameters: new FapiCommandParameters(new BinaryArgument[] {
					
				}));
				return this;
			}

			/// <summary>
			/// Send RFReboot command to service
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SendRfRebootCommand() 
			{
				// This command has no arguments, just like the other argument-free commands here.
				RequestBuilder.SendCommand(serviceID: 213, commandID: 3, commandParameters: new FapiCommandParameters(new BinaryArgument[] {
					
				}));
				return this;
			}

			/// <summary>
			/// Send RFClearBondingTableEEPRomSection command to service
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.ElectroAcousticTest.Communication_2_0 SendRfClearBondingTableEepromSectionCommand() 
			{
				// This is a separate command ID from SendRfClearBondingTableCommand (2). The two
				// are distinct commands and do not alias each other.
				RequestBuilder.SendCommand(serviceID: 213, commandID: 4, commandParameters: new FapiCommandParameters(new BinaryArgument[] {
					
				}));
				return this;
			}

		}
	}
}
