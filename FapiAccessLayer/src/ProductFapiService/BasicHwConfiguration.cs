using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
	/// <summary>
	/// The BasicHwConfiguration service manages the unique identifiers (UID and dUID), the permanent PIN codes,
	/// the GPIO pin usage and the basic hardware configuration.
	/// </summary>
	public class BasicHwConfiguration : ProductFapiConfiguration.BasicHwConfiguration
	{
		/// <summary>
		/// The service ID 215 is repeated as a literal in every parameter and call below. Changing
		/// it here alone would not move them.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("BasicHwConfiguration", 215, new Version("3.0"));

		/// <summary>
		/// Set of FAPI parameters defined by BasicHwConfiguration service.
		/// This service offers 10 FAPI parameters: GpioPinConfiguration, MotionSensorAvailable, PmicAvailable, RfAvailable, UserConfigurationPin1, UserConfigurationPin2, UserConfigurationPin3, UserConfigurationPin4, WirelessEnable, WirelessProgrammingMiEnable
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Parameters_1_0
		{
			/// <summary>
			/// The GPIO configuration is ProductInput index 6 in every version, and each element is
			/// read and written with width 5.
			/// </summary>
			public static readonly FapiParameter GpioPinConfiguration = new FapiParameter(new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "GpioPinConfiguration"));

			/// <summary>
			/// Indication of whether the NFC motion sensor is available in the product (configurable value: Yes, No).\nNOTE: This parameter is only used by the BTS implementation.
			/// </summary>
			public static readonly FapiParameter MotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "MotionSensorAvailable"));

			/// <summary>
			/// Indication of whether the PMIC is available in the product (configurable value: yes, no).\nNOTE: This parameter is only used by the CBT1 implementation.
			/// </summary>
			public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(215, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "PmicAvailable"));

			/// <summary>
			/// Indication of whether the wireless hardware is available in the product (configurable value: Yes, No).
			/// </summary>
			public static readonly FapiParameter RfAvailable = new FapiParameter(new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailable"));

			/// <summary>
			/// Indication which functionality of the 1st user configuration pin or only if 1st user configuration pin is available.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin1 = new FapiParameter(new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin1"));

			/// <summary>
			/// Indication which functionality of the 2nd user configuration pin or only if 2nd user configuration pin is available.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin2 = new FapiParameter(new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin2"));

			/// <summary>
			/// Indication which functionality of the 3rd user configuration pin or only if 3rd user configuration pin is available.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin3 = new FapiParameter(new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin3"));

			/// <summary>
			/// Indication which functionality of the 4th user configuration pin or only if 4th user configuration pin is available.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin4 = new FapiParameter(new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin4"));

			/// <summary>
			/// Indication that the Wireless interface is enabled in the product (valid values OFF, ON).\nIf at startup the WirelessEnable variable is set to ON, the FAPI_BasicHwConfiguration service initiates the GPIO Pin Sequence.
			/// </summary>
			public static readonly FapiParameter WirelessEnable = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("BasicHwConfiguration", "WirelessEnable"));

			/// <summary>
			/// Indication that the in-system programmer functionalities of the wireless interface are enabled in the product/BT/NFC remote.\nNOTE: This parameter is only used by the BTS implementation.
			/// </summary>
			public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(new NumericFapiParameterID(215, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "WirelessProgrammingMiEnable"));
		}

		/// <summary>
		/// Set of FAPI parameters defined by BasicHwConfiguration service.
		/// This service offers 11 FAPI parameters: GpioPinConfiguration, MotionSensorAvailable, PmicAvailable, RfAvailable, RfAvailableOut, UserConfigurationPin1, UserConfigurationPin2, UserConfigurationPin3, UserConfigurationPin4, WirelessEnable, WirelessProgrammingMiEnable
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Parameters_1_1
		{
			/// <summary>
			/// The IDs here match 1.0. RfAvailableOut and the clear command are the only additions.
			/// </summary>
			public static readonly FapiParameter GpioPinConfiguration = new FapiParameter(new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "GpioPinConfiguration"));

			/// <summary>
			/// Indication of whether the NFC motion sensor is available in the product (configurable value: Yes, No).\nNOTE: This parameter is only used by the BTS implementation.
			/// </summary>
			public static readonly FapiParameter MotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "MotionSensorAvailable"));

			/// <summary>
			/// Indicates whether a PMIC is available on the product.
			/// </summary>
			public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(215, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "PmicAvailable"));

			/// <summary>
			/// Indication that the "wireless" daughter board is enabled in the product (valid values NO, YES).
			/// </summary>
			public static readonly FapiParameter RfAvailable = new FapiParameter(new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailable"));

			/// <summary>
			/// Indicates the wireless daughter board is plugged was detected
			/// </summary>
			public static readonly FapiParameter RfAvailableOut = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailableOut"));

			/// <summary>
			/// Indication which functionality of the 1st user configuration pin or only if 1st user configuration pin is available.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin1 = new FapiParameter(new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin1"));

			/// <summary>
			/// Indication which functionality of the 2nd user configuration pin or only if 2nd user configuration pin is available.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin2 = new FapiParameter(new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin2"));

			/// <summary>
			/// Indication which functionality of the 3rd user configuration pin or only if 3rd user configuration pin is available.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin3 = new FapiParameter(new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin3"));

			/// <summary>
			/// Indication which functionality of the 4th user configuration pin or only if 4th user configuration pin is available.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin4 = new FapiParameter(new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin4"));

			/// <summary>
			/// Indication that the Wireless interface is enabled in the product (valid values OFF, ON).\nIf at startup the WirelessEnable variable is set to ON, the FAPI_BasicHwConfiguration service initiates the GPIO Pin Sequence.
			/// </summary>
			public static readonly FapiParameter WirelessEnable = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("BasicHwConfiguration", "WirelessEnable"));

			/// <summary>
			/// Indication that the in-system programmer functionalities of the wireless interface are enabled in the product/BT/NFC remote.\nNOTE: This parameter is only used by the BTS implementation.
			/// </summary>
			public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(new NumericFapiParameterID(215, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "WirelessProgrammingMiEnable"));
		}

		/// <summary>
		/// Set of FAPI commands defined by BasicHwConfiguration service.
		/// This service offers 1 FAPI commands: ClearEepromConfigAndHpSection
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Commands_1_1
		{
			/// <summary>
			/// Deletes the EEPROM configuration and the entire HP config file
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ClearEepromConfigAndHpSectionCommand()
			{
				// The tuple form lets callers queue the command themselves. It builds the same ID
				// and empty parameters that SendClearEepromConfigAndHpSectionCommand uses.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(215, 0), new FapiCommandParameters());
			}
		}

		/// <summary>
		/// FAPI communication for service BasicHwConfiguration version 1.0.
		/// The BasicHwConfiguration service manages the unique identifiers (UID and dUID), the permanent PIN codes, the GPIO pin usage and the basic hardware configuration.
		/// </summary>
		[ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "1.0", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class Communication_1_0 : FapiCommunication
		{
			/// <summary>
			/// Each Get or Set call only adds an entry to the request builder and returns this, so
			/// calls can be chained before the request is sent.
			/// </summary>
			public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}

			public virtual Communication_1_0 GetGpioPinConfiguration()
			{
				// The arguments are service 215, parameter 6, element width 5 and vector length
				// 40. The GPIO configuration is the only vector parameter in this service.
				RequestBuilder.ReadVector(215, 6, 5, 40, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_0 GetGpioPinConfiguration(uint vectorID)
			{
				// vectorID selects one of the 40 elements. This call does not check the range, so
				// an index of 40 or more is passed through as given.
				RequestBuilder.ReadVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_0 SetGpioPinConfiguration(IEnumerable<GpioPinConfigurationStep_1_0> gpioPinConfiguration)
			{
				// Unlike the element write, this passes no length of 40, so the number of entries
				// sent follows the enumerable supplied. An empty sequence is passed on unchanged.
				RequestBuilder.WriteVector(215, 6, 5, FapiParameterType.ProductInput, gpioPinConfiguration);
				return this;
			}

			public virtual Communication_1_0 SetGpioPinConfiguration(uint vectorID, GpioPinConfigurationStep_1_0 gpioPinConfiguration)
			{
				// This writes a single element at vectorID within the 40-entry vector, using width
				// 5, and leaves the other elements as they are.
				RequestBuilder.WriteVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput, gpioPinConfiguration);
				return this;
			}

			public virtual Communication_1_0 GetMotionSensorAvailable()
			{
				// The motion sensor is a width-1 scalar at index 1, and this is unchanged in every
				// version.
				RequestBuilder.ReadScalar(215, 1, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_0 SetMotionSensorAvailable(MotionSensorAvailableStep_1_0 motionSensorAvailable)
			{
				RequestBuilder.WriteScalar(215, 1, 1, FapiParameterType.ProductInput, motionSensorAvailable);
				return this;
			}

			public virtual Communication_1_0 GetPmicAvailable()
			{
				RequestBuilder.ReadScalar(215, 8, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_0 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
			{
				RequestBuilder.WriteScalar(215, 8, 1, FapiParameterType.ProductInput, pmicAvailable);
				return this;
			}

			public virtual Communication_1_0 GetRfAvailable()
			{
				RequestBuilder.ReadScalar(215, 7, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_0 SetRfAvailable(RfAvailableStep_1_0 rfAvailable)
			{
				RequestBuilder.WriteScalar(215, 7, 1, FapiParameterType.ProductInput, rfAvailable);
				return this;
			}

			public virtual Communication_1_0 GetUserConfigurationPin1()
			{
				// The user configuration pins use width 3. All other scalars in this service use
				// width 1, so the pin steps need the wider field.
				RequestBuilder.ReadScalar(215, 2, 3, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_0 SetUserConfigurationPin1(UserConfigurationPin1Step_1_0 userConfigurationPin1)
			{
				RequestBuilder.WriteScalar(215, 2, 3, FapiParameterType.ProductInput, userConfigurationPin1);
				return this;
			}

			public virtual Communication_1_0 GetUserConfigurationPin2()
			{
				RequestBuilder.ReadScalar(215, 3, 3, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_0 SetUserConfigurationPin2(UserConfigurationPin2Step_1_0 userConfigurationPin2)
			{
				RequestBuilder.WriteScalar(215, 3, 3, FapiParameterType.ProductInput, userConfigurationPin2);
				return this;
			}

			public virtual Communication_1_0 GetUserConfigurationPin3()
			{
				RequestBuilder.ReadScalar(215, 4, 3, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_0 SetUserConfigurationPin3(UserConfigurationPin3Step_1_0 userConfigurationPin3)
			{
				RequestBuilder.WriteScalar(215, 4, 3, FapiParameterType.ProductInput, userConfigurationPin3);
				return this;
			}

			public virtual Communication_1_0 GetUserConfigurationPin4()
			{
				RequestBuilder.ReadScalar(215, 5, 3, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_0 SetUserConfigurationPin4(UserConfigurationPin4Step_1_0 userConfigurationPin4)
			{
				RequestBuilder.WriteScalar(215, 5, 3, FapiParameterType.ProductInput, userConfigurationPin4);
				return this;
			}

			public virtual Communication_1_0 GetWirelessEnable()
			{
				RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// This is the only writer of a ClientInput in this version. Every other setter here
			/// targets a ProductInput.
			/// </summary>
			public virtual Communication_1_0 SetWirelessEnable(OnOffStep wirelessEnable)
			{
				RequestBuilder.WriteScalar(215, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
				return this;
			}

			public virtual Communication_1_0 GetWirelessProgrammingMiEnable()
			{
				// WirelessProgrammingMiEnable is stored as a ProductInput at index 9, with width
				// 1. WirelessEnable, by contrast, is a ClientInput.
				RequestBuilder.ReadScalar(215, 9, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_0 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
			{
				RequestBuilder.WriteScalar(215, 9, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
				return this;
			}

		}

		/// <summary>
		/// FAPI communication for service BasicHwConfiguration version 1.1.
		/// The BasicHwConfiguration service manages the unique identifiers (UID and dUID), the permanent PIN codes, the GPIO pin usage and the basic hardware configuration.
		/// </summary>
		[ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "1.1", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class Communication_1_1 : FapiCommunication
		{
			/// <summary>
			/// Every method only appends to the request builder and returns this for chaining.
			/// Nothing is sent here.
			/// </summary>
			public Communication_1_1(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}

			public virtual Communication_1_1 GetGpioPinConfiguration()
			{
				// The vector layout of parameter 6, width 5 and length 40 is the same in 1.0, 1.1
				// and 3.0. Only the step type differs between versions.
				RequestBuilder.ReadVector(215, 6, 5, 40, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_1 GetGpioPinConfiguration(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_1 SetGpioPinConfiguration(IEnumerable<GpioPinConfigurationStep_1_1> gpioPinConfiguration)
			{
				RequestBuilder.WriteVector(215, 6, 5, FapiParameterType.ProductInput, gpioPinConfiguration);
				return this;
			}

			public virtual Communication_1_1 SetGpioPinConfiguration(uint vectorID, GpioPinConfigurationStep_1_1 gpioPinConfiguration)
			{
				RequestBuilder.WriteVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput, gpioPinConfiguration);
				return this;
			}

			public virtual Communication_1_1 GetMotionSensorAvailable()
			{
				RequestBuilder.ReadScalar(215, 1, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_1 SetMotionSensorAvailable(MotionSensorAvailableStep_1_1 motionSensorAvailable)
			{
				RequestBuilder.WriteScalar(215, 1, 1, FapiParameterType.ProductInput, motionSensorAvailable);
				return this;
			}

			public virtual Communication_1_1 GetPmicAvailable()
			{
				RequestBuilder.ReadScalar(215, 8, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_1 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
			{
				RequestBuilder.WriteScalar(215, 8, 1, FapiParameterType.ProductInput, pmicAvailable);
				return this;
			}

			public virtual Communication_1_1 GetRfAvailable()
			{
				RequestBuilder.ReadScalar(215, 7, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_1 SetRfAvailable(RfAvailableStep_1_1 rfAvailable)
			{
				RequestBuilder.WriteScalar(215, 7, 1, FapiParameterType.ProductInput, rfAvailable);
				return this;
			}

			/// <summary>
			/// RfAvailableOut is read-only, so no setter exists. It has the same index 0 as
			/// WirelessEnable, but it is a different parameter because its type is ClientOutput.
			/// </summary>
			public virtual Communication_1_1 GetRfAvailableOut()
			{
				RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_1_1 GetUserConfigurationPin1()
			{
				RequestBuilder.ReadScalar(215, 2, 3, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_1 SetUserConfigurationPin1(UserConfigurationPin1Step_1_1 userConfigurationPin1)
			{
				RequestBuilder.WriteScalar(215, 2, 3, FapiParameterType.ProductInput, userConfigurationPin1);
				return this;
			}

			public virtual Communication_1_1 GetUserConfigurationPin2()
			{
				RequestBuilder.ReadScalar(215, 3, 3, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_1 SetUserConfigurationPin2(UserConfigurationPin2Step_1_1 userConfigurationPin2)
			{
				RequestBuilder.WriteScalar(215, 3, 3, FapiParameterType.ProductInput, userConfigurationPin2);
				return this;
			}

			public virtual Communication_1_1 GetUserConfigurationPin3()
			{
				RequestBuilder.ReadScalar(215, 4, 3, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_1 SetUserConfigurationPin3(UserConfigurationPin3Step_1_1 userConfigurationPin3)
			{
				RequestBuilder.WriteScalar(215, 4, 3, FapiParameterType.ProductInput, userConfigurationPin3);
				return this;
			}

			public virtual Communication_1_1 GetUserConfigurationPin4()
			{
				RequestBuilder.ReadScalar(215, 5, 3, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_1 SetUserConfigurationPin4(UserConfigurationPin4Step_1_1 userConfigurationPin4)
			{
				RequestBuilder.WriteScalar(215, 5, 3, FapiParameterType.ProductInput, userConfigurationPin4);
				return this;
			}

			public virtual Communication_1_1 GetWirelessEnable()
			{
				RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// WirelessEnable and WirelessProgrammingMiEnable have no counterparts in
			/// Communication_3_0. Code moving to 3.0 loses these setters.
			/// </summary>
			public virtual Communication_1_1 SetWirelessEnable(OnOffStep wirelessEnable)
			{
				RequestBuilder.WriteScalar(215, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
				return this;
			}

			public virtual Communication_1_1 GetWirelessProgrammingMiEnable()
			{
				RequestBuilder.ReadScalar(215, 9, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_1_1 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
			{
				RequestBuilder.WriteScalar(215, 9, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
				return this;
			}

			public virtual Communication_1_1 SendClearEepromConfigAndHpSectionCommand()
			{
				// The command carries no arguments; an empty FapiCommandParameters is sent. It
				// clears stored configuration, so the earlier settings cannot be read back once it
				// runs.
				RequestBuilder.SendCommand(215, 0, new FapiCommandParameters());
				return this;
			}

		}

		/// <summary>
		/// FAPI SettingViewer for service BasicHwConfiguration version 1.0.
		/// The BasicHwConfiguration service manages the unique identifiers (UID and dUID), the permanent PIN codes, the GPIO pin usage and the basic hardware configuration.
		/// </summary>
		[ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "1.0", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class SettingViewer_1_0 : FapiSettingViewer
		{
			/// <summary>
			/// Each accessor reads its value from the given fapiRequest. Raw values that match no
			/// step go to unknownStepCallback.
			/// </summary>
			public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback)
			{
				// The element step table comes from GpioPinConfigurationStep_1_0.Steps. Values
				// outside it are reported through unknownStepCallback rather than mapped.
				GpioPinConfiguration = new ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), GpioPinConfigurationStep_1_0.Steps), unknownStepCallback);
				MotionSensorAvailable = new ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), MotionSensorAvailableStep_1_0.Steps), unknownStepCallback);
				PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 8, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
				RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), RfAvailableStep_1_0.Steps), unknownStepCallback);
				UserConfigurationPin1 = new ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), UserConfigurationPin1Step_1_0.Steps), unknownStepCallback);
				UserConfigurationPin2 = new ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), UserConfigurationPin2Step_1_0.Steps), unknownStepCallback);
				UserConfigurationPin3 = new ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), UserConfigurationPin3Step_1_0.Steps), unknownStepCallback);
				UserConfigurationPin4 = new ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), UserConfigurationPin4Step_1_0.Steps), unknownStepCallback);
				WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
				WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 9, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
			}

			public virtual ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_1_0> GpioPinConfiguration
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_1_0> MotionSensorAvailable
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_1_0> RfAvailable
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_1_0> UserConfigurationPin1
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_1_0> UserConfigurationPin2
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_1_0> UserConfigurationPin3
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_1_0> UserConfigurationPin4
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable
			{
				get;
			}

		}

		/// <summary>
		/// FAPI SettingViewer for service BasicHwConfiguration version 1.1.
		/// The BasicHwConfiguration service manages the unique identifiers (UID and dUID), the permanent PIN codes, the GPIO pin usage and the basic hardware configuration.
		/// </summary>
		[ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "1.1", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class SettingViewer_1_1 : FapiSettingViewer
		{
			/// <summary>
			/// This viewer adds RfAvailableOut and the command accessor to the 1.0 set. All
			/// accessors are bound to the given fapiRequest.
			/// </summary>
			public SettingViewer_1_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback)
			{
				GpioPinConfiguration = new ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), GpioPinConfigurationStep_1_1.Steps), unknownStepCallback);
				MotionSensorAvailable = new ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), MotionSensorAvailableStep_1_1.Steps), unknownStepCallback);
				PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 8, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
				RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), RfAvailableStep_1_1.Steps), unknownStepCallback);
				// RfAvailableOut exists from 1.1 on, which is why SettingViewer_1_0 has no
				// accessor for it.
				RfAvailableOut = new ReadOnlyStepParameterAccessor<RfAvailableOutStep_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), RfAvailableOutStep_1_1.Steps), unknownStepCallback);
				UserConfigurationPin1 = new ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), UserConfigurationPin1Step_1_1.Steps), unknownStepCallback);
				UserConfigurationPin2 = new ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), UserConfigurationPin2Step_1_1.Steps), unknownStepCallback);
				UserConfigurationPin3 = new ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), UserConfigurationPin3Step_1_1.Steps), unknownStepCallback);
				UserConfigurationPin4 = new ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), UserConfigurationPin4Step_1_1.Steps), unknownStepCallback);
				WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
				WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 9, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
				// Command index 0 is read from the request through the Command type. It does not
				// collide with WirelessEnable (ClientInput 0) or RfAvailableOut (ClientOutput 0).
				ClearEepromConfigAndHpSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.Command)));
			}

			public virtual ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_1_1> GpioPinConfiguration
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_1_1> MotionSensorAvailable
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_1_1> RfAvailable
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<RfAvailableOutStep_1_1> RfAvailableOut
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_1_1> UserConfigurationPin1
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_1_1> UserConfigurationPin2
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_1_1> UserConfigurationPin3
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_1_1> UserConfigurationPin4
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable
			{
				get;
			}

			/// <summary>
			/// This exposes the command entry of the request. It is only filled when the command
			/// was added to that request.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor ClearEepromConfigAndHpSection
			{
				get;
			}

		}

		/// <summary>
		/// Set of FAPI parameters defined by BasicHwConfiguration service.
		/// This service offers 9 FAPI parameters: GpioPinConfiguration, MotionSensorAvailable, PmicAvailable, RfAvailable, RfAvailableOut, UserConfigurationPin1, UserConfigurationPin2, UserConfigurationPin3, UserConfigurationPin4
		/// </summary>
		public static class Parameters_3_0
		{
			/// <summary>
			/// Only PmicAvailable changed index in 3.0. All other ProductInput indices are the same
			/// as in 1.x.
			/// </summary>
			public static readonly FapiParameter GpioPinConfiguration = new FapiParameter(new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "GpioPinConfiguration"));

			/// <summary>
			/// Indication of whether the NFC motion sensor is available in the product (configurable value: Yes, No).\nNOTE: This parameter is only used by the BTS implementation.
			/// </summary>
			public static readonly FapiParameter MotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "MotionSensorAvailable"));

			/// <summary>
			/// Indicates whether a PMIC is available on the product.
			/// </summary>
			public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "PmicAvailable"));

			/// <summary>
			/// Indication that the "wireless" daughter board is enabled in the product (valid values NO, YES).
			/// </summary>
			public static readonly FapiParameter RfAvailable = new FapiParameter(new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailable"));

			/// <summary>
			/// Indicates the wireless daughter board is plugged was detected
			/// </summary>
			public static readonly FapiParameter RfAvailableOut = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailableOut"));

			/// <summary>
			/// Indication which functionality of the 1st user configuration pin or only if 1st user configuration pin is available.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin1 = new FapiParameter(new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin1"));

			/// <summary>
			/// Indication which functionality of the 2nd user configuration pin or only if 2nd user configuration pin is available.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin2 = new FapiParameter(new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin2"));

			/// <summary>
			/// Indication which functionality of the 3rd user configuration pin or only if 3rd user configuration pin is available.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin3 = new FapiParameter(new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin3"));

			/// <summary>
			/// Indication which functionality of the 4th user configuration pin or only if 4th user configuration pin is available.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin4 = new FapiParameter(new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin4"));
		}

		/// <summary>
		/// Set of FAPI commands defined by BasicHwConfiguration service.
		/// This service offers 1 FAPI commands: ClearEepromConfigAndHpSection
		/// </summary>
		public static class Commands_3_0
		{
			/// <summary>
			/// Deletes the EEPROM configuration and the entire HP config file
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ClearEepromConfigAndHpSectionCommand()
			{
				// This is identical to the 1.1 command: ID 215/0 and no parameters. The command
				// number did not change in 3.0.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(215, 0), new FapiCommandParameters());
			}
		}

		/// <summary>
		/// FAPI communication for service BasicHwConfiguration version 3.0.
		/// The BasicHwConfiguration service manages the unique identifiers (UID and dUID), the permanent PIN codes, the GPIO pin usage and the basic hardware configuration.
		/// </summary>
		[ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "3.0", IsReleased = true)]
		public class Communication_3_0 : FapiCommunication
		{
			/// <summary>
			/// Methods only append to the builder and return the same instance. Sending happens
			/// outside this class.
			/// </summary>
			public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}

			public virtual Communication_3_0 GetGpioPinConfiguration()
			{
				// The GPIO vector keeps the layout used by earlier versions: parameter 6, width 5
				// and 40 elements.
				RequestBuilder.ReadVector(215, 6, 5, 40, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_0 GetGpioPinConfiguration(uint vectorID)
			{
				// vectorID is passed through unchecked, so callers must keep it below 40.
				RequestBuilder.ReadVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_0 SetGpioPinConfiguration(IEnumerable<GpioPinConfigurationStep_3_0> gpioPinConfiguration)
			{
				// The element count comes from the sequence passed in. No length of 40 is given
				// here, unlike the element and read calls.
				RequestBuilder.WriteVector(215, 6, 5, FapiParameterType.ProductInput, gpioPinConfiguration);
				return this;
			}

			public virtual Communication_3_0 SetGpioPinConfiguration(uint vectorID, GpioPinConfigurationStep_3_0 gpioPinConfiguration)
			{
				RequestBuilder.WriteVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput, gpioPinConfiguration);
				return this;
			}

			public virtual Communication_3_0 GetMotionSensorAvailable()
			{
				RequestBuilder.ReadScalar(215, 1, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_0 SetMotionSensorAvailable(MotionSensorAvailableStep_3_0 motionSensorAvailable)
			{
				RequestBuilder.WriteScalar(215, 1, 1, FapiParameterType.ProductInput, motionSensorAvailable);
				return this;
			}

			/// <summary>
			/// Version 3.0 moved PmicAvailable to ProductInput index 0, while versions 1.0 and 1.1
			/// read it at index 8. Requests from this class and from the older classes therefore
			/// address different slots for the same name.
			/// </summary>
			public virtual Communication_3_0 GetPmicAvailable()
			{
				RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// This writes ProductInput index 0 in 3.0. Copying the index 8 from the 1.1 class
			/// would target a slot that has no parameter in this version.
			/// </summary>
			public virtual Communication_3_0 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
			{
				RequestBuilder.WriteScalar(215, 0, 1, FapiParameterType.ProductInput, pmicAvailable);
				return this;
			}

			public virtual Communication_3_0 GetRfAvailable()
			{
				RequestBuilder.ReadScalar(215, 7, 1, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_0 SetRfAvailable(RfAvailableStep_3_0 rfAvailable)
			{
				RequestBuilder.WriteScalar(215, 7, 1, FapiParameterType.ProductInput, rfAvailable);
				return this;
			}

			/// <summary>
			/// This is read-only, and 3.0 offers no setter for this output parameter.
			/// </summary>
			public virtual Communication_3_0 GetRfAvailableOut()
			{
				RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_3_0 GetUserConfigurationPin1()
			{
				// The four user configuration pins, indices 2 to 5, keep width 3 and the same
				// indices across all versions.
				RequestBuilder.ReadScalar(215, 2, 3, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_0 SetUserConfigurationPin1(UserConfigurationPin1Step_3_0 userConfigurationPin1)
			{
				RequestBuilder.WriteScalar(215, 2, 3, FapiParameterType.ProductInput, userConfigurationPin1);
				return this;
			}

			public virtual Communication_3_0 GetUserConfigurationPin2()
			{
				RequestBuilder.ReadScalar(215, 3, 3, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_0 SetUserConfigurationPin2(UserConfigurationPin2Step_3_0 userConfigurationPin2)
			{
				RequestBuilder.WriteScalar(215, 3, 3, FapiParameterType.ProductInput, userConfigurationPin2);
				return this;
			}

			public virtual Communication_3_0 GetUserConfigurationPin3()
			{
				RequestBuilder.ReadScalar(215, 4, 3, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_0 SetUserConfigurationPin3(UserConfigurationPin3Step_3_0 userConfigurationPin3)
			{
				RequestBuilder.WriteScalar(215, 4, 3, FapiParameterType.ProductInput, userConfigurationPin3);
				return this;
			}

			public virtual Communication_3_0 GetUserConfigurationPin4()
			{
				RequestBuilder.ReadScalar(215, 5, 3, FapiParameterType.ProductInput);
				return this;
			}

			public virtual Communication_3_0 SetUserConfigurationPin4(UserConfigurationPin4Step_3_0 userConfigurationPin4)
			{
				RequestBuilder.WriteScalar(215, 5, 3, FapiParameterType.ProductInput, userConfigurationPin4);
				return this;
			}

			public virtual Communication_3_0 SendClearEepromConfigAndHpSectionCommand()
			{
				// As in 1.1, this is command 215/0 with empty parameters. It erases the stored
				// EEPROM configuration and the HP config section.
				RequestBuilder.SendCommand(215, 0, new FapiCommandParameters());
				return this;
			}

		}

		/// <summary>
		/// FAPI SettingViewer for service BasicHwConfiguration version 3.0.
		/// The BasicHwConfiguration service manages the unique identifiers (UID and dUID), the permanent PIN codes, the GPIO pin usage and the basic hardware configuration.
		/// </summary>
		[ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "3.0", IsReleased = true)]
		public class SettingViewer_3_0 : FapiSettingViewer
		{
			/// <summary>
			/// This has no WirelessEnable or WirelessProgrammingMiEnable accessors, because 3.0 no
			/// longer defines those parameters. PmicAvailable is read from index 0.
			/// </summary>
			public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback)
			{
				// The GPIO vector is decoded with the 3.0 step table, so a request built with the
				// 1.x communication may decode differently.
				GpioPinConfiguration = new ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), GpioPinConfigurationStep_3_0.Steps), unknownStepCallback);
				MotionSensorAvailable = new ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), MotionSensorAvailableStep_3_0.Steps), unknownStepCallback);
				// In 3.0 PmicAvailable uses ProductInput index 0, not the index 8 used in 1.0 and
				// 1.1. Index 0 is free here because the ClientInput WirelessEnable parameter is
				// absent from 3.0. A viewer built with an older layout would read a different
				// value at index 8.
				PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
				RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), RfAvailableStep_3_0.Steps), unknownStepCallback);
				// Index 0 under ClientOutput is a separate parameter from the PmicAvailable slot
				// at index 0 under ProductInput. The parameter type is what tells them apart.
				RfAvailableOut = new ReadOnlyStepParameterAccessor<RfAvailableOutStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), RfAvailableOutStep_3_0.Steps), unknownStepCallback);
				UserConfigurationPin1 = new ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), UserConfigurationPin1Step_3_0.Steps), unknownStepCallback);
				UserConfigurationPin2 = new ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), UserConfigurationPin2Step_3_0.Steps), unknownStepCallback);
				UserConfigurationPin3 = new ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), UserConfigurationPin3Step_3_0.Steps), unknownStepCallback);
				UserConfigurationPin4 = new ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), UserConfigurationPin4Step_3_0.Steps), unknownStepCallback);
				// The command also uses index 0, with FapiParameterType.Command. This keeps it
				// apart from the parameters that share that number.
				ClearEepromConfigAndHpSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.Command)));
			}

			public virtual ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_3_0> GpioPinConfiguration
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_3_0> MotionSensorAvailable
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_3_0> RfAvailable
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<RfAvailableOutStep_3_0> RfAvailableOut
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_3_0> UserConfigurationPin1
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_3_0> UserConfigurationPin2
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_3_0> UserConfigurationPin3
			{
				get;
			}

			public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_3_0> UserConfigurationPin4
			{
				get;
			}

			/// <summary>
			/// This is filled only for requests that included
			/// SendClearEepromConfigAndHpSectionCommand.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor ClearEepromConfigAndHpSection
			{
				get;
			}

		}

	}

}
