/*
 * Describes and drives FAPI service 211, named RfTest, in five versions: 4.0, 4.1, 6.0, 6.2 and
 * 6.3. Each version gets four classes: Parameters, static FapiParameter descriptors keyed by
 * (service, index, FapiParameterType) plus a name; Commands, static methods that return command
 * IDs with encoded arguments; Communication, which queues reads, writes and commands on an
 * IFapiRequestBuilder and returns itself for chaining; and SettingViewer, which wraps a
 * FapiRequest in read-only accessors. Only repeated literals link these four classes, so an index,
 * bit width or ufix format changed in one must be changed in the other three of that version.
 * Versions differ in a few places: 4.1 adds RfSensorTemperature, and 6.0 replaces OtpKeyIndex with
 * RafMfiEnable, drops the key upload, shifts later command IDs down by one and raises the result
 * vector size from 22 to 32. 6.2 adds four inputs, and 6.3 widens the SetRfOpMode argument from 1
 * to 2 bits.
 */
using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
	using CommandInput_RfOperationModeStep_4_0 = RfTest.CommandInput_RfOperationModeStep_4_0;
	using RafAdvIntChangeDisStep_4_0 = RfTest.RafAdvIntChangeDisStep_4_0;
	using RafBootStateStep_4_0 = RfTest.RafBootStateStep_4_0;
	using RafAdvChannelDisStep_4_0 = RfTest.RafAdvChannelDisStep_4_0;
	using RafTestStateStep_4_0 = RfTest.RafTestStateStep_4_0;
	using RalfOperationModeStep_4_0 = RfTest.RalfOperationModeStep_4_0;

	using CommandInput_RfOperationModeStep_4_1 = RfTest.CommandInput_RfOperationModeStep_4_1;
	using RafAdvIntChangeDisStep_4_1 = RfTest.RafAdvIntChangeDisStep_4_1;
	using RafBootStateStep_4_1 = RfTest.RafBootStateStep_4_1;
	using RafAdvChannelDisStep_4_1 = RfTest.RafAdvChannelDisStep_4_1;
	using RafTestStateStep_4_1 = RfTest.RafTestStateStep_4_1;
	using RalfOperationModeStep_4_1 = RfTest.RalfOperationModeStep_4_1;

	using CommandInput_RfOperationModeStep_6_0 = RfTest.CommandInput_RfOperationModeStep_6_0;
	using RafAdvIntChangeDisStep_6_0 = RfTest.RafAdvIntChangeDisStep_6_0;
	using RafBootStateStep_6_0 = RfTest.RafBootStateStep_6_0;
	using RafMfiEnableStep_6_0 = RfTest.RafMfiEnableStep_6_0;
	using RafAdvChannelDisStep_6_0 = RfTest.RafAdvChannelDisStep_6_0;
	using RafTestStateStep_6_0 = RfTest.RafTestStateStep_6_0;
	using RalfOperationModeStep_6_0 = RfTest.RalfOperationModeStep_6_0;
	
	using CommandInput_RfOperationModeStep_6_2 = RfTest.CommandInput_RfOperationModeStep_6_2;
	using RafAdvIntChangeDisStep_6_2 = RfTest.RafAdvIntChangeDisStep_6_2;
	using RafBootStateStep_6_2 = RfTest.RafBootStateStep_6_2;
	using RafMfiEnableStep_6_2 = RfTest.RafMfiEnableStep_6_2;
	using RafAdvChannelDisStep_6_2 = RfTest.RafAdvChannelDisStep_6_2;
	using RafTestStateStep_6_2 = RfTest.RafTestStateStep_6_2;
	using RalfOperationModeStep_6_2 = RfTest.RalfOperationModeStep_6_2;
	
	using CommandInput_RfOperationModeStep_6_3 = RfTest.CommandInput_RfOperationModeStep_6_3;
	using RafAdvIntChangeDisStep_6_3 = RfTest.RafAdvIntChangeDisStep_6_3;
	using RafBootStateStep_6_3 = RfTest.RafBootStateStep_6_3;
	using RafMfiEnableStep_6_3 = RfTest.RafMfiEnableStep_6_3;
	using RafAdvChannelDisStep_6_3 = RfTest.RafAdvChannelDisStep_6_3;
	using RafTestStateStep_6_3 = RfTest.RafTestStateStep_6_3;
	using RalfOperationModeStep_6_3 = RfTest.RalfOperationModeStep_6_3;
	
	/// <summary>
	/// Outer container for every version of service 211: it derives from the
	/// configuration-namespace RfTest of the same name and nests one Parameters, Commands,
	/// Communication and SettingViewer class per version. The alias directives above are resolved
	/// inside this namespace, so RfTest in them names this class, and each version's step and
	/// command-input types are reached through it. Adding a version means adding a matching alias
	/// block as well as the four nested classes.
	/// </summary>
	public class RfTest : FapiAccessLayer.ProductFapiConfiguration.RfTest
    {
		/// <summary>
		/// Single descriptor for the newest version: name "RfTest", ID 211 and version 6.3. The
		/// literal 211 repeated in every ID, read, write and command below must stay equal to this
		/// ID, and the version here should name the newest version that has nested classes.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("RfTest", 211, new Version("6.3"));
		
		#region Service 4.0
		/// <summary>
		/// Obsolete without an error flag makes any use of the 4.0 descriptors a compiler warning
		/// whose text is the message given. The 6.x classes carry no such attribute.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Parameters_4_0
		{
			/// <summary>
			/// Each descriptor pairs a numeric ID (service 211, index, parameter type) with a named
			/// ID (service name, parameter name), so a parameter can be addressed either way.
			/// Fields are listed alphabetically, not by index. GpioSmIn sits at index 5 as
			/// ClientOutputStatus and RfTrimTempData at index 5 as ClientInput without clashing,
			/// because the type is part of the key.
			/// </summary>
			public static readonly FapiParameter GpioSmIn = new FapiParameter (new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "GpioSmIn"));
			/// <summary>
			/// OtpKeyIndex holds ClientInput index 1 only in 4.x. From 6.0 on the same numeric ID
			/// is RafMfiEnable, so one ID means a different parameter depending on the version in
			/// use.
			/// </summary>
			public static readonly FapiParameter OtpKeyIndex = new FapiParameter (new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "OtpKeyIndex"));
			/// <summary>
			/// RafAdvChannelDis is the only step-valued vector in this service; the viewer gives it
			/// a step-vector accessor. Its index 10 is the same in every later version.
			/// </summary>
			public static readonly FapiParameter RafAdvChannelDis = new FapiParameter (new NumericFapiParameterID(211, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafAdvChannelDis"));
			/// <summary>
			/// RafAdvIntChangeDis at ClientInput index 11 is a single step value. Index 11 is the
			/// highest input index in 4.0; 4.1 adds 12 and 6.2 adds 13 to 16.
			/// </summary>
			public static readonly FapiParameter RafAdvIntChangeDis = new FapiParameter (new NumericFapiParameterID(211, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafAdvIntChangeDis"));
			/// <summary>
			/// RafBootState shares index 2 with the ClientInput RfMacAddressLow; only the
			/// FapiParameterType tells the two apart.
			/// </summary>
			public static readonly FapiParameter RafBootState = new FapiParameter (new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafBootState"));
			/// <summary>
			/// RafBtIrKeyTrim at input index 4 shares its number with the output
			/// RfProdTestResultVector, and both are vectors, so a read built with the wrong type
			/// would target the other one.
			/// </summary>
			public static readonly FapiParameter RafBtIrKeyTrim = new FapiParameter (new NumericFapiParameterID(211, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafBtIrKeyTrim"));
			/// <summary>
			/// RafTestIn and RafTestOut both use index 0, one as ClientInput and one as
			/// ClientOutputStatus. A value written under RafTestIn is therefore a separate
			/// parameter from the status read back under RafTestOut.
			/// </summary>
			public static readonly FapiParameter RafTestIn = new FapiParameter (new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafTestIn"));
			public static readonly FapiParameter RafTestOut = new FapiParameter (new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafTestOut"));
			/// <summary>
			/// RafTestState at output index 1 coexists with the input OtpKeyIndex at index 1.
			/// </summary>
			public static readonly FapiParameter RafTestState = new FapiParameter (new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafTestState"));
			/// <summary>
			/// RalfOperationMode at output index 3 pairs by number with input index 3,
			/// RfMacAddressHigh.
			/// </summary>
			public static readonly FapiParameter RalfOperationMode = new FapiParameter (new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RalfOperationMode"));
			/// <summary>
			/// Inputs 5 to 9 (RfTrimTempData, RfXtalTrimData, RfAnalogTrimBiasVrefVal,
			/// RfRfregTrimReg, RfAnalogTrimReg) are all read and written as 32-bit values. Their
			/// indices stay the same in every later version.
			/// </summary>
			public static readonly FapiParameter RfAnalogTrimBiasVrefVal = new FapiParameter (new NumericFapiParameterID(211, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfAnalogTrimBiasVrefVal"));
			public static readonly FapiParameter RfAnalogTrimReg = new FapiParameter (new NumericFapiParameterID(211, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfAnalogTrimReg"));
			/// <summary>
			/// RfMacAddressHigh is input index 3 and RfMacAddressLow is input index 2, so the high
			/// half has the higher index although it is listed first. Both halves are 24 bits wide
			/// elsewhere in this version, 48 bits together.
			/// </summary>
			public static readonly FapiParameter RfMacAddressHigh = new FapiParameter (new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfMacAddressHigh"));
			public static readonly FapiParameter RfMacAddressLow = new FapiParameter (new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfMacAddressLow"));
			/// <summary>
			/// The output-status indices run from 0 to 5 and stay the same in all five versions;
			/// only the input side grows.
			/// </summary>
			public static readonly FapiParameter RfProdTestResultVector = new FapiParameter (new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfProdTestResultVector"));
			public static readonly FapiParameter RfRfregTrimReg = new FapiParameter (new NumericFapiParameterID(211, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfRfregTrimReg"));
			public static readonly FapiParameter RfTrimTempData = new FapiParameter (new NumericFapiParameterID(211, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfTrimTempData"));
			public static readonly FapiParameter RfXtalTrimData = new FapiParameter (new NumericFapiParameterID(211, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfXtalTrimData"));
		}

		/// <summary>
		/// Static builders that only describe a command: each returns its NumericFapiCommandID and
		/// encoded FapiCommandParameters without sending anything. The Send...Command methods of
		/// Communication_4_0 build identical parameters and pass them to the request builder, so a
		/// change to one must be copied to the other.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Commands_4_0
		{
			/// <summary>
			/// Command 0 carries one argument. The testnumber is converted to a raw value through
			/// the ufix&lt;24,0&gt; format and packed as a 24-bit BinaryArgument. The width literal
			/// must equal the 24 in the format string; 24 bits give 16,777,216 distinct raw codes.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerRfProdTestCommand(double testnumber)
			{
				// Item1 of the tuple is the command ID (211, 0) and Item2 the argument list;
				// callers unpack it in that order.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 0), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(testnumber), 24)));
			}
		
			/// <summary>
			/// Command 1 takes no arguments, so an empty FapiCommandParameters goes with it. The
			/// viewer exposes this command under the same index 1 as GetRfProdTestResult.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetRfProdTestResultCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 1), new FapiCommandParameters());
			}
		
			/// <summary>
			/// StopBle (ID 2) and StartBle (ID 3) are both argument-free and differ only in the ID
			/// literal, so swapping the two numbers would swap their effect with nothing to catch
			/// it.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopBleCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 2), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StartBleCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 3), new FapiCommandParameters());
			}
		
			/// <summary>
			/// Only the step's ID is encoded: it is cast to UInt32 and packed into a 1-bit
			/// argument, so in 4.0 the field holds the codes 0 and 1. The parameter type is the 4.0
			/// CommandInput alias, so a step type from another version does not compile here.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetRfOpModeCommand(CommandInput_RfOperationModeStep_4_0 rfOperationMode)
			{
				// The cast runs before packing: an ID of 1 becomes UInt32 1 in a one-bit field,
				// while an ID of 2 would need the 2-bit field that 6.3 uses.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 4), new FapiCommandParameters(new BinaryArgument((UInt32)rfOperationMode.ID, 1)));
			}
		
			/// <summary>
			/// Three arguments are packed in this order: otpKeyIndex as 32 bits, privateKey as 1024
			/// bits and crc as 32 bits, 1088 bits in all. Each is converted from double through its
			/// own ufix format, whose width matches its BinaryArgument width. This command has ID 5
			/// and exists only in 4.x; 6.x reuses ID 5 for RfClearBondingTable.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> UploadSecurityPrivateKeyCommand(double otpKeyIndex, double privateKey, double crc)
			{
				// A separate NumberParameter is created for each argument on every call;
				// reordering the three BinaryArguments would change the layout the receiver gets.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 5), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<32,0>").ConvertDoubleToRawValue(otpKeyIndex), 32), new BinaryArgument(new NumberParameter("ufix<1024,0>").ConvertDoubleToRawValue(privateKey), 1024), new BinaryArgument(new NumberParameter("ufix<32,0>").ConvertDoubleToRawValue(crc), 32)));
			}
		
			/// <summary>
			/// In 4.x the clear, reboot and Eeprom-section commands use IDs 6, 7 and 8. In 6.x each
			/// moves down by one once the upload command is gone, so a 4.x ID sent against 6.x
			/// addresses a different command.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 6), new FapiCommandParameters());
			}
		
			/// <summary>
			/// RfReboot is ID 7 here; the viewer's RfReboot accessor must use the same 7.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 7), new FapiCommandParameters());
			}
		
			/// <summary>
			/// ID 8 is the highest command ID in 4.x; the 6.x lists stop at 7.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 8), new FapiCommandParameters());
			}
		}
		#endregion
		
		#region Service 4.0
		/// <summary>
		/// ImplementsService ties this class to service name "RfTest", ID 211 and version "4.0".
		/// IsReleased is false here; only the 6.0 and 6.2 classes set it to true.
		/// </summary>
		[ImplementsService(Name = "RfTest", ID = 211, Version = "4.0", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class Communication_4_0 : FapiCommunication
		{
			/// <summary>
			/// Only forwards the builder to FapiCommunication, which exposes it as RequestBuilder.
			/// The class keeps no state of its own, so each method below just adds one operation to
			/// that shared builder.
			/// </summary>
			public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}
		
			/// <summary>
			/// Every Get method queues a read and returns this, so calls can be chained, for
			/// example GetGpioSmIn().GetRafBootState(). ReadScalar receives service, index, bit
			/// width and parameter type; GpioSmIn is 32 bits of ClientOutputStatus, and the class
			/// offers no setter for it.
			/// </summary>
			public virtual Communication_4_0 GetGpioSmIn()
			{
				RequestBuilder.ReadScalar(211, 5, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Reads the 2-bit OtpKeyIndex. The width 2 must equal the 2 in the ufix&lt;2,0&gt;
			/// format used by the setter and the viewer; two bits leave four raw codes.
			/// </summary>
			public virtual Communication_4_0 GetOtpKeyIndex()
			{
				RequestBuilder.ReadScalar(211, 1, 2, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Converts the double through ufix&lt;2,0&gt; inside WriteScalar before writing it to
			/// input index 1.
			/// </summary>
			public virtual Communication_4_0 SetOtpKeyIndex(double otpKeyIndex)
			{
				RequestBuilder.WriteScalar(211, 1, 2, FapiParameterType.ClientInput, new NumberParameter("ufix<2,0>"), otpKeyIndex);
				return this;
			}

			/// <summary>
			/// The raw variant skips NumberParameter and writes the UInt32 as already encoded, so
			/// the caller must supply a value that fits the 2-bit field (0 to 3).
			/// </summary>
			public virtual Communication_4_0 SetRawOtpKeyIndex(UInt32 otpKeyIndex)
			{
				RequestBuilder.WriteRawScalar(211, 1, 2, FapiParameterType.ClientInput, otpKeyIndex);
				return this;
			}

			/// <summary>
			/// Queues a whole-vector read of RafAdvChannelDis with element width 1; the trailing 3
			/// is repeated by both per-element overloads, so all three must change together.
			/// </summary>
			public virtual Communication_4_0 GetRafAdvChannelDis()
			{
				RequestBuilder.ReadVector(211, 10, 1, 3, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Reads one element chosen by vectorID. This method does not check that vectorID is
			/// below the 3 that it passes along.
			/// </summary>
			public virtual Communication_4_0 GetRafAdvChannelDis(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 10, 1, vectorID, 3, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Writes the whole vector from a sequence of 4.0 steps. No NumberParameter is passed,
			/// because steps carry their own encoding, and no size value is passed, unlike the
			/// element overload.
			/// </summary>
			public virtual Communication_4_0 SetRafAdvChannelDis(IEnumerable<RafAdvChannelDisStep_4_0> rafAdvChannelDis)
			{
				RequestBuilder.WriteVector(211, 10, 1, FapiParameterType.ClientInput, rafAdvChannelDis);
				return this;
			}
			
			/// <summary>
			/// Element write of a single step at vectorID, with the same width 1 and size 3 that
			/// the element read uses.
			/// </summary>
			public virtual Communication_4_0 SetRafAdvChannelDis(UInt32 vectorID, RafAdvChannelDisStep_4_0 rafAdvChannelDis)
			{
				RequestBuilder.WriteVectorElement(211, 10, 1, vectorID, 3, FapiParameterType.ClientInput, rafAdvChannelDis);
				return this;
			}
			

			/// <summary>
			/// RafAdvIntChangeDis is a 1-bit scalar read from input index 11.
			/// </summary>
			public virtual Communication_4_0 GetRafAdvIntChangeDis()
			{
				RequestBuilder.ReadScalar(211, 11, 1, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// The step is handed straight to WriteScalar without a format. There is no SetRaw
			/// overload for step parameters, so only defined steps can be written through this
			/// class.
			/// </summary>
			public virtual Communication_4_0 SetRafAdvIntChangeDis(RafAdvIntChangeDisStep_4_0 rafAdvIntChangeDis)
			{
				RequestBuilder.WriteScalar(211, 11, 1, FapiParameterType.ClientInput, rafAdvIntChangeDis);
				return this;
			}

			/// <summary>
			/// RafBootState is a 3-bit output-status value, eight raw codes. Like every
			/// ClientOutputStatus parameter here, it has a getter and no setter.
			/// </summary>
			public virtual Communication_4_0 GetRafBootState()
			{
				RequestBuilder.ReadScalar(211, 2, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RafBtIrKeyTrim is a vector of 8-bit elements with size value 16; the same two
			/// numbers appear in every element read and write below.
			/// </summary>
			public virtual Communication_4_0 GetRafBtIrKeyTrim()
			{
				RequestBuilder.ReadVector(211, 4, 8, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Single-element read; vectorID is passed through unchecked.
			/// </summary>
			public virtual Communication_4_0 GetRafBtIrKeyTrim(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Each double in the sequence is encoded with the same ufix&lt;8,0&gt; format; 8 bits
			/// give 256 raw codes per element.
			/// </summary>
			public virtual Communication_4_0 SetRafBtIrKeyTrim(IEnumerable<double> rafBtIrKeyTrim)
			{
				RequestBuilder.WriteVector(211, 4, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafBtIrKeyTrim);
				return this;
			}
			
			/// <summary>
			/// Writes one element; the format and the width 8 must agree, and 16 follows vectorID
			/// as in the read.
			/// </summary>
			public virtual Communication_4_0 SetRafBtIrKeyTrim(UInt32 vectorID, double rafBtIrKeyTrim)
			{
				RequestBuilder.WriteVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafBtIrKeyTrim);
				return this;
			}

			/// <summary>
			/// Raw whole-vector write: the UInt32 values go out as already encoded, each expected
			/// to fit 8 bits.
			/// </summary>
			public virtual Communication_4_0 SetRawRafBtIrKeyTrim(IEnumerable<UInt32> rafBtIrKeyTrim)
			{
				RequestBuilder.WriteRawVector(211, 4, 8, FapiParameterType.ClientInput, rafBtIrKeyTrim);
				return this;
			}
			
			/// <summary>
			/// Raw element write at vectorID with no conversion step.
			/// </summary>
			public virtual Communication_4_0 SetRawRafBtIrKeyTrim(UInt32 vectorID, UInt32 rafBtIrKeyTrim)
			{
				RequestBuilder.WriteRawVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput, rafBtIrKeyTrim);
				return this;
			}


			/// <summary>
			/// RafTestIn is a 32-bit ClientInput at index 0. Its output counterpart RafTestOut at
			/// the same index is read by GetRafTestOut.
			/// </summary>
			public virtual Communication_4_0 GetRafTestIn()
			{
				RequestBuilder.ReadScalar(211, 0, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Uses the ufix&lt;32,0&gt; format, the widest numeric format among the parameters of
			/// this service.
			/// </summary>
			public virtual Communication_4_0 SetRafTestIn(double rafTestIn)
			{
				RequestBuilder.WriteScalar(211, 0, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rafTestIn);
				return this;
			}

			/// <summary>
			/// Raw write of the full 32-bit word; any UInt32 fits, so no range limit applies on the
			/// caller's side.
			/// </summary>
			public virtual Communication_4_0 SetRawRafTestIn(UInt32 rafTestIn)
			{
				RequestBuilder.WriteRawScalar(211, 0, 32, FapiParameterType.ClientInput, rafTestIn);
				return this;
			}
			
			/// <summary>
			/// Same index 0 as RafTestIn but with type ClientOutputStatus, so this reads a
			/// different value.
			/// </summary>
			public virtual Communication_4_0 GetRafTestOut()
			{
				RequestBuilder.ReadScalar(211, 0, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RafTestState is a 2-bit output read as a step in the viewer; four raw codes are
			/// possible.
			/// </summary>
			public virtual Communication_4_0 GetRafTestState()
			{
				RequestBuilder.ReadScalar(211, 1, 2, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RalfOperationMode is a 3-bit output. The SetRfOpMode command writes the mode through
			/// a 1-bit argument in this version, so the read and the command use different widths.
			/// </summary>
			public virtual Communication_4_0 GetRalfOperationMode()
			{
				RequestBuilder.ReadScalar(211, 3, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RfAnalogTrimBiasVrefVal and the trim values after it each come as a get, a
			/// converting set and a raw set, all with width 32 at their own index.
			/// </summary>
			public virtual Communication_4_0 GetRfAnalogTrimBiasVrefVal()
			{
				RequestBuilder.ReadScalar(211, 7, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Converting setter for input index 7 through ufix&lt;32,0&gt;.
			/// </summary>
			public virtual Communication_4_0 SetRfAnalogTrimBiasVrefVal(double rfAnalogTrimBiasVrefVal)
			{
				RequestBuilder.WriteScalar(211, 7, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfAnalogTrimBiasVrefVal);
				return this;
			}

			/// <summary>
			/// Raw setter for input index 7; the width 32 must match the getter.
			/// </summary>
			public virtual Communication_4_0 SetRawRfAnalogTrimBiasVrefVal(UInt32 rfAnalogTrimBiasVrefVal)
			{
				RequestBuilder.WriteRawScalar(211, 7, 32, FapiParameterType.ClientInput, rfAnalogTrimBiasVrefVal);
				return this;
			}

			/// <summary>
			/// RfAnalogTrimReg is input index 9, the highest of the 32-bit trim group.
			/// </summary>
			public virtual Communication_4_0 GetRfAnalogTrimReg()
			{
				RequestBuilder.ReadScalar(211, 9, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Same 32-bit conversion pattern as the other trim setters, here for index 9.
			/// </summary>
			public virtual Communication_4_0 SetRfAnalogTrimReg(double rfAnalogTrimReg)
			{
				RequestBuilder.WriteScalar(211, 9, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfAnalogTrimReg);
				return this;
			}

			public virtual Communication_4_0 SetRawRfAnalogTrimReg(UInt32 rfAnalogTrimReg)
			{
				RequestBuilder.WriteRawScalar(211, 9, 32, FapiParameterType.ClientInput, rfAnalogTrimReg);
				return this;
			}

			/// <summary>
			/// Reads the upper 24-bit half at input index 3; the lower half is index 2.
			/// </summary>
			public virtual Communication_4_0 GetRfMacAddressHigh()
			{
				RequestBuilder.ReadScalar(211, 3, 24, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Encodes through ufix&lt;24,0&gt;, the same format used for testnumber in command 0;
			/// a 24-bit field holds 16,777,216 codes.
			/// </summary>
			public virtual Communication_4_0 SetRfMacAddressHigh(double rfMacAddressHigh)
			{
				RequestBuilder.WriteScalar(211, 3, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfMacAddressHigh);
				return this;
			}

			/// <summary>
			/// Raw write of the high half; values above 24 bits do not fit the field.
			/// </summary>
			public virtual Communication_4_0 SetRawRfMacAddressHigh(UInt32 rfMacAddressHigh)
			{
				RequestBuilder.WriteRawScalar(211, 3, 24, FapiParameterType.ClientInput, rfMacAddressHigh);
				return this;
			}

			/// <summary>
			/// Reads the lower 24-bit half at input index 2. Reading both halves needs both getters
			/// queued.
			/// </summary>
			public virtual Communication_4_0 GetRfMacAddressLow()
			{
				RequestBuilder.ReadScalar(211, 2, 24, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Converting setter for the low half, mirroring SetRfMacAddressHigh at index 2.
			/// </summary>
			public virtual Communication_4_0 SetRfMacAddressLow(double rfMacAddressLow)
			{
				RequestBuilder.WriteScalar(211, 2, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfMacAddressLow);
				return this;
			}

			public virtual Communication_4_0 SetRawRfMacAddressLow(UInt32 rfMacAddressLow)
			{
				RequestBuilder.WriteRawScalar(211, 2, 24, FapiParameterType.ClientInput, rfMacAddressLow);
				return this;
			}

			/// <summary>
			/// Reads the 32-bit result elements at output index 4 with size value 22 in both 4.x
			/// versions; from 6.0 the size is 32.
			/// </summary>
			public virtual Communication_4_0 GetRfProdTestResultVector()
			{
				RequestBuilder.ReadVector(211, 4, 32, 22, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Reads one result element; the 22 after vectorID must match the whole-vector read.
			/// </summary>
			public virtual Communication_4_0 GetRfProdTestResultVector(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 4, 32, vectorID, 22, FapiParameterType.ClientOutputStatus);
				return this;
			}
			

			/// <summary>
			/// RfRfregTrimReg is 32-bit input index 8.
			/// </summary>
			public virtual Communication_4_0 GetRfRfregTrimReg()
			{
				RequestBuilder.ReadScalar(211, 8, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_4_0 SetRfRfregTrimReg(double rfRfregTrimReg)
			{
				RequestBuilder.WriteScalar(211, 8, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfRfregTrimReg);
				return this;
			}

			public virtual Communication_4_0 SetRawRfRfregTrimReg(UInt32 rfRfregTrimReg)
			{
				RequestBuilder.WriteRawScalar(211, 8, 32, FapiParameterType.ClientInput, rfRfregTrimReg);
				return this;
			}

			/// <summary>
			/// RfTrimTempData is 32-bit input index 5, the same number as output GpioSmIn.
			/// </summary>
			public virtual Communication_4_0 GetRfTrimTempData()
			{
				RequestBuilder.ReadScalar(211, 5, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_4_0 SetRfTrimTempData(double rfTrimTempData)
			{
				RequestBuilder.WriteScalar(211, 5, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfTrimTempData);
				return this;
			}

			public virtual Communication_4_0 SetRawRfTrimTempData(UInt32 rfTrimTempData)
			{
				RequestBuilder.WriteRawScalar(211, 5, 32, FapiParameterType.ClientInput, rfTrimTempData);
				return this;
			}

			/// <summary>
			/// RfXtalTrimData is 32-bit input index 6. From 6.2 it gains 8-bit companions
			/// RfXtalTrimMax and RfXtalTrimMin at indices 15 and 16.
			/// </summary>
			public virtual Communication_4_0 GetRfXtalTrimData()
			{
				RequestBuilder.ReadScalar(211, 6, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_4_0 SetRfXtalTrimData(double rfXtalTrimData)
			{
				RequestBuilder.WriteScalar(211, 6, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfXtalTrimData);
				return this;
			}

			public virtual Communication_4_0 SetRawRfXtalTrimData(UInt32 rfXtalTrimData)
			{
				RequestBuilder.WriteRawScalar(211, 6, 32, FapiParameterType.ClientInput, rfXtalTrimData);
				return this;
			}
			

			/// <summary>
			/// Sends command 0 with the same 24-bit testnumber argument that
			/// Commands_4_0.TriggerRfProdTestCommand builds, but queues it on the builder instead
			/// of returning it.
			/// </summary>
			public virtual Communication_4_0 SendTriggerRfProdTestCommand(double testnumber)
			{
				// The format is created per call and converted before packing; the 24 must track
				// the format string.
				RequestBuilder.SendCommand(211, 0, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(testnumber), 24)));
				return this;
			}

			/// <summary>
			/// Sends command 1 with empty parameters.
			/// </summary>
			public virtual Communication_4_0 SendGetRfProdTestResultCommand()
			{
				RequestBuilder.SendCommand(211, 1, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// Sends command 2 with empty parameters.
			/// </summary>
			public virtual Communication_4_0 SendStopBleCommand()
			{
				RequestBuilder.SendCommand(211, 2, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// Sends command 3 with empty parameters.
			/// </summary>
			public virtual Communication_4_0 SendStartBleCommand()
			{
				RequestBuilder.SendCommand(211, 3, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// Packs the step ID into 1 bit, exactly like Commands_4_0.SetRfOpModeCommand; both
			/// places need the same width.
			/// </summary>
			public virtual Communication_4_0 SendSetRfOpModeCommand(CommandInput_RfOperationModeStep_4_0 rfOperationMode)
			{
				RequestBuilder.SendCommand(211, 4, new FapiCommandParameters(new BinaryArgument((UInt32)rfOperationMode.ID, 1)));
				return this;
			}

			/// <summary>
			/// Sends command 5 with the 32, 1024 and 32-bit arguments in that order. The layout
			/// must stay identical to the static builder.
			/// </summary>
			public virtual Communication_4_0 SendUploadSecurityPrivateKeyCommand(double otpKeyIndex, double privateKey, double crc)
			{
				RequestBuilder.SendCommand(211, 5, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<32,0>").ConvertDoubleToRawValue(otpKeyIndex), 32), new BinaryArgument(new NumberParameter("ufix<1024,0>").ConvertDoubleToRawValue(privateKey), 1024), new BinaryArgument(new NumberParameter("ufix<32,0>").ConvertDoubleToRawValue(crc), 32)));
				return this;
			}

			/// <summary>
			/// Command 6 in 4.x; in 6.x RfClearBondingTable is 5.
			/// </summary>
			public virtual Communication_4_0 SendRfClearBondingTableCommand()
			{
				RequestBuilder.SendCommand(211, 6, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// Command 7 in 4.x; in 6.x RfReboot is 6.
			/// </summary>
			public virtual Communication_4_0 SendRfRebootCommand()
			{
				RequestBuilder.SendCommand(211, 7, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// Command 8 in 4.x; in 6.x this command is 7.
			/// </summary>
			public virtual Communication_4_0 SendRfClearBondingTableEepromSectionCommand()
			{
				RequestBuilder.SendCommand(211, 8, new FapiCommandParameters());
				return this;
			}
		}
		#endregion
		
		#region Service 4.0
		/// <summary>
		/// Read-only view of a FapiRequest. The constructor builds one accessor per parameter and
		/// one per command, each bound to the same request and to one numeric ID, so a property
		/// exposes only what that request holds under its ID.
		/// </summary>
		[ImplementsService(Name = "RfTest", ID = 211, Version = "4.0", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class SettingViewer_4_0 : FapiSettingViewer
		{
			/// <summary>
			/// The base receives (fapiRequest, unknownStepCallback), the reverse of this
			/// constructor's parameter order. The same callback instance is also given to every
			/// step accessor below.
			/// </summary>
			public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Number accessors wrap a FapiRequestParameterAccessor built from the request, the
				// numeric ID and a NumberParameter, so the format here decides how raw bits become
				// a number. It must match the width used by Communication_4_0.
				GpioSmIn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));
				        
				// OtpKeyIndex is decoded with ufix<2,0>, matching the 2-bit read and write.
				OtpKeyIndex = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<2,0>")));
				        
				// Step-vector accessor: the step table RafAdvChannelDisStep_4_0.Steps replaces the
				// number format, and the unknown-step callback is passed in as well.
				RafAdvChannelDis = new ReadOnlyStepVectorParameterAccessor<RafAdvChannelDisStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 10, FapiParameterType.ClientInput),
						RafAdvChannelDisStep_4_0.Steps), 
					unknownStepCallback);
				
				// Step scalar accessor for index 11, using the 4.0 step table.
				RafAdvIntChangeDis = new ReadOnlyStepParameterAccessor<RafAdvIntChangeDisStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 11, FapiParameterType.ClientInput),
						RafAdvIntChangeDisStep_4_0.Steps), 
					unknownStepCallback);

				// RafBootState uses the 4.0 boot-state step table; a raw code that is not in the
				// table goes to the callback path.
				RafBootState = new ReadOnlyStepParameterAccessor<RafBootStateStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus),
						RafBootStateStep_4_0.Steps), 
					unknownStepCallback);
				// Number-vector accessor with ufix<8,0>, the same element format the Communication
				// setters use.
				RafBtIrKeyTrim = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<8,0>")));

				// RafTestIn and RafTestOut below differ only in parameter type.
				RafTestIn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				// The output at index 0, decoded with the same 32-bit format as the input.
				RafTestOut = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));

				// RafTestState decoded through its step table rather than as a number.
				RafTestState = new ReadOnlyStepParameterAccessor<RafTestStateStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus),
						RafTestStateStep_4_0.Steps), 
					unknownStepCallback);
				// RalfOperationMode also decoded as a step.
				RalfOperationMode = new ReadOnlyStepParameterAccessor<RalfOperationModeStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus),
						RalfOperationModeStep_4_0.Steps), 
					unknownStepCallback);
				// The 32-bit trim accessors all share the ufix<32,0> format.
				RfAnalogTrimBiasVrefVal = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 7, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfAnalogTrimReg = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 9, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				// The high MAC half uses ufix<24,0>, like the low half below.
				RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<24,0>")));
				        
				// Input index 2, decoded with 24 bits.
				RfMacAddressLow = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<24,0>")));
				        
				// Result vector accessor with 32-bit elements. The vector size itself is not given
				// here; only the format is.
				RfProdTestResultVector = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));
				        
				// Index 8, 32-bit format.
				RfRfregTrimReg = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 8, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfTrimTempData = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfXtalTrimData = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 6, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				
				// Command accessors use FapiParameterType.Command with the command ID as index and
				// take neither format nor step table. Each index must equal the ID the matching
				// Send...Command uses; for example, RfReboot is 7 here and 6 in 6.x.
				GetRfProdTestResult = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.Command)));

				// ID 6, matching SendRfClearBondingTableCommand in 4.x.
				RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 6, FapiParameterType.Command)));

				// ID 8, matching the Eeprom-section send.
				RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 8, FapiParameterType.Command)));

				// ID 7 for RfReboot.
				RfReboot = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 7, FapiParameterType.Command)));

				// ID 4; the accessor does not know the 1-bit argument width.
				SetRfOpMode = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.Command)));

				StartBle = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.Command)));

				StopBle = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.Command)));

				// ID 0 for TriggerRfProdTest.
				TriggerRfProdTest = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.Command)));

				// ID 5: the upload command has an accessor only in the 4.x viewers.
				UploadSecurityPrivateKey = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.Command)));
			} 
			
			/// <summary>
			/// Get-only auto-properties are assigned once in the constructor and are virtual, so a
			/// subclass can replace any accessor. Each property type must match the accessor class
			/// constructed for it.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor GpioSmIn { get; } 
			public virtual ReadOnlyNumberParameterAccessor OtpKeyIndex { get; } 
			/// <summary>
			/// Typed with the 4.0 step, so reading it yields 4.0 steps only.
			/// </summary>
			public virtual ReadOnlyStepVectorParameterAccessor<RafAdvChannelDisStep_4_0> RafAdvChannelDis { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafAdvIntChangeDisStep_4_0> RafAdvIntChangeDis { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafBootStateStep_4_0> RafBootState { get; } 
			public virtual ReadOnlyNumberVectorParameterAccessor RafBtIrKeyTrim { get; } 
			public virtual ReadOnlyNumberParameterAccessor RafTestIn { get; } 
			public virtual ReadOnlyNumberParameterAccessor RafTestOut { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafTestStateStep_4_0> RafTestState { get; } 
			public virtual ReadOnlyStepParameterAccessor<RalfOperationModeStep_4_0> RalfOperationMode { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfAnalogTrimBiasVrefVal { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfAnalogTrimReg { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; } 
			public virtual ReadOnlyNumberVectorParameterAccessor RfProdTestResultVector { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfRfregTrimReg { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfTrimTempData { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfXtalTrimData { get; } 
			
			/// <summary>
			/// One accessor per command, nine in 4.x and eight in 6.x.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor GetRfProdTestResult { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor SetRfOpMode { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor StartBle { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor StopBle { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerRfProdTest { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor UploadSecurityPrivateKey { get; }
		}
		#endregion
		#region Service 4.1
		/// <summary>
		/// Same layout as 4.0 plus RfSensorTemperature at input index 12; every other ID is
		/// unchanged.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Parameters_4_1
		{
			/// <summary>
			/// GpioSmIn again at output index 5; all IDs copied from 4.0 must stay identical to it.
			/// </summary>
			public static readonly FapiParameter GpioSmIn = new FapiParameter (new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "GpioSmIn"));
			public static readonly FapiParameter OtpKeyIndex = new FapiParameter (new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "OtpKeyIndex"));
			public static readonly FapiParameter RafAdvChannelDis = new FapiParameter (new NumericFapiParameterID(211, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafAdvChannelDis"));
			public static readonly FapiParameter RafAdvIntChangeDis = new FapiParameter (new NumericFapiParameterID(211, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafAdvIntChangeDis"));
			public static readonly FapiParameter RafBootState = new FapiParameter (new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafBootState"));
			public static readonly FapiParameter RafBtIrKeyTrim = new FapiParameter (new NumericFapiParameterID(211, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafBtIrKeyTrim"));
			public static readonly FapiParameter RafTestIn = new FapiParameter (new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafTestIn"));
			public static readonly FapiParameter RafTestOut = new FapiParameter (new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafTestOut"));
			public static readonly FapiParameter RafTestState = new FapiParameter (new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafTestState"));
			public static readonly FapiParameter RalfOperationMode = new FapiParameter (new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RalfOperationMode"));
			public static readonly FapiParameter RfAnalogTrimBiasVrefVal = new FapiParameter (new NumericFapiParameterID(211, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfAnalogTrimBiasVrefVal"));
			public static readonly FapiParameter RfAnalogTrimReg = new FapiParameter (new NumericFapiParameterID(211, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfAnalogTrimReg"));
			public static readonly FapiParameter RfMacAddressHigh = new FapiParameter (new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfMacAddressHigh"));
			public static readonly FapiParameter RfMacAddressLow = new FapiParameter (new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfMacAddressLow"));
			public static readonly FapiParameter RfProdTestResultVector = new FapiParameter (new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfProdTestResultVector"));
			public static readonly FapiParameter RfRfregTrimReg = new FapiParameter (new NumericFapiParameterID(211, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfRfregTrimReg"));
			/// <summary>
			/// The only new descriptor in 4.1: input index 12, one past the previous maximum of 11.
			/// </summary>
			public static readonly FapiParameter RfSensorTemperature = new FapiParameter (new NumericFapiParameterID(211, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfSensorTemperature"));
			public static readonly FapiParameter RfTrimTempData = new FapiParameter (new NumericFapiParameterID(211, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfTrimTempData"));
			public static readonly FapiParameter RfXtalTrimData = new FapiParameter (new NumericFapiParameterID(211, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfXtalTrimData"));
		}

		/// <summary>
		/// Identical to Commands_4_0 except that SetRfOpModeCommand takes the 4.1 CommandInput
		/// type.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Commands_4_1
		{
			/// <summary>
			/// Same 24-bit testnumber argument as in 4.0.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerRfProdTestCommand(double testnumber)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 0), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(testnumber), 24)));
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetRfProdTestResultCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 1), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopBleCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 2), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StartBleCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 3), new FapiCommandParameters());
			}
		
			/// <summary>
			/// Still a 1-bit argument in 4.1; only the step type differs from 4.0.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetRfOpModeCommand(CommandInput_RfOperationModeStep_4_1 rfOperationMode)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 4), new FapiCommandParameters(new BinaryArgument((UInt32)rfOperationMode.ID, 1)));
			}
		
			/// <summary>
			/// The upload command is still present at ID 5 with 32, 1024 and 32-bit arguments.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> UploadSecurityPrivateKeyCommand(double otpKeyIndex, double privateKey, double crc)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 5), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<32,0>").ConvertDoubleToRawValue(otpKeyIndex), 32), new BinaryArgument(new NumberParameter("ufix<1024,0>").ConvertDoubleToRawValue(privateKey), 1024), new BinaryArgument(new NumberParameter("ufix<32,0>").ConvertDoubleToRawValue(crc), 32)));
			}
		
			/// <summary>
			/// Command IDs 6, 7 and 8 are unchanged from 4.0.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 6), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 7), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 8), new FapiCommandParameters());
			}
		}
		#endregion
		
		#region Service 4.1
		/// <summary>
		/// Second unreleased, obsolete version, also bound to service 211.
		/// </summary>
		[ImplementsService(Name = "RfTest", ID = 211, Version = "4.1", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class Communication_4_1 : FapiCommunication
		{
			/// <summary>
			/// Stores nothing beyond the builder held by the base.
			/// </summary>
			public Communication_4_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}
		
			/// <summary>
			/// Reads the 32-bit output at index 5; the pattern matches Communication_4_0.
			/// </summary>
			public virtual Communication_4_1 GetGpioSmIn()
			{
				RequestBuilder.ReadScalar(211, 5, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_4_1 GetOtpKeyIndex()
			{
				RequestBuilder.ReadScalar(211, 1, 2, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// OtpKeyIndex is still 2 bits in 4.1.
			/// </summary>
			public virtual Communication_4_1 SetOtpKeyIndex(double otpKeyIndex)
			{
				RequestBuilder.WriteScalar(211, 1, 2, FapiParameterType.ClientInput, new NumberParameter("ufix<2,0>"), otpKeyIndex);
				return this;
			}

			/// <summary>
			/// Raw write into the 2-bit field.
			/// </summary>
			public virtual Communication_4_1 SetRawOtpKeyIndex(UInt32 otpKeyIndex)
			{
				RequestBuilder.WriteRawScalar(211, 1, 2, FapiParameterType.ClientInput, otpKeyIndex);
				return this;
			}

			/// <summary>
			/// Vector read with width 1 and size value 3, as in 4.0.
			/// </summary>
			public virtual Communication_4_1 GetRafAdvChannelDis()
			{
				RequestBuilder.ReadVector(211, 10, 1, 3, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_1 GetRafAdvChannelDis(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 10, 1, vectorID, 3, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Accepts only 4.1 steps.
			/// </summary>
			public virtual Communication_4_1 SetRafAdvChannelDis(IEnumerable<RafAdvChannelDisStep_4_1> rafAdvChannelDis)
			{
				RequestBuilder.WriteVector(211, 10, 1, FapiParameterType.ClientInput, rafAdvChannelDis);
				return this;
			}
			
			/// <summary>
			/// Element write; vectorID is not checked here.
			/// </summary>
			public virtual Communication_4_1 SetRafAdvChannelDis(UInt32 vectorID, RafAdvChannelDisStep_4_1 rafAdvChannelDis)
			{
				RequestBuilder.WriteVectorElement(211, 10, 1, vectorID, 3, FapiParameterType.ClientInput, rafAdvChannelDis);
				return this;
			}
			

			/// <summary>
			/// 1-bit step scalar at index 11.
			/// </summary>
			public virtual Communication_4_1 GetRafAdvIntChangeDis()
			{
				RequestBuilder.ReadScalar(211, 11, 1, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Writes the 4.1 step without a format.
			/// </summary>
			public virtual Communication_4_1 SetRafAdvIntChangeDis(RafAdvIntChangeDisStep_4_1 rafAdvIntChangeDis)
			{
				RequestBuilder.WriteScalar(211, 11, 1, FapiParameterType.ClientInput, rafAdvIntChangeDis);
				return this;
			}

			/// <summary>
			/// 3-bit output read, with no setter.
			/// </summary>
			public virtual Communication_4_1 GetRafBootState()
			{
				RequestBuilder.ReadScalar(211, 2, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// 8-bit elements with size value 16.
			/// </summary>
			public virtual Communication_4_1 GetRafBtIrKeyTrim()
			{
				RequestBuilder.ReadVector(211, 4, 8, 16, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_1 GetRafBtIrKeyTrim(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Converts each element through ufix&lt;8,0&gt;.
			/// </summary>
			public virtual Communication_4_1 SetRafBtIrKeyTrim(IEnumerable<double> rafBtIrKeyTrim)
			{
				RequestBuilder.WriteVector(211, 4, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafBtIrKeyTrim);
				return this;
			}
			
			public virtual Communication_4_1 SetRafBtIrKeyTrim(UInt32 vectorID, double rafBtIrKeyTrim)
			{
				RequestBuilder.WriteVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafBtIrKeyTrim);
				return this;
			}

			/// <summary>
			/// Raw elements go out unconverted.
			/// </summary>
			public virtual Communication_4_1 SetRawRafBtIrKeyTrim(IEnumerable<UInt32> rafBtIrKeyTrim)
			{
				RequestBuilder.WriteRawVector(211, 4, 8, FapiParameterType.ClientInput, rafBtIrKeyTrim);
				return this;
			}
			
			public virtual Communication_4_1 SetRawRafBtIrKeyTrim(UInt32 vectorID, UInt32 rafBtIrKeyTrim)
			{
				RequestBuilder.WriteRawVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput, rafBtIrKeyTrim);
				return this;
			}


			/// <summary>
			/// RafTestIn at input index 0, 32 bits.
			/// </summary>
			public virtual Communication_4_1 GetRafTestIn()
			{
				RequestBuilder.ReadScalar(211, 0, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_4_1 SetRafTestIn(double rafTestIn)
			{
				RequestBuilder.WriteScalar(211, 0, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rafTestIn);
				return this;
			}

			public virtual Communication_4_1 SetRawRafTestIn(UInt32 rafTestIn)
			{
				RequestBuilder.WriteRawScalar(211, 0, 32, FapiParameterType.ClientInput, rafTestIn);
				return this;
			}
			
			/// <summary>
			/// RafTestOut at output index 0, 32 bits.
			/// </summary>
			public virtual Communication_4_1 GetRafTestOut()
			{
				RequestBuilder.ReadScalar(211, 0, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// 2-bit state read.
			/// </summary>
			public virtual Communication_4_1 GetRafTestState()
			{
				RequestBuilder.ReadScalar(211, 1, 2, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// 3-bit mode read.
			/// </summary>
			public virtual Communication_4_1 GetRalfOperationMode()
			{
				RequestBuilder.ReadScalar(211, 3, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_4_1 GetRfAnalogTrimBiasVrefVal()
			{
				RequestBuilder.ReadScalar(211, 7, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_4_1 SetRfAnalogTrimBiasVrefVal(double rfAnalogTrimBiasVrefVal)
			{
				RequestBuilder.WriteScalar(211, 7, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfAnalogTrimBiasVrefVal);
				return this;
			}

			public virtual Communication_4_1 SetRawRfAnalogTrimBiasVrefVal(UInt32 rfAnalogTrimBiasVrefVal)
			{
				RequestBuilder.WriteRawScalar(211, 7, 32, FapiParameterType.ClientInput, rfAnalogTrimBiasVrefVal);
				return this;
			}

			public virtual Communication_4_1 GetRfAnalogTrimReg()
			{
				RequestBuilder.ReadScalar(211, 9, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_4_1 SetRfAnalogTrimReg(double rfAnalogTrimReg)
			{
				RequestBuilder.WriteScalar(211, 9, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfAnalogTrimReg);
				return this;
			}

			public virtual Communication_4_1 SetRawRfAnalogTrimReg(UInt32 rfAnalogTrimReg)
			{
				RequestBuilder.WriteRawScalar(211, 9, 32, FapiParameterType.ClientInput, rfAnalogTrimReg);
				return this;
			}

			/// <summary>
			/// High half at index 3, 24 bits.
			/// </summary>
			public virtual Communication_4_1 GetRfMacAddressHigh()
			{
				RequestBuilder.ReadScalar(211, 3, 24, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_4_1 SetRfMacAddressHigh(double rfMacAddressHigh)
			{
				RequestBuilder.WriteScalar(211, 3, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfMacAddressHigh);
				return this;
			}

			public virtual Communication_4_1 SetRawRfMacAddressHigh(UInt32 rfMacAddressHigh)
			{
				RequestBuilder.WriteRawScalar(211, 3, 24, FapiParameterType.ClientInput, rfMacAddressHigh);
				return this;
			}

			/// <summary>
			/// Low half at index 2, 24 bits.
			/// </summary>
			public virtual Communication_4_1 GetRfMacAddressLow()
			{
				RequestBuilder.ReadScalar(211, 2, 24, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_4_1 SetRfMacAddressLow(double rfMacAddressLow)
			{
				RequestBuilder.WriteScalar(211, 2, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfMacAddressLow);
				return this;
			}

			public virtual Communication_4_1 SetRawRfMacAddressLow(UInt32 rfMacAddressLow)
			{
				RequestBuilder.WriteRawScalar(211, 2, 24, FapiParameterType.ClientInput, rfMacAddressLow);
				return this;
			}

			/// <summary>
			/// The result vector size is still 22 in 4.1.
			/// </summary>
			public virtual Communication_4_1 GetRfProdTestResultVector()
			{
				RequestBuilder.ReadVector(211, 4, 32, 22, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_4_1 GetRfProdTestResultVector(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 4, 32, vectorID, 22, FapiParameterType.ClientOutputStatus);
				return this;
			}
			

			public virtual Communication_4_1 GetRfRfregTrimReg()
			{
				RequestBuilder.ReadScalar(211, 8, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_4_1 SetRfRfregTrimReg(double rfRfregTrimReg)
			{
				RequestBuilder.WriteScalar(211, 8, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfRfregTrimReg);
				return this;
			}

			public virtual Communication_4_1 SetRawRfRfregTrimReg(UInt32 rfRfregTrimReg)
			{
				RequestBuilder.WriteRawScalar(211, 8, 32, FapiParameterType.ClientInput, rfRfregTrimReg);
				return this;
			}

			/// <summary>
			/// New in 4.1: input index 12, read as 32 bits.
			/// </summary>
			public virtual Communication_4_1 GetRfSensorTemperature()
			{
				RequestBuilder.ReadScalar(211, 12, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Encodes the double through ufix&lt;32,0&gt;, like the other 32-bit inputs.
			/// </summary>
			public virtual Communication_4_1 SetRfSensorTemperature(double rfSensorTemperature)
			{
				RequestBuilder.WriteScalar(211, 12, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfSensorTemperature);
				return this;
			}

			/// <summary>
			/// Raw setter for index 12; the 32-bit field accepts any UInt32.
			/// </summary>
			public virtual Communication_4_1 SetRawRfSensorTemperature(UInt32 rfSensorTemperature)
			{
				RequestBuilder.WriteRawScalar(211, 12, 32, FapiParameterType.ClientInput, rfSensorTemperature);
				return this;
			}

			public virtual Communication_4_1 GetRfTrimTempData()
			{
				RequestBuilder.ReadScalar(211, 5, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_4_1 SetRfTrimTempData(double rfTrimTempData)
			{
				RequestBuilder.WriteScalar(211, 5, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfTrimTempData);
				return this;
			}

			public virtual Communication_4_1 SetRawRfTrimTempData(UInt32 rfTrimTempData)
			{
				RequestBuilder.WriteRawScalar(211, 5, 32, FapiParameterType.ClientInput, rfTrimTempData);
				return this;
			}

			public virtual Communication_4_1 GetRfXtalTrimData()
			{
				RequestBuilder.ReadScalar(211, 6, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_4_1 SetRfXtalTrimData(double rfXtalTrimData)
			{
				RequestBuilder.WriteScalar(211, 6, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfXtalTrimData);
				return this;
			}

			public virtual Communication_4_1 SetRawRfXtalTrimData(UInt32 rfXtalTrimData)
			{
				RequestBuilder.WriteRawScalar(211, 6, 32, FapiParameterType.ClientInput, rfXtalTrimData);
				return this;
			}
			

			/// <summary>
			/// Command 0 with a 24-bit argument.
			/// </summary>
			public virtual Communication_4_1 SendTriggerRfProdTestCommand(double testnumber)
			{
				RequestBuilder.SendCommand(211, 0, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(testnumber), 24)));
				return this;
			}

			public virtual Communication_4_1 SendGetRfProdTestResultCommand()
			{
				RequestBuilder.SendCommand(211, 1, new FapiCommandParameters());
				return this;
			}

			public virtual Communication_4_1 SendStopBleCommand()
			{
				RequestBuilder.SendCommand(211, 2, new FapiCommandParameters());
				return this;
			}

			public virtual Communication_4_1 SendStartBleCommand()
			{
				RequestBuilder.SendCommand(211, 3, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// One-bit ID argument, as in 4.0.
			/// </summary>
			public virtual Communication_4_1 SendSetRfOpModeCommand(CommandInput_RfOperationModeStep_4_1 rfOperationMode)
			{
				RequestBuilder.SendCommand(211, 4, new FapiCommandParameters(new BinaryArgument((UInt32)rfOperationMode.ID, 1)));
				return this;
			}

			/// <summary>
			/// Same three-argument layout as Commands_4_1.
			/// </summary>
			public virtual Communication_4_1 SendUploadSecurityPrivateKeyCommand(double otpKeyIndex, double privateKey, double crc)
			{
				RequestBuilder.SendCommand(211, 5, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<32,0>").ConvertDoubleToRawValue(otpKeyIndex), 32), new BinaryArgument(new NumberParameter("ufix<1024,0>").ConvertDoubleToRawValue(privateKey), 1024), new BinaryArgument(new NumberParameter("ufix<32,0>").ConvertDoubleToRawValue(crc), 32)));
				return this;
			}

			/// <summary>
			/// ID 6.
			/// </summary>
			public virtual Communication_4_1 SendRfClearBondingTableCommand()
			{
				RequestBuilder.SendCommand(211, 6, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// ID 7.
			/// </summary>
			public virtual Communication_4_1 SendRfRebootCommand()
			{
				RequestBuilder.SendCommand(211, 7, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// ID 8.
			/// </summary>
			public virtual Communication_4_1 SendRfClearBondingTableEepromSectionCommand()
			{
				RequestBuilder.SendCommand(211, 8, new FapiCommandParameters());
				return this;
			}
		}
		#endregion
		
		#region Service 4.1
		/// <summary>
		/// Viewer for 4.1: the same accessors as 4.0 plus RfSensorTemperature.
		/// </summary>
		[ImplementsService(Name = "RfTest", ID = 211, Version = "4.1", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class SettingViewer_4_1 : FapiSettingViewer
		{
			/// <summary>
			/// The base again receives its arguments in reverse order.
			/// </summary>
			public SettingViewer_4_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Number accessor with the 32-bit format.
				GpioSmIn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));
				        
				// 2-bit format for OtpKeyIndex.
				OtpKeyIndex = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<2,0>")));
				        
				// Step vector with the 4.1 step table.
				RafAdvChannelDis = new ReadOnlyStepVectorParameterAccessor<RafAdvChannelDisStep_4_1>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 10, FapiParameterType.ClientInput),
						RafAdvChannelDisStep_4_1.Steps), 
					unknownStepCallback);
				
				RafAdvIntChangeDis = new ReadOnlyStepParameterAccessor<RafAdvIntChangeDisStep_4_1>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 11, FapiParameterType.ClientInput),
						RafAdvIntChangeDisStep_4_1.Steps), 
					unknownStepCallback);

				RafBootState = new ReadOnlyStepParameterAccessor<RafBootStateStep_4_1>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus),
						RafBootStateStep_4_1.Steps), 
					unknownStepCallback);
				RafBtIrKeyTrim = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<8,0>")));

				RafTestIn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RafTestOut = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));

				RafTestState = new ReadOnlyStepParameterAccessor<RafTestStateStep_4_1>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus),
						RafTestStateStep_4_1.Steps), 
					unknownStepCallback);
				RalfOperationMode = new ReadOnlyStepParameterAccessor<RalfOperationModeStep_4_1>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus),
						RalfOperationModeStep_4_1.Steps), 
					unknownStepCallback);
				RfAnalogTrimBiasVrefVal = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 7, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfAnalogTrimReg = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 9, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<24,0>")));
				        
				RfMacAddressLow = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<24,0>")));
				        
				RfProdTestResultVector = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));
				        
				RfRfregTrimReg = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 8, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				// New accessor for index 12 with ufix<32,0>.
				RfSensorTemperature = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 12, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfTrimTempData = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfXtalTrimData = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 6, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				
				// Command accessor IDs match 4.0: 1, 6, 8, 7, 4, 3, 2, 0 and 5.
				GetRfProdTestResult = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.Command)));

				RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 6, FapiParameterType.Command)));

				RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 8, FapiParameterType.Command)));

				RfReboot = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 7, FapiParameterType.Command)));

				SetRfOpMode = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.Command)));

				StartBle = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.Command)));

				StopBle = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.Command)));

				TriggerRfProdTest = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.Command)));

				// The upload accessor at ID 5 is kept in 4.1.
				UploadSecurityPrivateKey = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.Command)));
			} 
			
			/// <summary>
			/// The property set mirrors the constructor: one property per accessor built above.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor GpioSmIn { get; } 
			public virtual ReadOnlyNumberParameterAccessor OtpKeyIndex { get; } 
			public virtual ReadOnlyStepVectorParameterAccessor<RafAdvChannelDisStep_4_1> RafAdvChannelDis { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafAdvIntChangeDisStep_4_1> RafAdvIntChangeDis { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafBootStateStep_4_1> RafBootState { get; } 
			public virtual ReadOnlyNumberVectorParameterAccessor RafBtIrKeyTrim { get; } 
			public virtual ReadOnlyNumberParameterAccessor RafTestIn { get; } 
			public virtual ReadOnlyNumberParameterAccessor RafTestOut { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafTestStateStep_4_1> RafTestState { get; } 
			public virtual ReadOnlyStepParameterAccessor<RalfOperationModeStep_4_1> RalfOperationMode { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfAnalogTrimBiasVrefVal { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfAnalogTrimReg { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; } 
			public virtual ReadOnlyNumberVectorParameterAccessor RfProdTestResultVector { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfRfregTrimReg { get; } 
			/// <summary>
			/// RfSensorTemperature property, added for 4.1.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfSensorTemperature { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfTrimTempData { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfXtalTrimData { get; } 
			
			/// <summary>
			/// Nine command accessors, as in 4.0.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor GetRfProdTestResult { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor SetRfOpMode { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor StartBle { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor StopBle { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerRfProdTest { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor UploadSecurityPrivateKey { get; }
		}
		#endregion
		
		#region Service 6.0
		/// <summary>
		/// First released layout. OtpKeyIndex is gone and RafMfiEnable takes ClientInput index 1;
		/// RfSensorTemperature remains at 12.
		/// </summary>
		public static class Parameters_6_0
		{
			/// <summary>
			/// Output IDs are unchanged from 4.x.
			/// </summary>
			public static readonly FapiParameter GpioSmIn = new FapiParameter (new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "GpioSmIn"));
			public static readonly FapiParameter RafAdvChannelDis = new FapiParameter (new NumericFapiParameterID(211, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafAdvChannelDis"));
			public static readonly FapiParameter RafAdvIntChangeDis = new FapiParameter (new NumericFapiParameterID(211, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafAdvIntChangeDis"));
			public static readonly FapiParameter RafBootState = new FapiParameter (new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafBootState"));
			public static readonly FapiParameter RafBtIrKeyTrim = new FapiParameter (new NumericFapiParameterID(211, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafBtIrKeyTrim"));
			/// <summary>
			/// RafMfiEnable reuses input index 1, which held OtpKeyIndex in 4.x; the viewer decodes
			/// it as a step.
			/// </summary>
			public static readonly FapiParameter RafMfiEnable = new FapiParameter (new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafMfiEnable"));
			public static readonly FapiParameter RafTestIn = new FapiParameter (new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafTestIn"));
			public static readonly FapiParameter RafTestOut = new FapiParameter (new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafTestOut"));
			public static readonly FapiParameter RafTestState = new FapiParameter (new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafTestState"));
			public static readonly FapiParameter RalfOperationMode = new FapiParameter (new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RalfOperationMode"));
			public static readonly FapiParameter RfAnalogTrimBiasVrefVal = new FapiParameter (new NumericFapiParameterID(211, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfAnalogTrimBiasVrefVal"));
			public static readonly FapiParameter RfAnalogTrimReg = new FapiParameter (new NumericFapiParameterID(211, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfAnalogTrimReg"));
			public static readonly FapiParameter RfMacAddressHigh = new FapiParameter (new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfMacAddressHigh"));
			public static readonly FapiParameter RfMacAddressLow = new FapiParameter (new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfMacAddressLow"));
			public static readonly FapiParameter RfProdTestResultVector = new FapiParameter (new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfProdTestResultVector"));
			public static readonly FapiParameter RfRfregTrimReg = new FapiParameter (new NumericFapiParameterID(211, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfRfregTrimReg"));
			/// <summary>
			/// Kept from 4.1 at index 12.
			/// </summary>
			public static readonly FapiParameter RfSensorTemperature = new FapiParameter (new NumericFapiParameterID(211, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfSensorTemperature"));
			public static readonly FapiParameter RfTrimTempData = new FapiParameter (new NumericFapiParameterID(211, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfTrimTempData"));
			public static readonly FapiParameter RfXtalTrimData = new FapiParameter (new NumericFapiParameterID(211, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfXtalTrimData"));
		}

		/// <summary>
		/// Seven commands: the upload is dropped, and clear, reboot and Eeprom-section move to IDs
		/// 5, 6 and 7.
		/// </summary>
		public static class Commands_6_0
		{
			/// <summary>
			/// Command 0 keeps its 24-bit argument.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerRfProdTestCommand(double testnumber)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 0), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(testnumber), 24)));
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetRfProdTestResultCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 1), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopBleCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 2), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StartBleCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 3), new FapiCommandParameters());
			}
		
			/// <summary>
			/// Still a 1-bit ID argument, using the 6.0 CommandInput type.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetRfOpModeCommand(CommandInput_RfOperationModeStep_6_0 rfOperationMode)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 4), new FapiCommandParameters(new BinaryArgument((UInt32)rfOperationMode.ID, 1)));
			}
		
			/// <summary>
			/// ID 5, which was the upload command in 4.x.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 5), new FapiCommandParameters());
			}
		
			/// <summary>
			/// RfReboot moves from 7 to 6.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 6), new FapiCommandParameters());
			}
		
			/// <summary>
			/// Eeprom-section moves from 8 to 7.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 7), new FapiCommandParameters());
			}
		}
		#endregion
				
		#region Service 6.0
		/// <summary>
		/// Released: IsReleased is true for 6.0.
		/// </summary>
		[ImplementsService(Name = "RfTest", ID = 211, Version = "6.0", IsReleased = true)]
		public class Communication_6_0 : FapiCommunication
		{
			/// <summary>
			/// Only passes the builder to the base.
			/// </summary>
			public Communication_6_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}
		
			/// <summary>
			/// Output index 5, 32 bits.
			/// </summary>
			public virtual Communication_6_0 GetGpioSmIn()
			{
				RequestBuilder.ReadScalar(211, 5, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Vector read with width 1 and size value 3, unchanged from 4.x.
			/// </summary>
			public virtual Communication_6_0 GetRafAdvChannelDis()
			{
				RequestBuilder.ReadVector(211, 10, 1, 3, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_6_0 GetRafAdvChannelDis(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 10, 1, vectorID, 3, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Accepts only 6.0 steps.
			/// </summary>
			public virtual Communication_6_0 SetRafAdvChannelDis(IEnumerable<RafAdvChannelDisStep_6_0> rafAdvChannelDis)
			{
				RequestBuilder.WriteVector(211, 10, 1, FapiParameterType.ClientInput, rafAdvChannelDis);
				return this;
			}
			
			public virtual Communication_6_0 SetRafAdvChannelDis(UInt32 vectorID, RafAdvChannelDisStep_6_0 rafAdvChannelDis)
			{
				RequestBuilder.WriteVectorElement(211, 10, 1, vectorID, 3, FapiParameterType.ClientInput, rafAdvChannelDis);
				return this;
			}
			

			/// <summary>
			/// 1-bit scalar at index 11.
			/// </summary>
			public virtual Communication_6_0 GetRafAdvIntChangeDis()
			{
				RequestBuilder.ReadScalar(211, 11, 1, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Writes the 6.0 step directly.
			/// </summary>
			public virtual Communication_6_0 SetRafAdvIntChangeDis(RafAdvIntChangeDisStep_6_0 rafAdvIntChangeDis)
			{
				RequestBuilder.WriteScalar(211, 11, 1, FapiParameterType.ClientInput, rafAdvIntChangeDis);
				return this;
			}

			/// <summary>
			/// 3-bit boot state, read-only.
			/// </summary>
			public virtual Communication_6_0 GetRafBootState()
			{
				RequestBuilder.ReadScalar(211, 2, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Vector of 8-bit elements, size value 16.
			/// </summary>
			public virtual Communication_6_0 GetRafBtIrKeyTrim()
			{
				RequestBuilder.ReadVector(211, 4, 8, 16, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_6_0 GetRafBtIrKeyTrim(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Converting vector write with ufix&lt;8,0&gt;.
			/// </summary>
			public virtual Communication_6_0 SetRafBtIrKeyTrim(IEnumerable<double> rafBtIrKeyTrim)
			{
				RequestBuilder.WriteVector(211, 4, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafBtIrKeyTrim);
				return this;
			}
			
			public virtual Communication_6_0 SetRafBtIrKeyTrim(UInt32 vectorID, double rafBtIrKeyTrim)
			{
				RequestBuilder.WriteVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafBtIrKeyTrim);
				return this;
			}

			/// <summary>
			/// Raw vector write.
			/// </summary>
			public virtual Communication_6_0 SetRawRafBtIrKeyTrim(IEnumerable<UInt32> rafBtIrKeyTrim)
			{
				RequestBuilder.WriteRawVector(211, 4, 8, FapiParameterType.ClientInput, rafBtIrKeyTrim);
				return this;
			}
			
			public virtual Communication_6_0 SetRawRafBtIrKeyTrim(UInt32 vectorID, UInt32 rafBtIrKeyTrim)
			{
				RequestBuilder.WriteRawVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput, rafBtIrKeyTrim);
				return this;
			}


			/// <summary>
			/// Reads RafMfiEnable as a 1-bit value at input index 1, where 4.x read 2 bits for
			/// OtpKeyIndex.
			/// </summary>
			public virtual Communication_6_0 GetRafMfiEnable()
			{
				// Width 1 gives two codes, matching a step parameter with no number format.
				RequestBuilder.ReadScalar(211, 1, 1, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// The step is written directly; like other step inputs, it has no raw overload.
			/// </summary>
			public virtual Communication_6_0 SetRafMfiEnable(RafMfiEnableStep_6_0 rafMfiEnable)
			{
				RequestBuilder.WriteScalar(211, 1, 1, FapiParameterType.ClientInput, rafMfiEnable);
				return this;
			}


			/// <summary>
			/// 32-bit input at index 0.
			/// </summary>
			public virtual Communication_6_0 GetRafTestIn()
			{
				RequestBuilder.ReadScalar(211, 0, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_0 SetRafTestIn(double rafTestIn)
			{
				RequestBuilder.WriteScalar(211, 0, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rafTestIn);
				return this;
			}

			public virtual Communication_6_0 SetRawRafTestIn(UInt32 rafTestIn)
			{
				RequestBuilder.WriteRawScalar(211, 0, 32, FapiParameterType.ClientInput, rafTestIn);
				return this;
			}
			
			/// <summary>
			/// 32-bit output at index 0.
			/// </summary>
			public virtual Communication_6_0 GetRafTestOut()
			{
				RequestBuilder.ReadScalar(211, 0, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// 2-bit state read.
			/// </summary>
			public virtual Communication_6_0 GetRafTestState()
			{
				RequestBuilder.ReadScalar(211, 1, 2, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// 3-bit mode read.
			/// </summary>
			public virtual Communication_6_0 GetRalfOperationMode()
			{
				RequestBuilder.ReadScalar(211, 3, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// 32-bit trim read at index 7.
			/// </summary>
			public virtual Communication_6_0 GetRfAnalogTrimBiasVrefVal()
			{
				RequestBuilder.ReadScalar(211, 7, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_0 SetRfAnalogTrimBiasVrefVal(double rfAnalogTrimBiasVrefVal)
			{
				RequestBuilder.WriteScalar(211, 7, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfAnalogTrimBiasVrefVal);
				return this;
			}

			public virtual Communication_6_0 SetRawRfAnalogTrimBiasVrefVal(UInt32 rfAnalogTrimBiasVrefVal)
			{
				RequestBuilder.WriteRawScalar(211, 7, 32, FapiParameterType.ClientInput, rfAnalogTrimBiasVrefVal);
				return this;
			}

			public virtual Communication_6_0 GetRfAnalogTrimReg()
			{
				RequestBuilder.ReadScalar(211, 9, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_0 SetRfAnalogTrimReg(double rfAnalogTrimReg)
			{
				RequestBuilder.WriteScalar(211, 9, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfAnalogTrimReg);
				return this;
			}

			public virtual Communication_6_0 SetRawRfAnalogTrimReg(UInt32 rfAnalogTrimReg)
			{
				RequestBuilder.WriteRawScalar(211, 9, 32, FapiParameterType.ClientInput, rfAnalogTrimReg);
				return this;
			}

			/// <summary>
			/// High 24-bit half, index 3.
			/// </summary>
			public virtual Communication_6_0 GetRfMacAddressHigh()
			{
				RequestBuilder.ReadScalar(211, 3, 24, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_0 SetRfMacAddressHigh(double rfMacAddressHigh)
			{
				RequestBuilder.WriteScalar(211, 3, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfMacAddressHigh);
				return this;
			}

			public virtual Communication_6_0 SetRawRfMacAddressHigh(UInt32 rfMacAddressHigh)
			{
				RequestBuilder.WriteRawScalar(211, 3, 24, FapiParameterType.ClientInput, rfMacAddressHigh);
				return this;
			}

			/// <summary>
			/// Low 24-bit half, index 2.
			/// </summary>
			public virtual Communication_6_0 GetRfMacAddressLow()
			{
				RequestBuilder.ReadScalar(211, 2, 24, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_0 SetRfMacAddressLow(double rfMacAddressLow)
			{
				RequestBuilder.WriteScalar(211, 2, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfMacAddressLow);
				return this;
			}

			public virtual Communication_6_0 SetRawRfMacAddressLow(UInt32 rfMacAddressLow)
			{
				RequestBuilder.WriteRawScalar(211, 2, 24, FapiParameterType.ClientInput, rfMacAddressLow);
				return this;
			}

			/// <summary>
			/// From 6.0 the size value is 32 instead of 22, while each element is still 32 bits
			/// wide.
			/// </summary>
			public virtual Communication_6_0 GetRfProdTestResultVector()
			{
				// The element overload must pass the same 32.
				RequestBuilder.ReadVector(211, 4, 32, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Element read with size value 32.
			/// </summary>
			public virtual Communication_6_0 GetRfProdTestResultVector(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 4, 32, vectorID, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}
			

			public virtual Communication_6_0 GetRfRfregTrimReg()
			{
				RequestBuilder.ReadScalar(211, 8, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_0 SetRfRfregTrimReg(double rfRfregTrimReg)
			{
				RequestBuilder.WriteScalar(211, 8, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfRfregTrimReg);
				return this;
			}

			public virtual Communication_6_0 SetRawRfRfregTrimReg(UInt32 rfRfregTrimReg)
			{
				RequestBuilder.WriteRawScalar(211, 8, 32, FapiParameterType.ClientInput, rfRfregTrimReg);
				return this;
			}

			/// <summary>
			/// 32-bit read at index 12.
			/// </summary>
			public virtual Communication_6_0 GetRfSensorTemperature()
			{
				RequestBuilder.ReadScalar(211, 12, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_0 SetRfSensorTemperature(double rfSensorTemperature)
			{
				RequestBuilder.WriteScalar(211, 12, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfSensorTemperature);
				return this;
			}

			public virtual Communication_6_0 SetRawRfSensorTemperature(UInt32 rfSensorTemperature)
			{
				RequestBuilder.WriteRawScalar(211, 12, 32, FapiParameterType.ClientInput, rfSensorTemperature);
				return this;
			}

			public virtual Communication_6_0 GetRfTrimTempData()
			{
				RequestBuilder.ReadScalar(211, 5, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_0 SetRfTrimTempData(double rfTrimTempData)
			{
				RequestBuilder.WriteScalar(211, 5, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfTrimTempData);
				return this;
			}

			public virtual Communication_6_0 SetRawRfTrimTempData(UInt32 rfTrimTempData)
			{
				RequestBuilder.WriteRawScalar(211, 5, 32, FapiParameterType.ClientInput, rfTrimTempData);
				return this;
			}

			/// <summary>
			/// 32-bit read at index 6.
			/// </summary>
			public virtual Communication_6_0 GetRfXtalTrimData()
			{
				RequestBuilder.ReadScalar(211, 6, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_0 SetRfXtalTrimData(double rfXtalTrimData)
			{
				RequestBuilder.WriteScalar(211, 6, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfXtalTrimData);
				return this;
			}

			public virtual Communication_6_0 SetRawRfXtalTrimData(UInt32 rfXtalTrimData)
			{
				RequestBuilder.WriteRawScalar(211, 6, 32, FapiParameterType.ClientInput, rfXtalTrimData);
				return this;
			}
			

			/// <summary>
			/// Command 0 with a 24-bit argument.
			/// </summary>
			public virtual Communication_6_0 SendTriggerRfProdTestCommand(double testnumber)
			{
				RequestBuilder.SendCommand(211, 0, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(testnumber), 24)));
				return this;
			}

			public virtual Communication_6_0 SendGetRfProdTestResultCommand()
			{
				RequestBuilder.SendCommand(211, 1, new FapiCommandParameters());
				return this;
			}

			public virtual Communication_6_0 SendStopBleCommand()
			{
				RequestBuilder.SendCommand(211, 2, new FapiCommandParameters());
				return this;
			}

			public virtual Communication_6_0 SendStartBleCommand()
			{
				RequestBuilder.SendCommand(211, 3, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// 1-bit argument, as in 4.x.
			/// </summary>
			public virtual Communication_6_0 SendSetRfOpModeCommand(CommandInput_RfOperationModeStep_6_0 rfOperationMode)
			{
				RequestBuilder.SendCommand(211, 4, new FapiCommandParameters(new BinaryArgument((UInt32)rfOperationMode.ID, 1)));
				return this;
			}

			/// <summary>
			/// Sends ID 5, which is RfClearBondingTable in 6.0.
			/// </summary>
			public virtual Communication_6_0 SendRfClearBondingTableCommand()
			{
				RequestBuilder.SendCommand(211, 5, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// Sends ID 6 for RfReboot.
			/// </summary>
			public virtual Communication_6_0 SendRfRebootCommand()
			{
				RequestBuilder.SendCommand(211, 6, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// Sends ID 7 for Eeprom-section.
			/// </summary>
			public virtual Communication_6_0 SendRfClearBondingTableEepromSectionCommand()
			{
				RequestBuilder.SendCommand(211, 7, new FapiCommandParameters());
				return this;
			}
		}
		#endregion
		
		#region Service 6.0
		/// <summary>
		/// Released 6.0 viewer: no OtpKeyIndex or upload accessor, and a new RafMfiEnable step
		/// accessor.
		/// </summary>
		[ImplementsService(Name = "RfTest", ID = 211, Version = "6.0", IsReleased = true)]
		public class SettingViewer_6_0 : FapiSettingViewer
		{
			/// <summary>
			/// Constructor with the same argument order as the earlier viewers.
			/// </summary>
			public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// 32-bit output accessor at index 5.
				GpioSmIn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));
				        
				// Step vector with the 6.0 step table.
				RafAdvChannelDis = new ReadOnlyStepVectorParameterAccessor<RafAdvChannelDisStep_6_0>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 10, FapiParameterType.ClientInput),
						RafAdvChannelDisStep_6_0.Steps), 
					unknownStepCallback);
				
				RafAdvIntChangeDis = new ReadOnlyStepParameterAccessor<RafAdvIntChangeDisStep_6_0>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 11, FapiParameterType.ClientInput),
						RafAdvIntChangeDisStep_6_0.Steps), 
					unknownStepCallback);

				RafBootState = new ReadOnlyStepParameterAccessor<RafBootStateStep_6_0>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus),
						RafBootStateStep_6_0.Steps), 
					unknownStepCallback);
				RafBtIrKeyTrim = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<8,0>")));

				// RafMfiEnable is decoded through its step table and takes the shared callback.
				RafMfiEnable = new ReadOnlyStepParameterAccessor<RafMfiEnableStep_6_0>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), 
						RafMfiEnableStep_6_0.Steps), 
					unknownStepCallback);
				RafTestIn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RafTestOut = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));

				RafTestState = new ReadOnlyStepParameterAccessor<RafTestStateStep_6_0>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus),
						RafTestStateStep_6_0.Steps), 
					unknownStepCallback);
				RalfOperationMode = new ReadOnlyStepParameterAccessor<RalfOperationModeStep_6_0>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus),
						RalfOperationModeStep_6_0.Steps), 
					unknownStepCallback);
				RfAnalogTrimBiasVrefVal = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 7, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfAnalogTrimReg = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 9, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<24,0>")));
				        
				RfMacAddressLow = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<24,0>")));
				        
				// Result vector accessor; the format is unchanged although the size value grew to
				// 32.
				RfProdTestResultVector = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));
				        
				RfRfregTrimReg = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 8, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfSensorTemperature = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 12, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfTrimTempData = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfXtalTrimData = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 6, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				
				// Eight command accessors in 6.0, each using its shifted ID.
				GetRfProdTestResult = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.Command)));

				// ID 5 here, versus 6 in 4.x.
				RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.Command)));

				// ID 7, versus 8 in 4.x.
				RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 7, FapiParameterType.Command)));

				// ID 6, versus 7 in 4.x.
				RfReboot = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 6, FapiParameterType.Command)));

				SetRfOpMode = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.Command)));

				StartBle = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.Command)));

				StopBle = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.Command)));

				// ID 0, the last accessor in the constructor; the upload accessor is absent.
				TriggerRfProdTest = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.Command)));

			} 
			
			/// <summary>
			/// Properties follow the 6.0 accessor set.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor GpioSmIn { get; } 
			public virtual ReadOnlyStepVectorParameterAccessor<RafAdvChannelDisStep_6_0> RafAdvChannelDis { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafAdvIntChangeDisStep_6_0> RafAdvIntChangeDis { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafBootStateStep_6_0> RafBootState { get; } 
			public virtual ReadOnlyNumberVectorParameterAccessor RafBtIrKeyTrim { get; } 
			/// <summary>
			/// New step property for RafMfiEnable.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<RafMfiEnableStep_6_0> RafMfiEnable { get; } 
			public virtual ReadOnlyNumberParameterAccessor RafTestIn { get; } 
			public virtual ReadOnlyNumberParameterAccessor RafTestOut { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafTestStateStep_6_0> RafTestState { get; } 
			public virtual ReadOnlyStepParameterAccessor<RalfOperationModeStep_6_0> RalfOperationMode { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfAnalogTrimBiasVrefVal { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfAnalogTrimReg { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; } 
			public virtual ReadOnlyNumberVectorParameterAccessor RfProdTestResultVector { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfRfregTrimReg { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfSensorTemperature { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfTrimTempData { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfXtalTrimData { get; } 
			
			/// <summary>
			/// Eight command properties.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor GetRfProdTestResult { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor SetRfOpMode { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor StartBle { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor StopBle { get; }
			/// <summary>
			/// The last command property in this version.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerRfProdTest { get; }
		}
		#endregion
		
		#region Service 6.2
		/// <summary>
		/// 6.0 layout plus four inputs: RafSmiTrim 13, RafPwrLimit4TcoilMode 14, RfXtalTrimMax 15
		/// and RfXtalTrimMin 16.
		/// </summary>
		public static class Parameters_6_2
		{
			public static readonly FapiParameter GpioSmIn = new FapiParameter (new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "GpioSmIn"));
			public static readonly FapiParameter RafAdvChannelDis = new FapiParameter (new NumericFapiParameterID(211, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafAdvChannelDis"));
			public static readonly FapiParameter RafAdvIntChangeDis = new FapiParameter (new NumericFapiParameterID(211, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafAdvIntChangeDis"));
			public static readonly FapiParameter RafBootState = new FapiParameter (new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafBootState"));
			public static readonly FapiParameter RafBtIrKeyTrim = new FapiParameter (new NumericFapiParameterID(211, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafBtIrKeyTrim"));
			/// <summary>
			/// Still at input index 1.
			/// </summary>
			public static readonly FapiParameter RafMfiEnable = new FapiParameter (new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafMfiEnable"));
			/// <summary>
			/// Input index 14, read as 4 bits.
			/// </summary>
			public static readonly FapiParameter RafPwrLimit4TcoilMode = new FapiParameter (new NumericFapiParameterID(211, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafPwrLimit4TcoilMode"));
			/// <summary>
			/// Input index 13, an 8-bit vector like RafBtIrKeyTrim.
			/// </summary>
			public static readonly FapiParameter RafSmiTrim = new FapiParameter (new NumericFapiParameterID(211, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafSmiTrim"));
			public static readonly FapiParameter RafTestIn = new FapiParameter (new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafTestIn"));
			public static readonly FapiParameter RafTestOut = new FapiParameter (new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafTestOut"));
			public static readonly FapiParameter RafTestState = new FapiParameter (new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafTestState"));
			public static readonly FapiParameter RalfOperationMode = new FapiParameter (new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RalfOperationMode"));
			public static readonly FapiParameter RfAnalogTrimBiasVrefVal = new FapiParameter (new NumericFapiParameterID(211, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfAnalogTrimBiasVrefVal"));
			public static readonly FapiParameter RfAnalogTrimReg = new FapiParameter (new NumericFapiParameterID(211, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfAnalogTrimReg"));
			public static readonly FapiParameter RfMacAddressHigh = new FapiParameter (new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfMacAddressHigh"));
			public static readonly FapiParameter RfMacAddressLow = new FapiParameter (new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfMacAddressLow"));
			public static readonly FapiParameter RfProdTestResultVector = new FapiParameter (new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfProdTestResultVector"));
			public static readonly FapiParameter RfRfregTrimReg = new FapiParameter (new NumericFapiParameterID(211, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfRfregTrimReg"));
			public static readonly FapiParameter RfSensorTemperature = new FapiParameter (new NumericFapiParameterID(211, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfSensorTemperature"));
			public static readonly FapiParameter RfTrimTempData = new FapiParameter (new NumericFapiParameterID(211, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfTrimTempData"));
			public static readonly FapiParameter RfXtalTrimData = new FapiParameter (new NumericFapiParameterID(211, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfXtalTrimData"));
			/// <summary>
			/// Input index 15, 8 bits.
			/// </summary>
			public static readonly FapiParameter RfXtalTrimMax = new FapiParameter (new NumericFapiParameterID(211, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfXtalTrimMax"));
			/// <summary>
			/// Input index 16, the highest input index in the service.
			/// </summary>
			public static readonly FapiParameter RfXtalTrimMin = new FapiParameter (new NumericFapiParameterID(211, 16, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfXtalTrimMin"));
		}

		/// <summary>
		/// Same commands and IDs as 6.0.
		/// </summary>
		public static class Commands_6_2
		{
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerRfProdTestCommand(double testnumber)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 0), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(testnumber), 24)));
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetRfProdTestResultCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 1), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopBleCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 2), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StartBleCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 3), new FapiCommandParameters());
			}
		
			/// <summary>
			/// 1-bit argument in 6.2.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetRfOpModeCommand(CommandInput_RfOperationModeStep_6_2 rfOperationMode)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 4), new FapiCommandParameters(new BinaryArgument((UInt32)rfOperationMode.ID, 1)));
			}
		
			/// <summary>
			/// ID 5, as in 6.0.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 5), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 6), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 7), new FapiCommandParameters());
			}
		}
		#endregion
				
		#region Service 6.2
		/// <summary>
		/// Released: IsReleased is true for 6.2.
		/// </summary>
		[ImplementsService(Name = "RfTest", ID = 211, Version = "6.2", IsReleased = true)]
		public class Communication_6_2 : FapiCommunication
		{
			/// <summary>
			/// Forwards only the builder.
			/// </summary>
			public Communication_6_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}
		
			public virtual Communication_6_2 GetGpioSmIn()
			{
				RequestBuilder.ReadScalar(211, 5, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Vector read with width 1 and size value 3.
			/// </summary>
			public virtual Communication_6_2 GetRafAdvChannelDis()
			{
				RequestBuilder.ReadVector(211, 10, 1, 3, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_6_2 GetRafAdvChannelDis(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 10, 1, vectorID, 3, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRafAdvChannelDis(IEnumerable<RafAdvChannelDisStep_6_2> rafAdvChannelDis)
			{
				RequestBuilder.WriteVector(211, 10, 1, FapiParameterType.ClientInput, rafAdvChannelDis);
				return this;
			}
			
			public virtual Communication_6_2 SetRafAdvChannelDis(UInt32 vectorID, RafAdvChannelDisStep_6_2 rafAdvChannelDis)
			{
				RequestBuilder.WriteVectorElement(211, 10, 1, vectorID, 3, FapiParameterType.ClientInput, rafAdvChannelDis);
				return this;
			}
			

			/// <summary>
			/// 1-bit scalar.
			/// </summary>
			public virtual Communication_6_2 GetRafAdvIntChangeDis()
			{
				RequestBuilder.ReadScalar(211, 11, 1, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRafAdvIntChangeDis(RafAdvIntChangeDisStep_6_2 rafAdvIntChangeDis)
			{
				RequestBuilder.WriteScalar(211, 11, 1, FapiParameterType.ClientInput, rafAdvIntChangeDis);
				return this;
			}

			/// <summary>
			/// 3-bit output.
			/// </summary>
			public virtual Communication_6_2 GetRafBootState()
			{
				RequestBuilder.ReadScalar(211, 2, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// 8-bit vector with size value 16.
			/// </summary>
			public virtual Communication_6_2 GetRafBtIrKeyTrim()
			{
				RequestBuilder.ReadVector(211, 4, 8, 16, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_6_2 GetRafBtIrKeyTrim(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRafBtIrKeyTrim(IEnumerable<double> rafBtIrKeyTrim)
			{
				RequestBuilder.WriteVector(211, 4, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafBtIrKeyTrim);
				return this;
			}
			
			public virtual Communication_6_2 SetRafBtIrKeyTrim(UInt32 vectorID, double rafBtIrKeyTrim)
			{
				RequestBuilder.WriteVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafBtIrKeyTrim);
				return this;
			}

			public virtual Communication_6_2 SetRawRafBtIrKeyTrim(IEnumerable<UInt32> rafBtIrKeyTrim)
			{
				RequestBuilder.WriteRawVector(211, 4, 8, FapiParameterType.ClientInput, rafBtIrKeyTrim);
				return this;
			}
			
			public virtual Communication_6_2 SetRawRafBtIrKeyTrim(UInt32 vectorID, UInt32 rafBtIrKeyTrim)
			{
				RequestBuilder.WriteRawVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput, rafBtIrKeyTrim);
				return this;
			}


			/// <summary>
			/// 1-bit RafMfiEnable read at index 1.
			/// </summary>
			public virtual Communication_6_2 GetRafMfiEnable()
			{
				RequestBuilder.ReadScalar(211, 1, 1, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRafMfiEnable(RafMfiEnableStep_6_2 rafMfiEnable)
			{
				RequestBuilder.WriteScalar(211, 1, 1, FapiParameterType.ClientInput, rafMfiEnable);
				return this;
			}


			/// <summary>
			/// Reads the 4-bit value at index 14; 4 bits give 16 raw codes.
			/// </summary>
			public virtual Communication_6_2 GetRafPwrLimit4TcoilMode()
			{
				RequestBuilder.ReadScalar(211, 14, 4, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Converts through ufix&lt;4,0&gt;, which must match the width 4.
			/// </summary>
			public virtual Communication_6_2 SetRafPwrLimit4TcoilMode(double rafPwrLimit4TcoilMode)
			{
				RequestBuilder.WriteScalar(211, 14, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), rafPwrLimit4TcoilMode);
				return this;
			}

			/// <summary>
			/// Raw write; the value must fit in 4 bits, 0 to 15.
			/// </summary>
			public virtual Communication_6_2 SetRawRafPwrLimit4TcoilMode(UInt32 rafPwrLimit4TcoilMode)
			{
				RequestBuilder.WriteRawScalar(211, 14, 4, FapiParameterType.ClientInput, rafPwrLimit4TcoilMode);
				return this;
			}

			/// <summary>
			/// Reads RafSmiTrim with the same element width 8 and size value 16 as RafBtIrKeyTrim.
			/// </summary>
			public virtual Communication_6_2 GetRafSmiTrim()
			{
				RequestBuilder.ReadVector(211, 13, 8, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Element read; the 16 must match the vector read.
			/// </summary>
			public virtual Communication_6_2 GetRafSmiTrim(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 13, 8, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Each element is converted through ufix&lt;8,0&gt;.
			/// </summary>
			public virtual Communication_6_2 SetRafSmiTrim(IEnumerable<double> rafSmiTrim)
			{
				RequestBuilder.WriteVector(211, 13, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafSmiTrim);
				return this;
			}
			
			/// <summary>
			/// Converting element write.
			/// </summary>
			public virtual Communication_6_2 SetRafSmiTrim(UInt32 vectorID, double rafSmiTrim)
			{
				RequestBuilder.WriteVectorElement(211, 13, 8, vectorID, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafSmiTrim);
				return this;
			}

			/// <summary>
			/// Raw vector write.
			/// </summary>
			public virtual Communication_6_2 SetRawRafSmiTrim(IEnumerable<UInt32> rafSmiTrim)
			{
				RequestBuilder.WriteRawVector(211, 13, 8, FapiParameterType.ClientInput, rafSmiTrim);
				return this;
			}
			
			/// <summary>
			/// Raw element write.
			/// </summary>
			public virtual Communication_6_2 SetRawRafSmiTrim(UInt32 vectorID, UInt32 rafSmiTrim)
			{
				RequestBuilder.WriteRawVectorElement(211, 13, 8, vectorID, 16, FapiParameterType.ClientInput, rafSmiTrim);
				return this;
			}


			/// <summary>
			/// 32-bit input at index 0.
			/// </summary>
			public virtual Communication_6_2 GetRafTestIn()
			{
				RequestBuilder.ReadScalar(211, 0, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRafTestIn(double rafTestIn)
			{
				RequestBuilder.WriteScalar(211, 0, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rafTestIn);
				return this;
			}

			public virtual Communication_6_2 SetRawRafTestIn(UInt32 rafTestIn)
			{
				RequestBuilder.WriteRawScalar(211, 0, 32, FapiParameterType.ClientInput, rafTestIn);
				return this;
			}
			
			public virtual Communication_6_2 GetRafTestOut()
			{
				RequestBuilder.ReadScalar(211, 0, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// 2-bit state read.
			/// </summary>
			public virtual Communication_6_2 GetRafTestState()
			{
				RequestBuilder.ReadScalar(211, 1, 2, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_6_2 GetRalfOperationMode()
			{
				RequestBuilder.ReadScalar(211, 3, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_6_2 GetRfAnalogTrimBiasVrefVal()
			{
				RequestBuilder.ReadScalar(211, 7, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRfAnalogTrimBiasVrefVal(double rfAnalogTrimBiasVrefVal)
			{
				RequestBuilder.WriteScalar(211, 7, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfAnalogTrimBiasVrefVal);
				return this;
			}

			public virtual Communication_6_2 SetRawRfAnalogTrimBiasVrefVal(UInt32 rfAnalogTrimBiasVrefVal)
			{
				RequestBuilder.WriteRawScalar(211, 7, 32, FapiParameterType.ClientInput, rfAnalogTrimBiasVrefVal);
				return this;
			}

			public virtual Communication_6_2 GetRfAnalogTrimReg()
			{
				RequestBuilder.ReadScalar(211, 9, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRfAnalogTrimReg(double rfAnalogTrimReg)
			{
				RequestBuilder.WriteScalar(211, 9, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfAnalogTrimReg);
				return this;
			}

			public virtual Communication_6_2 SetRawRfAnalogTrimReg(UInt32 rfAnalogTrimReg)
			{
				RequestBuilder.WriteRawScalar(211, 9, 32, FapiParameterType.ClientInput, rfAnalogTrimReg);
				return this;
			}

			/// <summary>
			/// High 24-bit half.
			/// </summary>
			public virtual Communication_6_2 GetRfMacAddressHigh()
			{
				RequestBuilder.ReadScalar(211, 3, 24, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRfMacAddressHigh(double rfMacAddressHigh)
			{
				RequestBuilder.WriteScalar(211, 3, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfMacAddressHigh);
				return this;
			}

			public virtual Communication_6_2 SetRawRfMacAddressHigh(UInt32 rfMacAddressHigh)
			{
				RequestBuilder.WriteRawScalar(211, 3, 24, FapiParameterType.ClientInput, rfMacAddressHigh);
				return this;
			}

			public virtual Communication_6_2 GetRfMacAddressLow()
			{
				RequestBuilder.ReadScalar(211, 2, 24, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRfMacAddressLow(double rfMacAddressLow)
			{
				RequestBuilder.WriteScalar(211, 2, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfMacAddressLow);
				return this;
			}

			public virtual Communication_6_2 SetRawRfMacAddressLow(UInt32 rfMacAddressLow)
			{
				RequestBuilder.WriteRawScalar(211, 2, 24, FapiParameterType.ClientInput, rfMacAddressLow);
				return this;
			}

			/// <summary>
			/// Result vector with size value 32.
			/// </summary>
			public virtual Communication_6_2 GetRfProdTestResultVector()
			{
				RequestBuilder.ReadVector(211, 4, 32, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_6_2 GetRfProdTestResultVector(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 4, 32, vectorID, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}
			

			public virtual Communication_6_2 GetRfRfregTrimReg()
			{
				RequestBuilder.ReadScalar(211, 8, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRfRfregTrimReg(double rfRfregTrimReg)
			{
				RequestBuilder.WriteScalar(211, 8, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfRfregTrimReg);
				return this;
			}

			public virtual Communication_6_2 SetRawRfRfregTrimReg(UInt32 rfRfregTrimReg)
			{
				RequestBuilder.WriteRawScalar(211, 8, 32, FapiParameterType.ClientInput, rfRfregTrimReg);
				return this;
			}

			/// <summary>
			/// 32-bit read at index 12.
			/// </summary>
			public virtual Communication_6_2 GetRfSensorTemperature()
			{
				RequestBuilder.ReadScalar(211, 12, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRfSensorTemperature(double rfSensorTemperature)
			{
				RequestBuilder.WriteScalar(211, 12, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfSensorTemperature);
				return this;
			}

			public virtual Communication_6_2 SetRawRfSensorTemperature(UInt32 rfSensorTemperature)
			{
				RequestBuilder.WriteRawScalar(211, 12, 32, FapiParameterType.ClientInput, rfSensorTemperature);
				return this;
			}

			public virtual Communication_6_2 GetRfTrimTempData()
			{
				RequestBuilder.ReadScalar(211, 5, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRfTrimTempData(double rfTrimTempData)
			{
				RequestBuilder.WriteScalar(211, 5, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfTrimTempData);
				return this;
			}

			public virtual Communication_6_2 SetRawRfTrimTempData(UInt32 rfTrimTempData)
			{
				RequestBuilder.WriteRawScalar(211, 5, 32, FapiParameterType.ClientInput, rfTrimTempData);
				return this;
			}

			/// <summary>
			/// 32-bit read at index 6.
			/// </summary>
			public virtual Communication_6_2 GetRfXtalTrimData()
			{
				RequestBuilder.ReadScalar(211, 6, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_2 SetRfXtalTrimData(double rfXtalTrimData)
			{
				RequestBuilder.WriteScalar(211, 6, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfXtalTrimData);
				return this;
			}

			public virtual Communication_6_2 SetRawRfXtalTrimData(UInt32 rfXtalTrimData)
			{
				RequestBuilder.WriteRawScalar(211, 6, 32, FapiParameterType.ClientInput, rfXtalTrimData);
				return this;
			}


			/// <summary>
			/// Reads the 8-bit value at index 15; 8 bits give 256 codes.
			/// </summary>
			public virtual Communication_6_2 GetRfXtalTrimMax()
			{
				RequestBuilder.ReadScalar(211, 15, 8, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Converts through ufix&lt;8,0&gt;.
			/// </summary>
			public virtual Communication_6_2 SetRfXtalTrimMax(double rfXtalTrimMax)
			{
				RequestBuilder.WriteScalar(211, 15, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rfXtalTrimMax);
				return this;
			}

			/// <summary>
			/// Raw write; 8 bits hold 0 to 255.
			/// </summary>
			public virtual Communication_6_2 SetRawRfXtalTrimMax(UInt32 rfXtalTrimMax)
			{
				RequestBuilder.WriteRawScalar(211, 15, 8, FapiParameterType.ClientInput, rfXtalTrimMax);
				return this;
			}


			/// <summary>
			/// Reads the 8-bit value at index 16.
			/// </summary>
			public virtual Communication_6_2 GetRfXtalTrimMin()
			{
				RequestBuilder.ReadScalar(211, 16, 8, FapiParameterType.ClientInput);
				return this;
			}
			
			/// <summary>
			/// Converts through ufix&lt;8,0&gt;.
			/// </summary>
			public virtual Communication_6_2 SetRfXtalTrimMin(double rfXtalTrimMin)
			{
				RequestBuilder.WriteScalar(211, 16, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rfXtalTrimMin);
				return this;
			}

			/// <summary>
			/// Raw 8-bit write.
			/// </summary>
			public virtual Communication_6_2 SetRawRfXtalTrimMin(UInt32 rfXtalTrimMin)
			{
				RequestBuilder.WriteRawScalar(211, 16, 8, FapiParameterType.ClientInput, rfXtalTrimMin);
				return this;
			}
			

			/// <summary>
			/// Command 0 with a 24-bit argument.
			/// </summary>
			public virtual Communication_6_2 SendTriggerRfProdTestCommand(double testnumber)
			{
				RequestBuilder.SendCommand(211, 0, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(testnumber), 24)));
				return this;
			}

			public virtual Communication_6_2 SendGetRfProdTestResultCommand()
			{
				RequestBuilder.SendCommand(211, 1, new FapiCommandParameters());
				return this;
			}

			public virtual Communication_6_2 SendStopBleCommand()
			{
				RequestBuilder.SendCommand(211, 2, new FapiCommandParameters());
				return this;
			}

			public virtual Communication_6_2 SendStartBleCommand()
			{
				RequestBuilder.SendCommand(211, 3, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// Still 1 bit in 6.2.
			/// </summary>
			public virtual Communication_6_2 SendSetRfOpModeCommand(CommandInput_RfOperationModeStep_6_2 rfOperationMode)
			{
				RequestBuilder.SendCommand(211, 4, new FapiCommandParameters(new BinaryArgument((UInt32)rfOperationMode.ID, 1)));
				return this;
			}

			/// <summary>
			/// ID 5.
			/// </summary>
			public virtual Communication_6_2 SendRfClearBondingTableCommand()
			{
				RequestBuilder.SendCommand(211, 5, new FapiCommandParameters());
				return this;
			}

			public virtual Communication_6_2 SendRfRebootCommand()
			{
				RequestBuilder.SendCommand(211, 6, new FapiCommandParameters());
				return this;
			}

			public virtual Communication_6_2 SendRfClearBondingTableEepromSectionCommand()
			{
				RequestBuilder.SendCommand(211, 7, new FapiCommandParameters());
				return this;
			}
		}
		#endregion
		
		#region Service 6.2
		/// <summary>
		/// Released 6.2 viewer, adding accessors for indices 13 to 16.
		/// </summary>
		[ImplementsService(Name = "RfTest", ID = 211, Version = "6.2", IsReleased = true)]
		public class SettingViewer_6_2 : FapiSettingViewer
		{
			/// <summary>
			/// Constructor with the same shape as the other viewers.
			/// </summary>
			public SettingViewer_6_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				GpioSmIn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));
				        
				RafAdvChannelDis = new ReadOnlyStepVectorParameterAccessor<RafAdvChannelDisStep_6_2>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 10, FapiParameterType.ClientInput),
						RafAdvChannelDisStep_6_2.Steps), 
					unknownStepCallback);
				
				RafAdvIntChangeDis = new ReadOnlyStepParameterAccessor<RafAdvIntChangeDisStep_6_2>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 11, FapiParameterType.ClientInput),
						RafAdvIntChangeDisStep_6_2.Steps), 
					unknownStepCallback);

				RafBootState = new ReadOnlyStepParameterAccessor<RafBootStateStep_6_2>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus),
						RafBootStateStep_6_2.Steps), 
					unknownStepCallback);
				RafBtIrKeyTrim = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<8,0>")));

				// Step accessor for RafMfiEnable.
				RafMfiEnable = new ReadOnlyStepParameterAccessor<RafMfiEnableStep_6_2>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), 
						RafMfiEnableStep_6_2.Steps), 
					unknownStepCallback);
				// 4-bit format for index 14.
				RafPwrLimit4TcoilMode = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 14, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<4,0>")));
				        
				// 8-bit vector format for index 13.
				RafSmiTrim = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 13, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<8,0>")));

				RafTestIn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RafTestOut = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));

				RafTestState = new ReadOnlyStepParameterAccessor<RafTestStateStep_6_2>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus),
						RafTestStateStep_6_2.Steps), 
					unknownStepCallback);
				RalfOperationMode = new ReadOnlyStepParameterAccessor<RalfOperationModeStep_6_2>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus),
						RalfOperationModeStep_6_2.Steps), 
					unknownStepCallback);
				RfAnalogTrimBiasVrefVal = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 7, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfAnalogTrimReg = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 9, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<24,0>")));
				        
				RfMacAddressLow = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<24,0>")));
				        
				// Result vector accessor.
				RfProdTestResultVector = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));
				        
				RfRfregTrimReg = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 8, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfSensorTemperature = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 12, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfTrimTempData = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfXtalTrimData = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 6, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				// 8-bit format for index 15.
				RfXtalTrimMax = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 15, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<8,0>")));
				        
				// 8-bit format for index 16.
				RfXtalTrimMin = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 16, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<8,0>")));
				
				// Command accessor IDs are the same as 6.0.
				GetRfProdTestResult = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.Command)));

				// ID 5.
				RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.Command)));

				RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 7, FapiParameterType.Command)));

				RfReboot = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 6, FapiParameterType.Command)));

				SetRfOpMode = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.Command)));

				StartBle = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.Command)));

				StopBle = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.Command)));

				TriggerRfProdTest = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.Command)));

			} 
			
			/// <summary>
			/// Properties include the four new inputs.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor GpioSmIn { get; } 
			public virtual ReadOnlyStepVectorParameterAccessor<RafAdvChannelDisStep_6_2> RafAdvChannelDis { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafAdvIntChangeDisStep_6_2> RafAdvIntChangeDis { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafBootStateStep_6_2> RafBootState { get; } 
			public virtual ReadOnlyNumberVectorParameterAccessor RafBtIrKeyTrim { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafMfiEnableStep_6_2> RafMfiEnable { get; } 
			/// <summary>
			/// 4-bit value at index 14.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RafPwrLimit4TcoilMode { get; } 
			/// <summary>
			/// 8-bit vector at index 13.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor RafSmiTrim { get; } 
			public virtual ReadOnlyNumberParameterAccessor RafTestIn { get; } 
			public virtual ReadOnlyNumberParameterAccessor RafTestOut { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafTestStateStep_6_2> RafTestState { get; } 
			public virtual ReadOnlyStepParameterAccessor<RalfOperationModeStep_6_2> RalfOperationMode { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfAnalogTrimBiasVrefVal { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfAnalogTrimReg { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; } 
			public virtual ReadOnlyNumberVectorParameterAccessor RfProdTestResultVector { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfRfregTrimReg { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfSensorTemperature { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfTrimTempData { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfXtalTrimData { get; } 
			/// <summary>
			/// 8-bit value at index 15.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfXtalTrimMax { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfXtalTrimMin { get; } 
			
			/// <summary>
			/// Eight command properties.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor GetRfProdTestResult { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor SetRfOpMode { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor StartBle { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor StopBle { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerRfProdTest { get; }
		}
		#endregion
		
		#region Service 6.3
		/// <summary>
		/// Parameter IDs are identical to 6.2; 6.3 changes only the SetRfOpMode argument width.
		/// </summary>
		public static class Parameters_6_3
		{
			public static readonly FapiParameter GpioSmIn = new FapiParameter (new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "GpioSmIn"));
			public static readonly FapiParameter RafAdvChannelDis = new FapiParameter (new NumericFapiParameterID(211, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafAdvChannelDis"));
			public static readonly FapiParameter RafAdvIntChangeDis = new FapiParameter (new NumericFapiParameterID(211, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafAdvIntChangeDis"));
			public static readonly FapiParameter RafBootState = new FapiParameter (new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafBootState"));
			public static readonly FapiParameter RafBtIrKeyTrim = new FapiParameter (new NumericFapiParameterID(211, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafBtIrKeyTrim"));
			public static readonly FapiParameter RafMfiEnable = new FapiParameter (new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafMfiEnable"));
			/// <summary>
			/// Index 14.
			/// </summary>
			public static readonly FapiParameter RafPwrLimit4TcoilMode = new FapiParameter (new NumericFapiParameterID(211, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafPwrLimit4TcoilMode"));
			public static readonly FapiParameter RafSmiTrim = new FapiParameter (new NumericFapiParameterID(211, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafSmiTrim"));
			public static readonly FapiParameter RafTestIn = new FapiParameter (new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RafTestIn"));
			public static readonly FapiParameter RafTestOut = new FapiParameter (new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafTestOut"));
			public static readonly FapiParameter RafTestState = new FapiParameter (new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RafTestState"));
			public static readonly FapiParameter RalfOperationMode = new FapiParameter (new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RalfOperationMode"));
			public static readonly FapiParameter RfAnalogTrimBiasVrefVal = new FapiParameter (new NumericFapiParameterID(211, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfAnalogTrimBiasVrefVal"));
			public static readonly FapiParameter RfAnalogTrimReg = new FapiParameter (new NumericFapiParameterID(211, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfAnalogTrimReg"));
			public static readonly FapiParameter RfMacAddressHigh = new FapiParameter (new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfMacAddressHigh"));
			public static readonly FapiParameter RfMacAddressLow = new FapiParameter (new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfMacAddressLow"));
			public static readonly FapiParameter RfProdTestResultVector = new FapiParameter (new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfProdTestResultVector"));
			public static readonly FapiParameter RfRfregTrimReg = new FapiParameter (new NumericFapiParameterID(211, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfRfregTrimReg"));
			public static readonly FapiParameter RfSensorTemperature = new FapiParameter (new NumericFapiParameterID(211, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfSensorTemperature"));
			public static readonly FapiParameter RfTrimTempData = new FapiParameter (new NumericFapiParameterID(211, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfTrimTempData"));
			public static readonly FapiParameter RfXtalTrimData = new FapiParameter (new NumericFapiParameterID(211, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfXtalTrimData"));
			/// <summary>
			/// Index 15.
			/// </summary>
			public static readonly FapiParameter RfXtalTrimMax = new FapiParameter (new NumericFapiParameterID(211, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfXtalTrimMax"));
			public static readonly FapiParameter RfXtalTrimMin = new FapiParameter (new NumericFapiParameterID(211, 16, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfXtalTrimMin"));
		}

		/// <summary>
		/// Same command IDs as 6.2; only SetRfOpMode differs.
		/// </summary>
		public static class Commands_6_3
		{
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerRfProdTestCommand(double testnumber)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 0), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(testnumber), 24)));
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetRfProdTestResultCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 1), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopBleCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 2), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StartBleCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 3), new FapiCommandParameters());
			}
		
			/// <summary>
			/// The ID argument is 2 bits wide in 6.3, giving four codes.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetRfOpModeCommand(CommandInput_RfOperationModeStep_6_3 rfOperationMode)
			{
				// Width 2 must match SendSetRfOpModeCommand in Communication_6_3.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 4), new FapiCommandParameters(new BinaryArgument((UInt32)rfOperationMode.ID, 2)));
			}
		
			/// <summary>
			/// ID 5.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 5), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 6), new FapiCommandParameters());
			}
		
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 7), new FapiCommandParameters());
			}
		}
		#endregion
				
		#region Service 6.3
		/// <summary>
		/// Unreleased (IsReleased is false) although Service names 6.3.
		/// </summary>
		[ImplementsService(Name = "RfTest", ID = 211, Version = "6.3", IsReleased = false)]
		public class Communication_6_3 : FapiCommunication
		{
			/// <summary>
			/// Forwards only the builder.
			/// </summary>
			public Communication_6_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}
		
			/// <summary>
			/// 32-bit output read.
			/// </summary>
			public virtual Communication_6_3 GetGpioSmIn()
			{
				RequestBuilder.ReadScalar(211, 5, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Vector read with width 1 and size value 3.
			/// </summary>
			public virtual Communication_6_3 GetRafAdvChannelDis()
			{
				RequestBuilder.ReadVector(211, 10, 1, 3, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_6_3 GetRafAdvChannelDis(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 10, 1, vectorID, 3, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRafAdvChannelDis(IEnumerable<RafAdvChannelDisStep_6_3> rafAdvChannelDis)
			{
				RequestBuilder.WriteVector(211, 10, 1, FapiParameterType.ClientInput, rafAdvChannelDis);
				return this;
			}
			
			public virtual Communication_6_3 SetRafAdvChannelDis(UInt32 vectorID, RafAdvChannelDisStep_6_3 rafAdvChannelDis)
			{
				RequestBuilder.WriteVectorElement(211, 10, 1, vectorID, 3, FapiParameterType.ClientInput, rafAdvChannelDis);
				return this;
			}
			

			/// <summary>
			/// 1-bit scalar read.
			/// </summary>
			public virtual Communication_6_3 GetRafAdvIntChangeDis()
			{
				RequestBuilder.ReadScalar(211, 11, 1, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRafAdvIntChangeDis(RafAdvIntChangeDisStep_6_3 rafAdvIntChangeDis)
			{
				RequestBuilder.WriteScalar(211, 11, 1, FapiParameterType.ClientInput, rafAdvIntChangeDis);
				return this;
			}

			/// <summary>
			/// 3-bit output read.
			/// </summary>
			public virtual Communication_6_3 GetRafBootState()
			{
				RequestBuilder.ReadScalar(211, 2, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// 8-bit vector read.
			/// </summary>
			public virtual Communication_6_3 GetRafBtIrKeyTrim()
			{
				RequestBuilder.ReadVector(211, 4, 8, 16, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_6_3 GetRafBtIrKeyTrim(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRafBtIrKeyTrim(IEnumerable<double> rafBtIrKeyTrim)
			{
				RequestBuilder.WriteVector(211, 4, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafBtIrKeyTrim);
				return this;
			}
			
			public virtual Communication_6_3 SetRafBtIrKeyTrim(UInt32 vectorID, double rafBtIrKeyTrim)
			{
				RequestBuilder.WriteVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafBtIrKeyTrim);
				return this;
			}

			public virtual Communication_6_3 SetRawRafBtIrKeyTrim(IEnumerable<UInt32> rafBtIrKeyTrim)
			{
				RequestBuilder.WriteRawVector(211, 4, 8, FapiParameterType.ClientInput, rafBtIrKeyTrim);
				return this;
			}
			
			public virtual Communication_6_3 SetRawRafBtIrKeyTrim(UInt32 vectorID, UInt32 rafBtIrKeyTrim)
			{
				RequestBuilder.WriteRawVectorElement(211, 4, 8, vectorID, 16, FapiParameterType.ClientInput, rafBtIrKeyTrim);
				return this;
			}


			/// <summary>
			/// 1-bit RafMfiEnable read.
			/// </summary>
			public virtual Communication_6_3 GetRafMfiEnable()
			{
				RequestBuilder.ReadScalar(211, 1, 1, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRafMfiEnable(RafMfiEnableStep_6_3 rafMfiEnable)
			{
				RequestBuilder.WriteScalar(211, 1, 1, FapiParameterType.ClientInput, rafMfiEnable);
				return this;
			}


			/// <summary>
			/// 4-bit read at index 14.
			/// </summary>
			public virtual Communication_6_3 GetRafPwrLimit4TcoilMode()
			{
				RequestBuilder.ReadScalar(211, 14, 4, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRafPwrLimit4TcoilMode(double rafPwrLimit4TcoilMode)
			{
				RequestBuilder.WriteScalar(211, 14, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), rafPwrLimit4TcoilMode);
				return this;
			}

			public virtual Communication_6_3 SetRawRafPwrLimit4TcoilMode(UInt32 rafPwrLimit4TcoilMode)
			{
				RequestBuilder.WriteRawScalar(211, 14, 4, FapiParameterType.ClientInput, rafPwrLimit4TcoilMode);
				return this;
			}

			/// <summary>
			/// RafSmiTrim vector with 8-bit elements and size value 16.
			/// </summary>
			public virtual Communication_6_3 GetRafSmiTrim()
			{
				RequestBuilder.ReadVector(211, 13, 8, 16, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_6_3 GetRafSmiTrim(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 13, 8, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRafSmiTrim(IEnumerable<double> rafSmiTrim)
			{
				RequestBuilder.WriteVector(211, 13, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafSmiTrim);
				return this;
			}
			
			public virtual Communication_6_3 SetRafSmiTrim(UInt32 vectorID, double rafSmiTrim)
			{
				RequestBuilder.WriteVectorElement(211, 13, 8, vectorID, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rafSmiTrim);
				return this;
			}

			public virtual Communication_6_3 SetRawRafSmiTrim(IEnumerable<UInt32> rafSmiTrim)
			{
				RequestBuilder.WriteRawVector(211, 13, 8, FapiParameterType.ClientInput, rafSmiTrim);
				return this;
			}
			
			public virtual Communication_6_3 SetRawRafSmiTrim(UInt32 vectorID, UInt32 rafSmiTrim)
			{
				RequestBuilder.WriteRawVectorElement(211, 13, 8, vectorID, 16, FapiParameterType.ClientInput, rafSmiTrim);
				return this;
			}


			/// <summary>
			/// 32-bit input at index 0.
			/// </summary>
			public virtual Communication_6_3 GetRafTestIn()
			{
				RequestBuilder.ReadScalar(211, 0, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRafTestIn(double rafTestIn)
			{
				RequestBuilder.WriteScalar(211, 0, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rafTestIn);
				return this;
			}

			public virtual Communication_6_3 SetRawRafTestIn(UInt32 rafTestIn)
			{
				RequestBuilder.WriteRawScalar(211, 0, 32, FapiParameterType.ClientInput, rafTestIn);
				return this;
			}
			
			/// <summary>
			/// 32-bit output at index 0.
			/// </summary>
			public virtual Communication_6_3 GetRafTestOut()
			{
				RequestBuilder.ReadScalar(211, 0, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// 2-bit state read.
			/// </summary>
			public virtual Communication_6_3 GetRafTestState()
			{
				RequestBuilder.ReadScalar(211, 1, 2, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// 3-bit mode read; the mode command now sends 2 bits.
			/// </summary>
			public virtual Communication_6_3 GetRalfOperationMode()
			{
				RequestBuilder.ReadScalar(211, 3, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			/// <summary>
			/// 32-bit trim read at index 7.
			/// </summary>
			public virtual Communication_6_3 GetRfAnalogTrimBiasVrefVal()
			{
				RequestBuilder.ReadScalar(211, 7, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRfAnalogTrimBiasVrefVal(double rfAnalogTrimBiasVrefVal)
			{
				RequestBuilder.WriteScalar(211, 7, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfAnalogTrimBiasVrefVal);
				return this;
			}

			public virtual Communication_6_3 SetRawRfAnalogTrimBiasVrefVal(UInt32 rfAnalogTrimBiasVrefVal)
			{
				RequestBuilder.WriteRawScalar(211, 7, 32, FapiParameterType.ClientInput, rfAnalogTrimBiasVrefVal);
				return this;
			}

			public virtual Communication_6_3 GetRfAnalogTrimReg()
			{
				RequestBuilder.ReadScalar(211, 9, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRfAnalogTrimReg(double rfAnalogTrimReg)
			{
				RequestBuilder.WriteScalar(211, 9, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfAnalogTrimReg);
				return this;
			}

			public virtual Communication_6_3 SetRawRfAnalogTrimReg(UInt32 rfAnalogTrimReg)
			{
				RequestBuilder.WriteRawScalar(211, 9, 32, FapiParameterType.ClientInput, rfAnalogTrimReg);
				return this;
			}

			/// <summary>
			/// High 24-bit half.
			/// </summary>
			public virtual Communication_6_3 GetRfMacAddressHigh()
			{
				RequestBuilder.ReadScalar(211, 3, 24, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRfMacAddressHigh(double rfMacAddressHigh)
			{
				RequestBuilder.WriteScalar(211, 3, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfMacAddressHigh);
				return this;
			}

			public virtual Communication_6_3 SetRawRfMacAddressHigh(UInt32 rfMacAddressHigh)
			{
				RequestBuilder.WriteRawScalar(211, 3, 24, FapiParameterType.ClientInput, rfMacAddressHigh);
				return this;
			}

			public virtual Communication_6_3 GetRfMacAddressLow()
			{
				RequestBuilder.ReadScalar(211, 2, 24, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRfMacAddressLow(double rfMacAddressLow)
			{
				RequestBuilder.WriteScalar(211, 2, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfMacAddressLow);
				return this;
			}

			public virtual Communication_6_3 SetRawRfMacAddressLow(UInt32 rfMacAddressLow)
			{
				RequestBuilder.WriteRawScalar(211, 2, 24, FapiParameterType.ClientInput, rfMacAddressLow);
				return this;
			}

			/// <summary>
			/// Result vector with size value 32.
			/// </summary>
			public virtual Communication_6_3 GetRfProdTestResultVector()
			{
				RequestBuilder.ReadVector(211, 4, 32, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_6_3 GetRfProdTestResultVector(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(211, 4, 32, vectorID, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}
			

			public virtual Communication_6_3 GetRfRfregTrimReg()
			{
				RequestBuilder.ReadScalar(211, 8, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRfRfregTrimReg(double rfRfregTrimReg)
			{
				RequestBuilder.WriteScalar(211, 8, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfRfregTrimReg);
				return this;
			}

			public virtual Communication_6_3 SetRawRfRfregTrimReg(UInt32 rfRfregTrimReg)
			{
				RequestBuilder.WriteRawScalar(211, 8, 32, FapiParameterType.ClientInput, rfRfregTrimReg);
				return this;
			}

			/// <summary>
			/// 32-bit read at index 12.
			/// </summary>
			public virtual Communication_6_3 GetRfSensorTemperature()
			{
				RequestBuilder.ReadScalar(211, 12, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRfSensorTemperature(double rfSensorTemperature)
			{
				RequestBuilder.WriteScalar(211, 12, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfSensorTemperature);
				return this;
			}

			public virtual Communication_6_3 SetRawRfSensorTemperature(UInt32 rfSensorTemperature)
			{
				RequestBuilder.WriteRawScalar(211, 12, 32, FapiParameterType.ClientInput, rfSensorTemperature);
				return this;
			}

			public virtual Communication_6_3 GetRfTrimTempData()
			{
				RequestBuilder.ReadScalar(211, 5, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRfTrimTempData(double rfTrimTempData)
			{
				RequestBuilder.WriteScalar(211, 5, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfTrimTempData);
				return this;
			}

			public virtual Communication_6_3 SetRawRfTrimTempData(UInt32 rfTrimTempData)
			{
				RequestBuilder.WriteRawScalar(211, 5, 32, FapiParameterType.ClientInput, rfTrimTempData);
				return this;
			}

			public virtual Communication_6_3 GetRfXtalTrimData()
			{
				RequestBuilder.ReadScalar(211, 6, 32, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRfXtalTrimData(double rfXtalTrimData)
			{
				RequestBuilder.WriteScalar(211, 6, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), rfXtalTrimData);
				return this;
			}

			public virtual Communication_6_3 SetRawRfXtalTrimData(UInt32 rfXtalTrimData)
			{
				RequestBuilder.WriteRawScalar(211, 6, 32, FapiParameterType.ClientInput, rfXtalTrimData);
				return this;
			}


			/// <summary>
			/// 8-bit read at index 15.
			/// </summary>
			public virtual Communication_6_3 GetRfXtalTrimMax()
			{
				RequestBuilder.ReadScalar(211, 15, 8, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRfXtalTrimMax(double rfXtalTrimMax)
			{
				RequestBuilder.WriteScalar(211, 15, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rfXtalTrimMax);
				return this;
			}

			public virtual Communication_6_3 SetRawRfXtalTrimMax(UInt32 rfXtalTrimMax)
			{
				RequestBuilder.WriteRawScalar(211, 15, 8, FapiParameterType.ClientInput, rfXtalTrimMax);
				return this;
			}


			/// <summary>
			/// 8-bit read at index 16.
			/// </summary>
			public virtual Communication_6_3 GetRfXtalTrimMin()
			{
				RequestBuilder.ReadScalar(211, 16, 8, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_6_3 SetRfXtalTrimMin(double rfXtalTrimMin)
			{
				RequestBuilder.WriteScalar(211, 16, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rfXtalTrimMin);
				return this;
			}

			public virtual Communication_6_3 SetRawRfXtalTrimMin(UInt32 rfXtalTrimMin)
			{
				RequestBuilder.WriteRawScalar(211, 16, 8, FapiParameterType.ClientInput, rfXtalTrimMin);
				return this;
			}
			

			/// <summary>
			/// Command 0 with a 24-bit argument.
			/// </summary>
			public virtual Communication_6_3 SendTriggerRfProdTestCommand(double testnumber)
			{
				RequestBuilder.SendCommand(211, 0, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(testnumber), 24)));
				return this;
			}

			public virtual Communication_6_3 SendGetRfProdTestResultCommand()
			{
				RequestBuilder.SendCommand(211, 1, new FapiCommandParameters());
				return this;
			}

			public virtual Communication_6_3 SendStopBleCommand()
			{
				RequestBuilder.SendCommand(211, 2, new FapiCommandParameters());
				return this;
			}

			public virtual Communication_6_3 SendStartBleCommand()
			{
				RequestBuilder.SendCommand(211, 3, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// Packs the step ID into 2 bits, so IDs 0 to 3 fit.
			/// </summary>
			public virtual Communication_6_3 SendSetRfOpModeCommand(CommandInput_RfOperationModeStep_6_3 rfOperationMode)
			{
				// Width 2 matches Commands_6_3.SetRfOpModeCommand.
				RequestBuilder.SendCommand(211, 4, new FapiCommandParameters(new BinaryArgument((UInt32)rfOperationMode.ID, 2)));
				return this;
			}

			/// <summary>
			/// ID 5.
			/// </summary>
			public virtual Communication_6_3 SendRfClearBondingTableCommand()
			{
				RequestBuilder.SendCommand(211, 5, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// ID 6.
			/// </summary>
			public virtual Communication_6_3 SendRfRebootCommand()
			{
				RequestBuilder.SendCommand(211, 6, new FapiCommandParameters());
				return this;
			}

			/// <summary>
			/// ID 7.
			/// </summary>
			public virtual Communication_6_3 SendRfClearBondingTableEepromSectionCommand()
			{
				RequestBuilder.SendCommand(211, 7, new FapiCommandParameters());
				return this;
			}
		}
		#endregion
		
		#region Service 6.3
		/// <summary>
		/// Unreleased 6.3 viewer, the same as 6.2.
		/// </summary>
		[ImplementsService(Name = "RfTest", ID = 211, Version = "6.3", IsReleased = false)]
		public class SettingViewer_6_3 : FapiSettingViewer
		{
			/// <summary>
			/// Constructor with the same argument order.
			/// </summary>
			public SettingViewer_6_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// 32-bit output accessor.
				GpioSmIn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));
				        
				RafAdvChannelDis = new ReadOnlyStepVectorParameterAccessor<RafAdvChannelDisStep_6_3>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 10, FapiParameterType.ClientInput),
						RafAdvChannelDisStep_6_3.Steps), 
					unknownStepCallback);
				
				RafAdvIntChangeDis = new ReadOnlyStepParameterAccessor<RafAdvIntChangeDisStep_6_3>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 11, FapiParameterType.ClientInput),
						RafAdvIntChangeDisStep_6_3.Steps), 
					unknownStepCallback);

				RafBootState = new ReadOnlyStepParameterAccessor<RafBootStateStep_6_3>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus),
						RafBootStateStep_6_3.Steps), 
					unknownStepCallback);
				RafBtIrKeyTrim = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<8,0>")));

				// RafMfiEnable step accessor.
				RafMfiEnable = new ReadOnlyStepParameterAccessor<RafMfiEnableStep_6_3>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), 
						RafMfiEnableStep_6_3.Steps), 
					unknownStepCallback);
				// 4-bit format.
				RafPwrLimit4TcoilMode = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 14, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<4,0>")));
				        
				// 8-bit vector format.
				RafSmiTrim = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 13, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<8,0>")));

				RafTestIn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RafTestOut = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));

				RafTestState = new ReadOnlyStepParameterAccessor<RafTestStateStep_6_3>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus),
						RafTestStateStep_6_3.Steps), 
					unknownStepCallback);
				RalfOperationMode = new ReadOnlyStepParameterAccessor<RalfOperationModeStep_6_3>(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus),
						RalfOperationModeStep_6_3.Steps), 
					unknownStepCallback);
				RfAnalogTrimBiasVrefVal = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 7, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfAnalogTrimReg = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 9, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<24,0>")));
				        
				RfMacAddressLow = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<24,0>")));
				        
				// Result vector accessor.
				RfProdTestResultVector = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), 
						new NumberParameter("ufix<32,0>")));
				        
				RfRfregTrimReg = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 8, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfSensorTemperature = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 12, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfTrimTempData = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				RfXtalTrimData = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 6, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<32,0>")));
				        
				// 8-bit format at index 15.
				RfXtalTrimMax = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 15, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<8,0>")));
				        
				// 8-bit format at index 16.
				RfXtalTrimMin = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 16, FapiParameterType.ClientInput), 
						new NumberParameter("ufix<8,0>")));
				
				// Command accessor IDs are the same as 6.2.
				GetRfProdTestResult = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 1, FapiParameterType.Command)));

				RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 5, FapiParameterType.Command)));

				RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 7, FapiParameterType.Command)));

				RfReboot = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 6, FapiParameterType.Command)));

				// ID 4; the accessor does not depend on the 2-bit argument width.
				SetRfOpMode = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 4, FapiParameterType.Command)));

				StartBle = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 3, FapiParameterType.Command)));

				StopBle = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 2, FapiParameterType.Command)));

				// ID 0, the last accessor.
				TriggerRfProdTest = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest, 
						new NumericFapiParameterID(211, 0, FapiParameterType.Command)));

			} 
			
			/// <summary>
			/// Properties mirror the constructor.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor GpioSmIn { get; } 
			public virtual ReadOnlyStepVectorParameterAccessor<RafAdvChannelDisStep_6_3> RafAdvChannelDis { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafAdvIntChangeDisStep_6_3> RafAdvIntChangeDis { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafBootStateStep_6_3> RafBootState { get; } 
			public virtual ReadOnlyNumberVectorParameterAccessor RafBtIrKeyTrim { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafMfiEnableStep_6_3> RafMfiEnable { get; } 
			public virtual ReadOnlyNumberParameterAccessor RafPwrLimit4TcoilMode { get; } 
			public virtual ReadOnlyNumberVectorParameterAccessor RafSmiTrim { get; } 
			public virtual ReadOnlyNumberParameterAccessor RafTestIn { get; } 
			public virtual ReadOnlyNumberParameterAccessor RafTestOut { get; } 
			public virtual ReadOnlyStepParameterAccessor<RafTestStateStep_6_3> RafTestState { get; } 
			public virtual ReadOnlyStepParameterAccessor<RalfOperationModeStep_6_3> RalfOperationMode { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfAnalogTrimBiasVrefVal { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfAnalogTrimReg { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; } 
			public virtual ReadOnlyNumberVectorParameterAccessor RfProdTestResultVector { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfRfregTrimReg { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfSensorTemperature { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfTrimTempData { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfXtalTrimData { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfXtalTrimMax { get; } 
			public virtual ReadOnlyNumberParameterAccessor RfXtalTrimMin { get; } 
			
			/// <summary>
			/// Eight command properties.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor GetRfProdTestResult { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor SetRfOpMode { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor StartBle { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor StopBle { get; }
			/// <summary>
			/// The last property in this file.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerRfProdTest { get; }
		}
		#endregion
    }
}
