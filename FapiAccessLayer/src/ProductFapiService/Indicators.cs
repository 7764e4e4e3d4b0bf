/*
 * Describes FAPI service 18, Indicators, in four versions (2.1, 2.2, 3.0 and 3.1), each as a group
 * of four nested types. A Parameters class holds static FapiParameter entries that pair a numeric
 * id (service, index, FapiParameterType) with a named id. A Commands class returns command ids
 * with their encoded arguments and sends nothing. A Communication class queues reads, writes and
 * commands on the IFapiRequestBuilder it was built with, and a SettingViewer wraps one FapiRequest
 * in read-only accessors. Within a version, all four types must use the same index, type, step
 * table and number format for a parameter, or a value written under one name is read back under
 * another. Between versions only IndicatorAutoOff (2.x only) and the index of RepeatStartupMelody
 * change ids; the step types, obsolete marks and release flags also differ.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
	/// <summary>
	/// Service description for Indicators (ID: 18)
	/// </summary>
	[FapiServiceDescription(Id = 18, Name = "Indicators")]
	public class Indicators : FapiAccessLayer.ProductFapiConfiguration.Indicators
	{
		/// <summary>
		/// The base class is written with its full namespace because this class has the same simple
		/// name. A bare Indicators in the base clause would refer to this class itself.
		/// </summary>
		public Indicators() : base()
		{
			// Automatically generated code part - please do not modify!
		}


		/// <summary>
		/// Names version 3.1, the newest of the four sets in this file (2.1, 2.2, 3.0, 3.1). The
		/// 3.x layout has no IndicatorAutoOff and keeps RepeatStartupMelody at ProductInput index
		/// 12. This value and the newest Parameters, Commands, Communication and SettingViewer
		/// classes should move together.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion
		(
			name: "Indicators",
			id: 18,
			version: new Version("3.1")
		);


		/// <summary>
		/// Configuration of FAPI parameters defined for FAPI 2.1
		/// </summary>
		public static class Parameters_2_1
		{
			/// <summary>
			/// An explicit static constructor, even an empty one, stops C# from marking the type
			/// beforefieldinit. The fields below are then built on first access to any member of
			/// this class, in the order they are written, rather than at a point the runtime
			/// chooses.
			/// </summary>
			static Parameters_2_1()
			{
				// Note: Class constructor must be executed before initializing any of the field below is started
			}

			/// <summary>
			/// A parameter is identified by service 18, an index and a FapiParameterType together,
			/// never by the index alone. Index 11 is both PhoneClipRingToneId (ProductInput) and
			/// SoundIdForBluetoothOn (ClientOutput). Index 10 is both IndicatorLoudness
			/// (ClientInput) and SoundIdForLowBatteryHiPrio (ClientOutput). Changing only the type
			/// of an entry points it at another parameter.
			/// </summary>
			public static readonly FapiParameter HighQualitySound = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ProductInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "HighQualitySound")
			);

			/// <summary>
			/// ClientInput 12 is the highest ClientInput index in the 2.x tables. From 3.0 on, no
			/// parameter uses ClientInput 12, and the number 12 comes back only as the ProductInput
			/// id of RepeatStartupMelody. A value stored for this id in 2.x therefore has no entry
			/// in a 3.x table to be copied to.
			/// </summary>
			public static readonly FapiParameter IndicatorAutoOff = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 12, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorAutoOff")
			);

			/// <summary>
			/// ClientInput 9. ClientOutput 9 is SoundIdForVcPowerOnPosition, and the two entries
			/// differ only in the type argument. Copying one entry and changing only the name
			/// string would give a second field for an existing cell instead of a new parameter.
			/// </summary>
			public static readonly FapiParameter IndicatorBatteryInterval = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorBatteryInterval")
			);

			/// <summary>
			/// The serviceName and name strings are typed out by hand and not taken from the field.
			/// Renaming a field leaves its NamedFapiParameterID unchanged, so the field name and
			/// the name string must be edited together to stay equal.
			/// </summary>
			public static readonly FapiParameter IndicatorFrequencyShift = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorFrequencyShift")
			);

			/// <summary>
			/// In 2.1 the ClientInput and ProductInput indexes together use each number from 0 to
			/// 13 exactly once. ProductInput holds 2, 11 and 13, and ClientInput holds all the
			/// others. An input index therefore names one parameter in this table, while
			/// ClientOutput reuses 0 to 11 separately.
			/// </summary>
			public static readonly FapiParameter IndicatorLoudness = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorLoudness")
			);

			/// <summary>
			/// The on/off settings fill ClientInput 3 to 8: LowBattery 3, ProgramChange 4,
			/// VolumeChange 5, VolumeChangeLimit 6, VolumeControlPowerOnPosition 7 and RfOnOff 8.
			/// The fields are sorted by name, so RfOnOff comes before the three volume entries even
			/// though its index is higher.
			/// </summary>
			public static readonly FapiParameter IndicatorLowBattery = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorLowBattery")
			);

			/// <summary>
			/// ClientInput 4. SoundIdForProgramChangeHp5 is ClientOutput 4. The shared
			/// ProgramChange in the two names does not mean a shared cell, because the type is part
			/// of the id.
			/// </summary>
			public static readonly FapiParameter IndicatorProgramChange = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorProgramChange")
			);

			/// <summary>
			/// ClientInput 8. The ClientOutput cell with the same index is SoundIdForVcUpperLimit,
			/// which is read as a ufix&lt;8,0&gt; number and not as an on/off step.
			/// </summary>
			public static readonly FapiParameter IndicatorRfOnOff = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorRfOnOff")
			);

			/// <summary>
			/// ClientInput 0 is the lowest index of the service. ClientOutput 0 is
			/// SoundIdForProgramChangeHp1, and command 0 is TriggerIndicatorEvent. Command ids are
			/// built with NumericFapiCommandID, which takes no FapiParameterType at all.
			/// </summary>
			public static readonly FapiParameter IndicatorSoundProfile = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorSoundProfile")
			);

			/// <summary>
			/// ClientInput 5, the first of the three volume on/off settings at 5, 6 and 7.
			/// </summary>
			public static readonly FapiParameter IndicatorVolumeChange = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorVolumeChange")
			);

			/// <summary>
			/// ClientInput 6. It sits between VolumeChange at 5 and VolumeControlPowerOnPosition at
			/// 7, so the three volume switches use consecutive indexes.
			/// </summary>
			public static readonly FapiParameter IndicatorVolumeChangeLimit = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorVolumeChangeLimit")
			);

			/// <summary>
			/// ClientInput 7. Despite the similar name, SoundIdForVcPowerOnPosition is ClientOutput
			/// 9, and ClientOutput 7 is SoundIdForVcChangeUp. The names do not pair input indexes
			/// with output indexes.
			/// </summary>
			public static readonly FapiParameter IndicatorVolumeControlPowerOnPosition = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorVolumeControlPowerOnPosition")
			);

			/// <summary>
			/// One of three ProductInput entries in 2.1, with HighQualitySound at 2 and
			/// RepeatStartupMelody at 13. It is the only ProductInput value that the communication
			/// and viewer classes handle as a ufix&lt;8,0&gt; number; the other two are steps.
			/// </summary>
			public static readonly FapiParameter PhoneClipRingToneId = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ProductInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "PhoneClipRingToneId")
			);

			/// <summary>
			/// RepeatStartupMelody is ProductInput index 13 in 2.1 and 2.2, but index 12 in 3.0 and
			/// 3.1. Code written against one version's index reads the wrong cell on the other.
			/// </summary>
			public static readonly FapiParameter RepeatStartupMelody = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 13, type: FapiParameterType.ProductInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "RepeatStartupMelody")
			);

			/// <summary>
			/// ClientOutput 11, the top of the ClientOutput range. All four tables use ClientOutput
			/// 0 to 11 once each, with the same name at each index, so this block of fields is the
			/// same in every version.
			/// </summary>
			public static readonly FapiParameter SoundIdForBluetoothOn = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForBluetoothOn")
			);

			/// <summary>
			/// ClientOutput 10. The ClientInput cell with the same index is IndicatorLoudness, a
			/// three-wide step field, while this one is read as an eight-wide number.
			/// </summary>
			public static readonly FapiParameter SoundIdForLowBatteryHiPrio = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForLowBatteryHiPrio")
			);

			/// <summary>
			/// ClientOutput 6 lies between the six program-change sound ids at 0 to 5 and the
			/// volume-control sound ids at 7 to 9.
			/// </summary>
			public static readonly FapiParameter SoundIdForPowerOn = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForPowerOn")
			);

			/// <summary>
			/// SoundIdForProgramChangeHp1 to Hp6 map to ClientOutput indexes 0 to 5. PowerOn is 6,
			/// VcChangeUp 7, VcUpperLimit 8, VcPowerOnPosition 9, LowBatteryHiPrio 10 and
			/// BluetoothOn 11. The fields are listed by name, not by index.
			/// </summary>
			public static readonly FapiParameter SoundIdForProgramChangeHp1 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp1")
			);

			/// <summary>
			/// Hp2 is ClientOutput 1, the same number as IndicatorFrequencyShift on ClientInput.
			/// Hp3 to Hp6 below continue at 2 to 5.
			/// </summary>
			public static readonly FapiParameter SoundIdForProgramChangeHp2 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp2")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp3 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp3")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp4 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp4")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp5 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp5")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp6 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp6")
			);

			/// <summary>
			/// ClientOutput 7, the first of the three volume-control sound ids. The table lists
			/// them by name, so the indexes read 7, 9, 8 from top to bottom.
			/// </summary>
			public static readonly FapiParameter SoundIdForVcChangeUp = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForVcChangeUp")
			);

			public static readonly FapiParameter SoundIdForVcPowerOnPosition = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForVcPowerOnPosition")
			);

			public static readonly FapiParameter SoundIdForVcUpperLimit = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForVcUpperLimit")
			);
		}


		/// <summary>
		/// Configuration of FAPI commands defined for FAPI 2.1
		/// </summary>
		public static class Commands_2_1
		{
			/// <summary>
			/// Builds the id and argument list for command 0 without sending anything. The event
			/// number is encoded as ufix&lt;6,0&gt; and wrapped in a 6-bit BinaryArgument, so only
			/// 0 to 63 fit. The width 6 must stay equal in the format string and the
			/// BinaryArgument, and equal to SendTriggerIndicatorEventCommand.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerIndicatorEventCommand(double indicatorEventNumber)
			{
				// A new ufix<6,0> NumberParameter is built on every call and used once to turn the
				// double into raw bits. How ConvertDoubleToRawValue treats fractions, negatives or
				// values above 63 (six bits give 2^6 = 64 codes) is decided inside
				// NumberParameter, not here. Each call also returns a new tuple, so no result is
				// shared between calls.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 0),
					item2: new FapiCommandParameters(
						new BinaryArgument(new NumberParameter("ufix<6,0>").ConvertDoubleToRawValue(indicatorEventNumber), 6)
					)
				);
			}

			/// <summary>
			/// Command 1 takes the indicator number as ufix&lt;8,0&gt; in an 8-bit argument, 0 to
			/// 255. This is wider than the 6-bit event number of command 0, so the two numbers
			/// cannot be passed through the same encoder.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> PlayIndicatorCommand(double indicatorNumber)
			{
				// Example: PlayIndicatorCommand(5) returns the id (18, 1) and a
				// FapiCommandParameters holding one BinaryArgument of width 8, whose bits are the
				// ufix<8,0> raw value of 5. Eight bits give 2^8 = 256 codes, four times the 64
				// codes of the event argument.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 1),
					item2: new FapiCommandParameters(
						new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(indicatorNumber), 8)
					)
				);
			}

			/// <summary>
			/// Command 2 has no arguments. The empty BinaryArgument array gives a parameter list of
			/// length zero rather than a null list.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopPlayingIndicatorCommand()
			{
				// Both tuple items are always filled in. item2 is a FapiCommandParameters built
				// from an empty array and is never null, so a caller can handle commands with and
				// without arguments the same way.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 2),
					item2: new FapiCommandParameters(
						new BinaryArgument[] {  }
					)
				);
			}

			/// <summary>
			/// Command 3 has no arguments either; only the command id reaches the device.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerBatteryConditionIndicatorCommand()
			{
				// Only the command index, 3, tells this apart from StopPlayingIndicatorCommand.
				// Swapping the two index values would swap which command id each method returns.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 3),
					item2: new FapiCommandParameters(
						new BinaryArgument[] {  }
					)
				);
			}

		}


		/// <summary>
		/// FAPI communication for service Indicators_2_1 (ID: 18, Version: 2.1, Released: True)
		/// </summary>
		[ImplementsService(Name = "Indicators", ID = 18, Version = "2.1", IsReleased = true)]
		public class Communication_2_1 : FapiCommunication
		{
			/// <summary>
			/// Every method below only adds a read, a write or a command to the request builder and
			/// returns this, so calls chain into one request. None of them returns the device
			/// value; the read results are looked at through the matching SettingViewer.
			/// </summary>
			public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }



			/// <summary>
			/// The offset values in this class follow the size of each field. Every
			/// OnOffLowercaseStep parameter uses 1, battery interval, frequency shift and startup
			/// melody use 2, loudness and sound profile use 3, and every ufix&lt;8,0&gt; number
			/// uses 8. A getter and setter for the same parameter carry the same index, offset and
			/// type.
			/// </summary>
			public virtual Communication_2_1 GetHighQualitySound()
			{
				// Queues a ProductInput read at index 2. ClientInput has no index 2 in this
				// version, and ClientOutput 2 (SoundIdForProgramChangeHp3) is a separate cell that
				// this read does not touch.
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 2, offset: 1, type: FapiParameterType.ProductInput);

				// The return type is Communication_2_1, not FapiCommunication, so the next call in
				// a chain can reach any 2.1 method. Because the methods are virtual, a subclass
				// override runs on the same object and the chain continues there.
				return this;
			}

			/// <summary>
			/// The step is written through its Step conversion. The setter uses the same index 2,
			/// offset 1 and ProductInput type as GetHighQualitySound, so the write and the read
			/// address one cell.
			/// </summary>
			public virtual Communication_2_1 SetHighQualitySound(OnOffLowercaseStep highQualitySound)
			{
				// The step object is passed as value with no separate raw number. Example chain:
				// comm.SetHighQualitySound(step).GetHighQualitySound() queues a write and then a
				// read of ProductInput 2 on the same builder.
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 2, offset: 1, type: FapiParameterType.ProductInput, value: highQualitySound);

				return this;
			}

			/// <summary>
			/// IndicatorAutoOff exists only in the 2.1 and 2.2 sets. The 3.0 and 3.1 communication
			/// classes have neither getter nor setter for it.
			/// </summary>
			public virtual Communication_2_1 GetIndicatorAutoOff()
			{
				// Passes ClientInput 12 with offset 1, the same numbers as the IndicatorAutoOff
				// entry in Parameters_2_1 and the IndicatorAutoOff view of SettingViewer_2_1.
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 12, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput index 12 with width 1. Callers moving to 3.x lose this setting,
			/// as no later set defines it.
			/// </summary>
			public virtual Communication_2_1 SetIndicatorAutoOff(OnOffLowercaseStep indicatorAutoOff)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 12, offset: 1, type: FapiParameterType.ClientInput, value: indicatorAutoOff);

				return this;
			}

			/// <summary>
			/// Battery interval is ClientInput index 9 with width 2.
			/// </summary>
			public virtual Communication_2_1 GetIndicatorBatteryInterval()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 9, offset: 2, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 2.1 step type. Each version has its own IndicatorBatteryIntervalStep type,
			/// so the accepted values are fixed by the version chosen.
			/// </summary>
			public virtual Communication_2_1 SetIndicatorBatteryInterval(IndicatorBatteryIntervalStep_2_1 indicatorBatteryInterval)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 9, offset: 2, type: FapiParameterType.ClientInput, value: indicatorBatteryInterval);

				return this;
			}

			/// <summary>
			/// Frequency shift is ClientInput index 1 with width 2. It shares index 1 with
			/// SoundIdForProgramChangeHp2 (ClientOutput) and with command 1; only the type differs.
			/// </summary>
			public virtual Communication_2_1 GetIndicatorFrequencyShift()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 1, offset: 2, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes IndicatorFrequencyShiftStep_2_1 and writes it as a Step at index 1, width 2.
			/// </summary>
			public virtual Communication_2_1 SetIndicatorFrequencyShift(IndicatorFrequencyShiftStep_2_1 indicatorFrequencyShift)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 1, offset: 2, type: FapiParameterType.ClientInput, value: indicatorFrequencyShift);

				return this;
			}

			/// <summary>
			/// Loudness is ClientInput index 10 with width 3, the widest of the step fields here.
			/// </summary>
			public virtual Communication_2_1 GetIndicatorLoudness()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 10, offset: 3, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes IndicatorLoudnessStep_2_1 and writes it at index 10, width 3.
			/// </summary>
			public virtual Communication_2_1 SetIndicatorLoudness(IndicatorLoudnessStep_2_1 indicatorLoudness)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 10, offset: 3, type: FapiParameterType.ClientInput, value: indicatorLoudness);

				return this;
			}

			/// <summary>
			/// The on/off settings at ClientInput indexes 3 to 8 and 12 all have width 1 and use
			/// the shared OnOffLowercaseStep type, which is the same in every version.
			/// </summary>
			public virtual Communication_2_1 GetIndicatorLowBattery()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 3, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes the same ClientInput 3 with offset 1 that GetIndicatorLowBattery reads.
			/// OnOffLowercaseStep is not tied to a version, so this method has the same body in all
			/// four communication classes.
			/// </summary>
			public virtual Communication_2_1 SetIndicatorLowBattery(OnOffLowercaseStep indicatorLowBattery)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 3, offset: 1, type: FapiParameterType.ClientInput, value: indicatorLowBattery);

				return this;
			}

			/// <summary>
			/// ClientInput 4 with offset 1. The on/off getters and setters differ only in the
			/// index, 3 to 8, so the index is the one value to check when telling them apart.
			/// </summary>
			public virtual Communication_2_1 GetIndicatorProgramChange()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 4, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Setter for ClientInput 4 with offset 1, matching GetIndicatorProgramChange above and
			/// the IndicatorProgramChange view in the viewer.
			/// </summary>
			public virtual Communication_2_1 SetIndicatorProgramChange(OnOffLowercaseStep indicatorProgramChange)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 4, offset: 1, type: FapiParameterType.ClientInput, value: indicatorProgramChange);

				return this;
			}

			/// <summary>
			/// ClientInput 8 with offset 1. RfOnOff is the highest of the on/off indexes 3 to 8,
			/// although it is listed before the volume settings.
			/// </summary>
			public virtual Communication_2_1 GetIndicatorRfOnOff()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 8, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 8. The viewer's IndicatorRfOnOff decodes the same id through
			/// OnOffLowercaseStep.Steps, the table that also defines the step accepted here.
			/// </summary>
			public virtual Communication_2_1 SetIndicatorRfOnOff(OnOffLowercaseStep indicatorRfOnOff)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 8, offset: 1, type: FapiParameterType.ClientInput, value: indicatorRfOnOff);

				return this;
			}

			/// <summary>
			/// Sound profile is ClientInput index 0 with width 3. Index 0 is also
			/// SoundIdForProgramChangeHp1 (ClientOutput) and command 0; the type keeps them apart.
			/// </summary>
			public virtual Communication_2_1 GetIndicatorSoundProfile()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 0, offset: 3, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes IndicatorSoundProfileStep_2_1 and writes it at index 0, width 3.
			/// </summary>
			public virtual Communication_2_1 SetIndicatorSoundProfile(IndicatorSoundProfileStep_2_1 indicatorSoundProfile)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 0, offset: 3, type: FapiParameterType.ClientInput, value: indicatorSoundProfile);

				return this;
			}

			/// <summary>
			/// ClientInput 5 with offset 1, the first of the three volume on/off settings at 5, 6
			/// and 7.
			/// </summary>
			public virtual Communication_2_1 GetIndicatorVolumeChange()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 5, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 5 with offset 1, the same cell GetIndicatorVolumeChange reads.
			/// </summary>
			public virtual Communication_2_1 SetIndicatorVolumeChange(OnOffLowercaseStep indicatorVolumeChange)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 5, offset: 1, type: FapiParameterType.ClientInput, value: indicatorVolumeChange);

				return this;
			}

			/// <summary>
			/// ClientInput 6 with offset 1, between VolumeChange at 5 and
			/// VolumeControlPowerOnPosition at 7.
			/// </summary>
			public virtual Communication_2_1 GetIndicatorVolumeChangeLimit()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 6, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 6. The viewer's IndicatorVolumeChangeLimit decodes the same id
			/// with the on/off steps.
			/// </summary>
			public virtual Communication_2_1 SetIndicatorVolumeChangeLimit(OnOffLowercaseStep indicatorVolumeChangeLimit)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 6, offset: 1, type: FapiParameterType.ClientInput, value: indicatorVolumeChangeLimit);

				return this;
			}

			/// <summary>
			/// ClientInput 7 with offset 1. This is not the same cell as
			/// GetSoundIdForVcPowerOnPosition, which reads ClientOutput 9 with offset 8.
			/// </summary>
			public virtual Communication_2_1 GetIndicatorVolumeControlPowerOnPosition()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 7, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes an OnOffLowercaseStep to ClientInput 7, offset 1. That is the last of the
			/// on/off setters in index order; RfOnOff at 8 is written earlier in the class.
			/// </summary>
			public virtual Communication_2_1 SetIndicatorVolumeControlPowerOnPosition(OnOffLowercaseStep indicatorVolumeControlPowerOnPosition)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 7, offset: 1, type: FapiParameterType.ClientInput, value: indicatorVolumeControlPowerOnPosition);

				return this;
			}

			/// <summary>
			/// ProductInput index 11 with width 8. This is a different cell from
			/// GetSoundIdForBluetoothOn, which also uses index 11 but with type ClientOutput.
			/// </summary>
			public virtual Communication_2_1 GetPhoneClipRingToneId()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ProductInput);

				return this;
			}

			/// <summary>
			/// The double is converted through ufix&lt;8,0&gt;, an unsigned whole number in 8 bits,
			/// so the meaningful range is 0 to 255. Example: 12 is written as the raw value 12.
			/// </summary>
			public virtual Communication_2_1 SetPhoneClipRingToneId(double phoneClipRingToneId)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ProductInput, value: new NumberParameter("ufix<8,0>"), rawValue: phoneClipRingToneId);

				return this;
			}

			/// <summary>
			/// Writes the uint unchanged, without the ufix&lt;8,0&gt; conversion used by
			/// SetPhoneClipRingToneId. The caller keeps it within the 8-bit field, 0 to 255.
			/// </summary>
			public virtual Communication_2_1 SetRawPhoneClipRingToneId(uint phoneClipRingToneId)
			{
				this.RequestBuilder.WriteRawScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ProductInput, rawValue: phoneClipRingToneId);

				return this;
			}

			/// <summary>
			/// In 2.1 the startup melody setting is ProductInput index 13 with width 2. It is index
			/// 12 from 3.0 on.
			/// </summary>
			public virtual Communication_2_1 GetRepeatStartupMelody()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 13, offset: 2, type: FapiParameterType.ProductInput);

				return this;
			}

			/// <summary>
			/// Writes RepeatStartupMelodyStep_2_1 at ProductInput index 13, width 2.
			/// </summary>
			public virtual Communication_2_1 SetRepeatStartupMelody(RepeatStartupMelodyStep_2_1 repeatStartupMelody)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 13, offset: 2, type: FapiParameterType.ProductInput, value: repeatStartupMelody);

				return this;
			}

			/// <summary>
			/// The SoundIdFor getters read ClientOutput values with width 8. This class has no
			/// setters for any ClientOutput parameter; they are only read.
			/// </summary>
			public virtual Communication_2_1 GetSoundIdForBluetoothOn()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// ClientOutput index 10, not to be confused with GetIndicatorLoudness, which reads
			/// ClientInput index 10 with width 3.
			/// </summary>
			public virtual Communication_2_1 GetSoundIdForLowBatteryHiPrio()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 10, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// ClientOutput 6 with offset 8, the same offset every SoundIdFor getter passes. It
			/// falls between the program-change ids at 0 to 5 and the volume-control ids at 7 to 9.
			/// </summary>
			public virtual Communication_2_1 GetSoundIdForPowerOn()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 6, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// The six program-change sound ids occupy ClientOutput indexes 0 to 5 in order, so HpN
			/// reads index N minus 1. Example: Hp4 reads index 3 and Hp6 reads index 5.
			/// </summary>
			public virtual Communication_2_1 GetSoundIdForProgramChangeHp1()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 0, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// Hp2 reads ClientOutput 1. Hp3 to Hp6 follow at 2, 3, 4 and 5.
			/// </summary>
			public virtual Communication_2_1 GetSoundIdForProgramChangeHp2()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 1, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// Hp3 reads ClientOutput 2. ClientInput has no index 2, and ProductInput 2 is
			/// HighQualitySound, so the type alone keeps this read apart from that setting.
			/// </summary>
			public virtual Communication_2_1 GetSoundIdForProgramChangeHp3()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 2, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// Hp4 reads ClientOutput 3. ClientInput 3 is IndicatorLowBattery, a one-wide on/off
			/// step with a different type.
			/// </summary>
			public virtual Communication_2_1 GetSoundIdForProgramChangeHp4()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 3, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// Hp5 reads ClientOutput 4.
			/// </summary>
			public virtual Communication_2_1 GetSoundIdForProgramChangeHp5()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 4, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// Hp6 reads ClientOutput 5, the last of the program-change block. The next
			/// ClientOutput index, 6, belongs to GetSoundIdForPowerOn.
			/// </summary>
			public virtual Communication_2_1 GetSoundIdForProgramChangeHp6()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 5, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// VcChangeUp reads index 7. The next two methods read index 9 and then index 8,
			/// because they are ordered by name and not by index.
			/// </summary>
			public virtual Communication_2_1 GetSoundIdForVcChangeUp()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 7, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// VcPowerOnPosition reads ClientOutput 9, the index after VcUpperLimit's 8, although
			/// it is listed first because the methods are sorted by name.
			/// </summary>
			public virtual Communication_2_1 GetSoundIdForVcPowerOnPosition()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 9, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// VcUpperLimit reads ClientOutput 8, the middle of the three volume-control sound ids
			/// at 7, 8 and 9.
			/// </summary>
			public virtual Communication_2_1 GetSoundIdForVcUpperLimit()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 8, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}



			/// <summary>
			/// Same command id and the same ufix&lt;6,0&gt; 6-bit encoding as
			/// Commands_2_1.TriggerIndicatorEventCommand, but queued on the request builder instead
			/// of returned. A change to one should be made to the other.
			/// </summary>
			public virtual Communication_2_1 SendTriggerIndicatorEventCommand(double indicatorEventNumber)
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 0, parameters: new FapiCommandParameters(
					new BinaryArgument(new NumberParameter("ufix<6,0>").ConvertDoubleToRawValue(indicatorEventNumber), 6)
				));

				return this;
			}

			/// <summary>
			/// Same id 1 and 8-bit ufix&lt;8,0&gt; encoding as Commands_2_1.PlayIndicatorCommand.
			/// Example: indicator 200 fits, since 8 bits hold 0 to 255.
			/// </summary>
			public virtual Communication_2_1 SendPlayIndicatorCommand(double indicatorNumber)
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 1, parameters: new FapiCommandParameters(
					new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(indicatorNumber), 8)
				));

				return this;
			}

			/// <summary>
			/// Queues command 2 with an empty argument list; the device receives only the command
			/// id.
			/// </summary>
			public virtual Communication_2_1 SendStopPlayingIndicatorCommand()
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 2, parameters: new FapiCommandParameters(
					new BinaryArgument[] {  }
				));

				return this;
			}

			/// <summary>
			/// Queues command 3 with an empty argument list.
			/// </summary>
			public virtual Communication_2_1 SendTriggerBatteryConditionIndicatorCommand()
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 3, parameters: new FapiCommandParameters(
					new BinaryArgument[] {  }
				));

				return this;
			}

		}


		/// <summary>
		/// FAPI setting viewer for service Indicators_2_1 (ID: 18, Version: 2.1, Released: True)
		/// </summary>
		[ImplementsService(Name = "Indicators", ID = 18, Version = "2.1", IsReleased = true)]
		public class SettingViewer_2_1 : FapiSettingViewer
		{
			/// <summary>
			/// Builds read-only views over the values held in fapiRequest; nothing is sent. The
			/// constructor takes the callback first, while the base constructor takes the request
			/// first. Only step accessors receive unknownStepCallback; number and command accessors
			/// are built without it.
			/// </summary>
			public SettingViewer_2_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback) {
				// Each accessor repeats the id used by Communication_2_1 for the same name. If the
				// two disagree, the viewer shows a different cell than the one written.
				this.HighQualitySound = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ProductInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// AutoOff view, present only in the 2.1 and 2.2 viewers.
				this.IndicatorAutoOff = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 12, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Decodes with IndicatorBatteryIntervalStep_2_1.Steps, the same step set the 2.1
				// setter accepts.
				this.IndicatorBatteryInterval = new ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_2_1>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientInput),
						steps: IndicatorBatteryIntervalStep_2_1.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Raw frequency shift values are mapped through
				// IndicatorFrequencyShiftStep_2_1.Steps. The same raw value seen through a 3.x
				// viewer is mapped through that version's own table, so the two viewers can show
				// different steps for one value.
				this.IndicatorFrequencyShift = new ReadOnlyStepParameterAccessor<IndicatorFrequencyShiftStep_2_1>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientInput),
						steps: IndicatorFrequencyShiftStep_2_1.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Loudness at ClientInput 10 uses the 2.1 loudness steps. ClientOutput 10 gets its
				// own view further down as SoundIdForLowBatteryHiPrio, decoded with ufix<8,0>.
				this.IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_2_1>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientInput),
						steps: IndicatorLoudnessStep_2_1.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// The on/off views from here to IndicatorVolumeControlPowerOnPosition all use
				// OnOffLowercaseStep.Steps and differ only in the ClientInput index, 3 to 8.
				this.IndicatorLowBattery = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// ClientInput 4 on/off view, the same id that Communication_2_1 writes in
				// SetIndicatorProgramChange.
				this.IndicatorProgramChange = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// ClientInput 8 on/off view. It is built here, in name order, before the volume
				// views with lower indexes.
				this.IndicatorRfOnOff = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Sound profile at ClientInput 0 with the 2.1 sound profile steps, the same step
				// type that SetIndicatorSoundProfile in Communication_2_1 accepts.
				this.IndicatorSoundProfile = new ReadOnlyStepParameterAccessor<IndicatorSoundProfileStep_2_1>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientInput),
						steps: IndicatorSoundProfileStep_2_1.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// ClientInput 5 on/off view, matching Get and SetIndicatorVolumeChange.
				this.IndicatorVolumeChange = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// ClientInput 6 on/off view, matching Get and SetIndicatorVolumeChangeLimit.
				this.IndicatorVolumeChangeLimit = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// ClientInput 7 on/off view. Its output-side relative,
				// SoundIdForVcPowerOnPosition, is built further down at ClientOutput 9.
				this.IndicatorVolumeControlPowerOnPosition = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Ring tone id is decoded as a ufix<8,0> number, 0 to 255, not as a step. For that
				// reason it gets no unknownStepCallback.
				this.PhoneClipRingToneId = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ProductInput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Startup melody view at ProductInput index 13, matching the 2.1 getter and
				// setter.
				this.RepeatStartupMelody = new ReadOnlyStepParameterAccessor<RepeatStartupMelodyStep_2_1>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 13, type: FapiParameterType.ProductInput),
						steps: RepeatStartupMelodyStep_2_1.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// ClientOutput index 11. The same index as PhoneClipRingToneId above, told apart
				// only by the type.
				this.SoundIdForBluetoothOn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Each ClientOutput view gets its own NumberParameter instance built from
				// ufix<8,0>. No view shares a parameter object with another, so changing the
				// format string for one view leaves the others unchanged.
				this.SoundIdForLowBatteryHiPrio = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// ClientOutput 6 view with ufix<8,0>, matching GetSoundIdForPowerOn.
				this.SoundIdForPowerOn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Program-change sound views follow the same order as the getters: Hp1 to Hp6 on
				// ClientOutput indexes 0 to 5.
				this.SoundIdForProgramChangeHp1 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Hp2 view at ClientOutput 1. The views for Hp3 to Hp6 follow at 2 to 5.
				this.SoundIdForProgramChangeHp2 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Hp3 view at ClientOutput 2.
				this.SoundIdForProgramChangeHp3 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Hp4 view at ClientOutput 3.
				this.SoundIdForProgramChangeHp4 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Hp5 view at ClientOutput 4.
				this.SoundIdForProgramChangeHp5 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Hp6 view at ClientOutput 5, the last program-change view.
				this.SoundIdForProgramChangeHp6 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// VcChangeUp view at ClientOutput 7. The next two views use 9 and then 8, in the
				// same name order as the getters.
				this.SoundIdForVcChangeUp = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// VcPowerOnPosition view at ClientOutput 9, matching
				// GetSoundIdForVcPowerOnPosition.
				this.SoundIdForVcPowerOnPosition = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// VcUpperLimit view at ClientOutput 8, the last of the number views before the
				// command views.
				this.SoundIdForVcUpperLimit = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Command views use FapiParameterType.Command with the command's own index, so
				// index 1 here is PlayIndicator. They take neither steps nor a number parameter.
				this.PlayIndicator = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.Command)
					)
				);
				// StopPlayingIndicator takes no arguments when sent, yet still has a view under
				// Command index 2.
				this.StopPlayingIndicator = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.Command)
					)
				);
				// Command index 3, which takes no arguments when sent.
				this.TriggerBatteryConditionIndicator = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.Command)
					)
				);
				// Command index 0, whose argument is the 6-bit event number.
				this.TriggerIndicatorEvent = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.Command)
					)
				);
			}

			/// <summary>
			/// Get-only properties assigned only in the constructor, so each view stays bound to
			/// the fapiRequest given at construction. They are virtual, so a subclass may return
			/// other accessors.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> HighQualitySound { get; }

			/// <summary>
			/// Code that reads IndicatorAutoOff compiles only against the 2.1 and 2.2 viewers.
			/// SettingViewer_3_0 and SettingViewer_3_1 declare no property of that name.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorAutoOff { get; }

			/// <summary>
			/// Typed with IndicatorBatteryIntervalStep_2_1, the type that
			/// Communication_2_1.SetIndicatorBatteryInterval accepts, so a step read here has the
			/// same type as the 2.1 setter's parameter.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_2_1> IndicatorBatteryInterval { get; }

			/// <summary>
			/// Typed with IndicatorFrequencyShiftStep_2_1, matching SetIndicatorFrequencyShift in
			/// Communication_2_1.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorFrequencyShiftStep_2_1> IndicatorFrequencyShift { get; }

			/// <summary>
			/// Typed with IndicatorLoudnessStep_2_1, matching SetIndicatorLoudness in
			/// Communication_2_1.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_2_1> IndicatorLoudness { get; }

			/// <summary>
			/// The on/off properties from here share the OnOffLowercaseStep type, which is the same
			/// in all four viewers. Code that reads only these compiles against any version's
			/// viewer.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorLowBattery { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorProgramChange { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorRfOnOff { get; }

			/// <summary>
			/// Typed with IndicatorSoundProfileStep_2_1, matching SetIndicatorSoundProfile in
			/// Communication_2_1.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorSoundProfileStep_2_1> IndicatorSoundProfile { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorVolumeChange { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorVolumeChangeLimit { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorVolumeControlPowerOnPosition { get; }

			/// <summary>
			/// A number accessor and not a step accessor, matching the double taken by
			/// SetPhoneClipRingToneId and the uint taken by SetRawPhoneClipRingToneId.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor PhoneClipRingToneId { get; }

			/// <summary>
			/// Typed with RepeatStartupMelodyStep_2_1 and bound to ProductInput 13 in the
			/// constructor.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<RepeatStartupMelodyStep_2_1> RepeatStartupMelody { get; }

			/// <summary>
			/// The SoundIdFor properties are number accessors for ClientOutput cells, each bound to
			/// a ufix&lt;8,0&gt; NumberParameter in the constructor.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor SoundIdForBluetoothOn { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForLowBatteryHiPrio { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForPowerOn { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp1 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp2 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp3 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp4 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp5 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp6 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForVcChangeUp { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForVcPowerOnPosition { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForVcUpperLimit { get; }


			/// <summary>
			/// The command views are grouped after the parameter views and listed by name, not by
			/// command index.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor PlayIndicator { get; }

			/// <summary>
			/// View for command index 2, which is sent with no arguments.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor StopPlayingIndicator { get; }

			/// <summary>
			/// View for command index 3, which is sent with no arguments.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerBatteryConditionIndicator { get; }

			/// <summary>
			/// View for command index 0. It is listed last in name order, though its index is the
			/// lowest of the four.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerIndicatorEvent { get; }

		}


		/// <summary>
		/// Configuration of FAPI parameters defined for FAPI 2.2
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Parameters_2_2
		{
			/// <summary>
			/// Parameters_2_2 and the other 2.2 classes carry [Obsolete], so any use of them raises
			/// a compiler warning. Their ids, indexes and types are the same as in 2.1, including
			/// IndicatorAutoOff and RepeatStartupMelody at index 13.
			/// </summary>
			static Parameters_2_2()
			{
				// Note: Class constructor must be executed before initializing any of the field below is started
			}

			/// <summary>
			/// ProductInput 2, the same in every table in this file. The 2.2 fields below repeat
			/// the 2.1 entries, including index and type, one for one.
			/// </summary>
			public static readonly FapiParameter HighQualitySound = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ProductInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "HighQualitySound")
			);

			/// <summary>
			/// IndicatorAutoOff, ClientInput index 12, still present in 2.2.
			/// </summary>
			public static readonly FapiParameter IndicatorAutoOff = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 12, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorAutoOff")
			);

			/// <summary>
			/// ClientInput 9, unchanged from 2.1. The 2.2 step type for this setting is used by
			/// Communication_2_2 and SettingViewer_2_2, not by this table.
			/// </summary>
			public static readonly FapiParameter IndicatorBatteryInterval = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorBatteryInterval")
			);

			public static readonly FapiParameter IndicatorFrequencyShift = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorFrequencyShift")
			);

			/// <summary>
			/// ClientInput 10. As in 2.1, the input indexes 0 to 13 are each used once across
			/// ClientInput and ProductInput.
			/// </summary>
			public static readonly FapiParameter IndicatorLoudness = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorLoudness")
			);

			public static readonly FapiParameter IndicatorLowBattery = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorLowBattery")
			);

			public static readonly FapiParameter IndicatorProgramChange = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorProgramChange")
			);

			public static readonly FapiParameter IndicatorRfOnOff = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorRfOnOff")
			);

			public static readonly FapiParameter IndicatorSoundProfile = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorSoundProfile")
			);

			public static readonly FapiParameter IndicatorVolumeChange = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorVolumeChange")
			);

			public static readonly FapiParameter IndicatorVolumeChangeLimit = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorVolumeChangeLimit")
			);

			public static readonly FapiParameter IndicatorVolumeControlPowerOnPosition = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorVolumeControlPowerOnPosition")
			);

			/// <summary>
			/// ProductInput 11. Together with 2 and 13, these are the three ProductInput ids of
			/// 2.2.
			/// </summary>
			public static readonly FapiParameter PhoneClipRingToneId = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ProductInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "PhoneClipRingToneId")
			);

			/// <summary>
			/// In 2.2, as in 2.1, the startup melody is ProductInput index 13.
			/// </summary>
			public static readonly FapiParameter RepeatStartupMelody = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 13, type: FapiParameterType.ProductInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "RepeatStartupMelody")
			);

			/// <summary>
			/// ClientOutput 11. The ClientOutput entries from here down match the 2.1 table index
			/// for index.
			/// </summary>
			public static readonly FapiParameter SoundIdForBluetoothOn = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForBluetoothOn")
			);

			public static readonly FapiParameter SoundIdForLowBatteryHiPrio = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForLowBatteryHiPrio")
			);

			public static readonly FapiParameter SoundIdForPowerOn = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForPowerOn")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp1 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp1")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp2 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp2")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp3 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp3")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp4 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp4")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp5 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp5")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp6 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp6")
			);

			public static readonly FapiParameter SoundIdForVcChangeUp = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForVcChangeUp")
			);

			public static readonly FapiParameter SoundIdForVcPowerOnPosition = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForVcPowerOnPosition")
			);

			public static readonly FapiParameter SoundIdForVcUpperLimit = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForVcUpperLimit")
			);
		}


		/// <summary>
		/// Configuration of FAPI commands defined for FAPI 2.2
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Commands_2_2
		{
			/// <summary>
			/// Same id and 6-bit ufix&lt;6,0&gt; encoding as the 2.1 and 3.x versions of this
			/// command. The command set does not change between the four versions.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerIndicatorEventCommand(double indicatorEventNumber)
			{
				// Builds a new tuple on each call, so nothing is cached between calls. The body
				// matches the 2.1 and 3.x versions of this command.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 0),
					item2: new FapiCommandParameters(
						new BinaryArgument(new NumberParameter("ufix<6,0>").ConvertDoubleToRawValue(indicatorEventNumber), 6)
					)
				);
			}

			/// <summary>
			/// Command 1 with an 8-bit ufix&lt;8,0&gt; indicator number, 0 to 255.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> PlayIndicatorCommand(double indicatorNumber)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 1),
					item2: new FapiCommandParameters(
						new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(indicatorNumber), 8)
					)
				);
			}

			/// <summary>
			/// Command 2, no arguments.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopPlayingIndicatorCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 2),
					item2: new FapiCommandParameters(
						new BinaryArgument[] {  }
					)
				);
			}

			/// <summary>
			/// Command 3, no arguments.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerBatteryConditionIndicatorCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 3),
					item2: new FapiCommandParameters(
						new BinaryArgument[] {  }
					)
				);
			}

		}


		/// <summary>
		/// FAPI communication for service Indicators_2_2 (ID: 18, Version: 2.2, Released: False)
		/// </summary>
		[ImplementsService(Name = "Indicators", ID = 18, Version = "2.2", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class Communication_2_2 : FapiCommunication
		{
			/// <summary>
			/// The attribute marks 2.2 with IsReleased = false, and the class is [Obsolete]. Its
			/// reads and writes match 2.1; only the step types of the versioned settings are the
			/// _2_2 ones.
			/// </summary>
			public Communication_2_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }



			/// <summary>
			/// Same ProductInput index 2 and width 1 as in every other version.
			/// </summary>
			public virtual Communication_2_2 GetHighQualitySound()
			{
				// The getter takes no step type, so its body is word for word the 2.1 getter. Only
				// the setters of the versioned settings change between versions.
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 2, offset: 1, type: FapiParameterType.ProductInput);

				return this;
			}

			/// <summary>
			/// Writes ProductInput 2 with offset 1, with the same body in every version.
			/// </summary>
			public virtual Communication_2_2 SetHighQualitySound(OnOffLowercaseStep highQualitySound)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 2, offset: 1, type: FapiParameterType.ProductInput, value: highQualitySound);

				return this;
			}

			/// <summary>
			/// AutoOff is still available in 2.2 at ClientInput index 12, width 1.
			/// </summary>
			public virtual Communication_2_2 GetIndicatorAutoOff()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 12, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 12, the same id GetIndicatorAutoOff above reads and the
			/// IndicatorAutoOff view of SettingViewer_2_2 decodes.
			/// </summary>
			public virtual Communication_2_2 SetIndicatorAutoOff(OnOffLowercaseStep indicatorAutoOff)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 12, offset: 1, type: FapiParameterType.ClientInput, value: indicatorAutoOff);

				return this;
			}

			/// <summary>
			/// Battery interval read at ClientInput 9 with offset 2. Only the setter below takes a
			/// 2.2 type.
			/// </summary>
			public virtual Communication_2_2 GetIndicatorBatteryInterval()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 9, offset: 2, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 2.2 battery interval step type; index 9 and width 2 are unchanged from
			/// 2.1.
			/// </summary>
			public virtual Communication_2_2 SetIndicatorBatteryInterval(IndicatorBatteryIntervalStep_2_2 indicatorBatteryInterval)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 9, offset: 2, type: FapiParameterType.ClientInput, value: indicatorBatteryInterval);

				return this;
			}

			/// <summary>
			/// Frequency shift read at ClientInput 1 with offset 2, unchanged from 2.1.
			/// </summary>
			public virtual Communication_2_2 GetIndicatorFrequencyShift()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 1, offset: 2, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 2.2 frequency shift step type at index 1, width 2.
			/// </summary>
			public virtual Communication_2_2 SetIndicatorFrequencyShift(IndicatorFrequencyShiftStep_2_2 indicatorFrequencyShift)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 1, offset: 2, type: FapiParameterType.ClientInput, value: indicatorFrequencyShift);

				return this;
			}

			/// <summary>
			/// Loudness read at ClientInput 10 with offset 3, unchanged from 2.1.
			/// </summary>
			public virtual Communication_2_2 GetIndicatorLoudness()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 10, offset: 3, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 2.2 loudness step type at index 10, width 3.
			/// </summary>
			public virtual Communication_2_2 SetIndicatorLoudness(IndicatorLoudnessStep_2_2 indicatorLoudness)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 10, offset: 3, type: FapiParameterType.ClientInput, value: indicatorLoudness);

				return this;
			}

			/// <summary>
			/// The on/off getters and setters from here to VolumeControlPowerOnPosition are the
			/// same as in 2.1: ClientInput 3 to 8 with offset 1.
			/// </summary>
			public virtual Communication_2_2 GetIndicatorLowBattery()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 3, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 3 with offset 1.
			/// </summary>
			public virtual Communication_2_2 SetIndicatorLowBattery(OnOffLowercaseStep indicatorLowBattery)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 3, offset: 1, type: FapiParameterType.ClientInput, value: indicatorLowBattery);

				return this;
			}

			/// <summary>
			/// ClientInput 4 read.
			/// </summary>
			public virtual Communication_2_2 GetIndicatorProgramChange()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 4, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 4.
			/// </summary>
			public virtual Communication_2_2 SetIndicatorProgramChange(OnOffLowercaseStep indicatorProgramChange)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 4, offset: 1, type: FapiParameterType.ClientInput, value: indicatorProgramChange);

				return this;
			}

			/// <summary>
			/// ClientInput 8 read, the highest on/off index.
			/// </summary>
			public virtual Communication_2_2 GetIndicatorRfOnOff()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 8, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 8.
			/// </summary>
			public virtual Communication_2_2 SetIndicatorRfOnOff(OnOffLowercaseStep indicatorRfOnOff)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 8, offset: 1, type: FapiParameterType.ClientInput, value: indicatorRfOnOff);

				return this;
			}

			/// <summary>
			/// Sound profile read at ClientInput 0 with offset 3.
			/// </summary>
			public virtual Communication_2_2 GetIndicatorSoundProfile()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 0, offset: 3, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 2.2 sound profile step type at index 0, width 3.
			/// </summary>
			public virtual Communication_2_2 SetIndicatorSoundProfile(IndicatorSoundProfileStep_2_2 indicatorSoundProfile)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 0, offset: 3, type: FapiParameterType.ClientInput, value: indicatorSoundProfile);

				return this;
			}

			/// <summary>
			/// ClientInput 5 read with offset 1.
			/// </summary>
			public virtual Communication_2_2 GetIndicatorVolumeChange()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 5, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 5.
			/// </summary>
			public virtual Communication_2_2 SetIndicatorVolumeChange(OnOffLowercaseStep indicatorVolumeChange)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 5, offset: 1, type: FapiParameterType.ClientInput, value: indicatorVolumeChange);

				return this;
			}

			/// <summary>
			/// ClientInput 6 read with offset 1.
			/// </summary>
			public virtual Communication_2_2 GetIndicatorVolumeChangeLimit()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 6, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 6.
			/// </summary>
			public virtual Communication_2_2 SetIndicatorVolumeChangeLimit(OnOffLowercaseStep indicatorVolumeChangeLimit)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 6, offset: 1, type: FapiParameterType.ClientInput, value: indicatorVolumeChangeLimit);

				return this;
			}

			/// <summary>
			/// ClientInput 7 read with offset 1.
			/// </summary>
			public virtual Communication_2_2 GetIndicatorVolumeControlPowerOnPosition()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 7, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 7.
			/// </summary>
			public virtual Communication_2_2 SetIndicatorVolumeControlPowerOnPosition(OnOffLowercaseStep indicatorVolumeControlPowerOnPosition)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 7, offset: 1, type: FapiParameterType.ClientInput, value: indicatorVolumeControlPowerOnPosition);

				return this;
			}

			/// <summary>
			/// ProductInput 11 read with offset 8. GetSoundIdForBluetoothOn uses the same index and
			/// offset but type ClientOutput.
			/// </summary>
			public virtual Communication_2_2 GetPhoneClipRingToneId()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ProductInput);

				return this;
			}

			/// <summary>
			/// Converts through ufix&lt;8,0&gt; like the other versions, so whole numbers 0 to 255
			/// fit.
			/// </summary>
			public virtual Communication_2_2 SetPhoneClipRingToneId(double phoneClipRingToneId)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ProductInput, value: new NumberParameter("ufix<8,0>"), rawValue: phoneClipRingToneId);

				return this;
			}

			/// <summary>
			/// Raw write with no conversion; the caller keeps the value within 0 to 255.
			/// </summary>
			public virtual Communication_2_2 SetRawPhoneClipRingToneId(uint phoneClipRingToneId)
			{
				this.RequestBuilder.WriteRawScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ProductInput, rawValue: phoneClipRingToneId);

				return this;
			}

			/// <summary>
			/// Index 13, as in 2.1; it becomes 12 in 3.0.
			/// </summary>
			public virtual Communication_2_2 GetRepeatStartupMelody()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 13, offset: 2, type: FapiParameterType.ProductInput);

				return this;
			}

			/// <summary>
			/// Writes RepeatStartupMelodyStep_2_2 at ProductInput index 13, width 2.
			/// </summary>
			public virtual Communication_2_2 SetRepeatStartupMelody(RepeatStartupMelodyStep_2_2 repeatStartupMelody)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 13, offset: 2, type: FapiParameterType.ProductInput, value: repeatStartupMelody);

				return this;
			}

			/// <summary>
			/// The ClientOutput getters below match 2.1 index for index, each with offset 8.
			/// </summary>
			public virtual Communication_2_2 GetSoundIdForBluetoothOn()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// ClientOutput 10.
			/// </summary>
			public virtual Communication_2_2 GetSoundIdForLowBatteryHiPrio()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 10, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// ClientOutput 6.
			/// </summary>
			public virtual Communication_2_2 GetSoundIdForPowerOn()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 6, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// Hp1 to Hp6 again map to ClientOutput indexes 0 to 5.
			/// </summary>
			public virtual Communication_2_2 GetSoundIdForProgramChangeHp1()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 0, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// Hp2 at ClientOutput 1; Hp3 to Hp6 follow at 2 to 5.
			/// </summary>
			public virtual Communication_2_2 GetSoundIdForProgramChangeHp2()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 1, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_2_2 GetSoundIdForProgramChangeHp3()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 2, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_2_2 GetSoundIdForProgramChangeHp4()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 3, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_2_2 GetSoundIdForProgramChangeHp5()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 4, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_2_2 GetSoundIdForProgramChangeHp6()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 5, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// ClientOutput 7, then 9 and 8 in the next two methods.
			/// </summary>
			public virtual Communication_2_2 GetSoundIdForVcChangeUp()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 7, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_2_2 GetSoundIdForVcPowerOnPosition()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 9, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_2_2 GetSoundIdForVcUpperLimit()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 8, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}



			/// <summary>
			/// Same command 0 encoding as the 2.1 class.
			/// </summary>
			public virtual Communication_2_2 SendTriggerIndicatorEventCommand(double indicatorEventNumber)
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 0, parameters: new FapiCommandParameters(
					new BinaryArgument(new NumberParameter("ufix<6,0>").ConvertDoubleToRawValue(indicatorEventNumber), 6)
				));

				return this;
			}

			/// <summary>
			/// Command 1 with one 8-bit ufix&lt;8,0&gt; argument, as in 2.1.
			/// </summary>
			public virtual Communication_2_2 SendPlayIndicatorCommand(double indicatorNumber)
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 1, parameters: new FapiCommandParameters(
					new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(indicatorNumber), 8)
				));

				return this;
			}

			/// <summary>
			/// Command 2 with an empty argument list.
			/// </summary>
			public virtual Communication_2_2 SendStopPlayingIndicatorCommand()
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 2, parameters: new FapiCommandParameters(
					new BinaryArgument[] {  }
				));

				return this;
			}

			/// <summary>
			/// Command 3 with an empty argument list.
			/// </summary>
			public virtual Communication_2_2 SendTriggerBatteryConditionIndicatorCommand()
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 3, parameters: new FapiCommandParameters(
					new BinaryArgument[] {  }
				));

				return this;
			}

		}


		/// <summary>
		/// FAPI setting viewer for service Indicators_2_2 (ID: 18, Version: 2.2, Released: False)
		/// </summary>
		[ImplementsService(Name = "Indicators", ID = 18, Version = "2.2", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class SettingViewer_2_2 : FapiSettingViewer
		{
			/// <summary>
			/// Viewer for 2.2, marked [Obsolete] and IsReleased = false. It has the same ids as the
			/// 2.1 viewer, with _2_2 step tables for the versioned settings.
			/// </summary>
			public SettingViewer_2_2(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback) {
				// HighQualitySound view on ProductInput 2 with the on/off steps, built first as in
				// every viewer.
				this.HighQualitySound = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ProductInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// AutoOff view, kept in 2.2.
				this.IndicatorAutoOff = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 12, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Battery interval decoded with the 2.2 step table, the type that
				// SetIndicatorBatteryInterval of Communication_2_2 takes.
				this.IndicatorBatteryInterval = new ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_2_2>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientInput),
						steps: IndicatorBatteryIntervalStep_2_2.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Frequency shift decoded with the 2.2 steps.
				this.IndicatorFrequencyShift = new ReadOnlyStepParameterAccessor<IndicatorFrequencyShiftStep_2_2>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientInput),
						steps: IndicatorFrequencyShiftStep_2_2.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Loudness at ClientInput 10 decoded with the 2.2 steps.
				this.IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_2_2>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientInput),
						steps: IndicatorLoudnessStep_2_2.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// On/off views at ClientInput 3 to 8 follow, all with OnOffLowercaseStep.Steps and
				// the same ids as in 2.1.
				this.IndicatorLowBattery = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorProgramChange = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorRfOnOff = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Sound profile at ClientInput 0 decoded with the 2.2 steps.
				this.IndicatorSoundProfile = new ReadOnlyStepParameterAccessor<IndicatorSoundProfileStep_2_2>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientInput),
						steps: IndicatorSoundProfileStep_2_2.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorVolumeChange = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorVolumeChangeLimit = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorVolumeControlPowerOnPosition = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Ring tone number view on ProductInput 11 with ufix<8,0>. It has no step table
				// and gets no callback.
				this.PhoneClipRingToneId = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ProductInput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Startup melody view at ProductInput index 13, matching the 2.2 getter.
				this.RepeatStartupMelody = new ReadOnlyStepParameterAccessor<RepeatStartupMelodyStep_2_2>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 13, type: FapiParameterType.ProductInput),
						steps: RepeatStartupMelodyStep_2_2.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// The ClientOutput number views follow at the same indexes as in
				// SettingViewer_2_1, each with its own ufix<8,0> parameter.
				this.SoundIdForBluetoothOn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForLowBatteryHiPrio = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForPowerOn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Hp1 to Hp6 views at ClientOutput 0 to 5.
				this.SoundIdForProgramChangeHp1 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp2 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp3 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp4 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp5 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp6 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// VcChangeUp at 7, then VcPowerOnPosition at 9 and VcUpperLimit at 8.
				this.SoundIdForVcChangeUp = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForVcPowerOnPosition = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForVcUpperLimit = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Command views match the 2.1 ones: command indexes 0 to 3.
				this.PlayIndicator = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.Command)
					)
				);
				this.StopPlayingIndicator = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.Command)
					)
				);
				this.TriggerBatteryConditionIndicator = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.Command)
					)
				);
				this.TriggerIndicatorEvent = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.Command)
					)
				);
			}

			/// <summary>
			/// The properties mirror SettingViewer_2_1, except that battery interval, frequency
			/// shift, loudness, sound profile and startup melody use their _2_2 step types.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> HighQualitySound { get; }

			/// <summary>
			/// AutoOff property, found in this viewer and the 2.1 viewer.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorAutoOff { get; }

			/// <summary>
			/// Typed with IndicatorBatteryIntervalStep_2_2, matching Communication_2_2.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_2_2> IndicatorBatteryInterval { get; }

			public virtual ReadOnlyStepParameterAccessor<IndicatorFrequencyShiftStep_2_2> IndicatorFrequencyShift { get; }

			public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_2_2> IndicatorLoudness { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorLowBattery { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorProgramChange { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorRfOnOff { get; }

			public virtual ReadOnlyStepParameterAccessor<IndicatorSoundProfileStep_2_2> IndicatorSoundProfile { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorVolumeChange { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorVolumeChangeLimit { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorVolumeControlPowerOnPosition { get; }

			public virtual ReadOnlyNumberParameterAccessor PhoneClipRingToneId { get; }

			/// <summary>
			/// Typed with RepeatStartupMelodyStep_2_2 and bound to ProductInput 13.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<RepeatStartupMelodyStep_2_2> RepeatStartupMelody { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForBluetoothOn { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForLowBatteryHiPrio { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForPowerOn { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp1 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp2 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp3 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp4 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp5 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp6 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForVcChangeUp { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForVcPowerOnPosition { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForVcUpperLimit { get; }


			/// <summary>
			/// Command views for indexes 1, 2, 3 and 0, the same as in 2.1.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor PlayIndicator { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor StopPlayingIndicator { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor TriggerBatteryConditionIndicator { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor TriggerIndicatorEvent { get; }

		}


		/// <summary>
		/// Configuration of FAPI parameters defined for FAPI 3.0
		/// </summary>
		public static class Parameters_3_0
		{
			/// <summary>
			/// Same reason as in the other parameter sets: the explicit static constructor fixes
			/// when the fields below are built.
			/// </summary>
			static Parameters_3_0()
			{
				// Note: Class constructor must be executed before initializing any of the field below is started
			}

			/// <summary>
			/// From 3.0 on there is no IndicatorAutoOff; every other parameter keeps its 2.x index
			/// and type except RepeatStartupMelody.
			/// </summary>
			public static readonly FapiParameter HighQualitySound = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ProductInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "HighQualitySound")
			);

			/// <summary>
			/// ClientInput 9, unchanged from 2.x.
			/// </summary>
			public static readonly FapiParameter IndicatorBatteryInterval = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorBatteryInterval")
			);

			public static readonly FapiParameter IndicatorFrequencyShift = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorFrequencyShift")
			);

			/// <summary>
			/// With no AutoOff entry and the startup melody at 12, the 3.0 input indexes 0 to 12
			/// are each used once across ClientInput and ProductInput.
			/// </summary>
			public static readonly FapiParameter IndicatorLoudness = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorLoudness")
			);

			public static readonly FapiParameter IndicatorLowBattery = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorLowBattery")
			);

			public static readonly FapiParameter IndicatorProgramChange = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorProgramChange")
			);

			public static readonly FapiParameter IndicatorRfOnOff = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorRfOnOff")
			);

			public static readonly FapiParameter IndicatorSoundProfile = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorSoundProfile")
			);

			public static readonly FapiParameter IndicatorVolumeChange = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorVolumeChange")
			);

			public static readonly FapiParameter IndicatorVolumeChangeLimit = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorVolumeChangeLimit")
			);

			public static readonly FapiParameter IndicatorVolumeControlPowerOnPosition = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorVolumeControlPowerOnPosition")
			);

			/// <summary>
			/// ProductInput 11. In 3.0 the ProductInput ids are 2, 11 and 12.
			/// </summary>
			public static readonly FapiParameter PhoneClipRingToneId = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ProductInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "PhoneClipRingToneId")
			);

			/// <summary>
			/// Index 12 here, down from 13 in 2.1 and 2.2. ProductInput 12 does not collide with
			/// the earlier ClientInput 12 of IndicatorAutoOff, since the type is part of the id.
			/// </summary>
			public static readonly FapiParameter RepeatStartupMelody = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 12, type: FapiParameterType.ProductInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "RepeatStartupMelody")
			);

			/// <summary>
			/// ClientOutput 11. The ClientOutput entries match the 2.x tables index for index.
			/// </summary>
			public static readonly FapiParameter SoundIdForBluetoothOn = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForBluetoothOn")
			);

			public static readonly FapiParameter SoundIdForLowBatteryHiPrio = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForLowBatteryHiPrio")
			);

			public static readonly FapiParameter SoundIdForPowerOn = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForPowerOn")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp1 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp1")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp2 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp2")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp3 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp3")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp4 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp4")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp5 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp5")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp6 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp6")
			);

			public static readonly FapiParameter SoundIdForVcChangeUp = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForVcChangeUp")
			);

			public static readonly FapiParameter SoundIdForVcPowerOnPosition = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForVcPowerOnPosition")
			);

			public static readonly FapiParameter SoundIdForVcUpperLimit = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForVcUpperLimit")
			);
		}


		/// <summary>
		/// Configuration of FAPI commands defined for FAPI 3.0
		/// </summary>
		public static class Commands_3_0
		{
			/// <summary>
			/// Command layout unchanged from 2.1: id 0 with a 6-bit event number.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerIndicatorEventCommand(double indicatorEventNumber)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 0),
					item2: new FapiCommandParameters(
						new BinaryArgument(new NumberParameter("ufix<6,0>").ConvertDoubleToRawValue(indicatorEventNumber), 6)
					)
				);
			}

			/// <summary>
			/// Command 1 with an 8-bit indicator number, 0 to 255.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> PlayIndicatorCommand(double indicatorNumber)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 1),
					item2: new FapiCommandParameters(
						new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(indicatorNumber), 8)
					)
				);
			}

			/// <summary>
			/// Command 2 with no arguments, as in 2.x.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopPlayingIndicatorCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 2),
					item2: new FapiCommandParameters(
						new BinaryArgument[] {  }
					)
				);
			}

			/// <summary>
			/// Command 3 with no arguments, as in 2.x.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerBatteryConditionIndicatorCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 3),
					item2: new FapiCommandParameters(
						new BinaryArgument[] {  }
					)
				);
			}

		}


		/// <summary>
		/// FAPI communication for service Indicators_3_0 (ID: 18, Version: 3.0, Released: True)
		/// </summary>
		[ImplementsService(Name = "Indicators", ID = 18, Version = "3.0", IsReleased = true)]
		public class Communication_3_0 : FapiCommunication
		{
			/// <summary>
			/// The attribute marks 3.0 as released. Compared with 2.1 it drops the AutoOff methods
			/// and reads and writes the startup melody at index 12.
			/// </summary>
			public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }



			/// <summary>
			/// The 3.0 class has no AutoOff pair. After HighQualitySound it goes straight to
			/// battery interval.
			/// </summary>
			public virtual Communication_3_0 GetHighQualitySound()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 2, offset: 1, type: FapiParameterType.ProductInput);

				return this;
			}

			/// <summary>
			/// Writes ProductInput 2 with offset 1, unchanged.
			/// </summary>
			public virtual Communication_3_0 SetHighQualitySound(OnOffLowercaseStep highQualitySound)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 2, offset: 1, type: FapiParameterType.ProductInput, value: highQualitySound);

				return this;
			}

			/// <summary>
			/// Battery interval read at ClientInput 9, offset 2. The getter is the same as in 2.x;
			/// only the setter below takes a 3.0 type.
			/// </summary>
			public virtual Communication_3_0 GetIndicatorBatteryInterval()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 9, offset: 2, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 3.0 battery interval step type; index 9 and width 2 are as before.
			/// </summary>
			public virtual Communication_3_0 SetIndicatorBatteryInterval(IndicatorBatteryIntervalStep_3_0 indicatorBatteryInterval)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 9, offset: 2, type: FapiParameterType.ClientInput, value: indicatorBatteryInterval);

				return this;
			}

			/// <summary>
			/// Frequency shift read at ClientInput 1, offset 2, unchanged.
			/// </summary>
			public virtual Communication_3_0 GetIndicatorFrequencyShift()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 1, offset: 2, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 3.0 frequency shift step type; index 1 and width 2 are as before.
			/// </summary>
			public virtual Communication_3_0 SetIndicatorFrequencyShift(IndicatorFrequencyShiftStep_3_0 indicatorFrequencyShift)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 1, offset: 2, type: FapiParameterType.ClientInput, value: indicatorFrequencyShift);

				return this;
			}

			/// <summary>
			/// Loudness read at ClientInput 10, offset 3, unchanged.
			/// </summary>
			public virtual Communication_3_0 GetIndicatorLoudness()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 10, offset: 3, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 3.0 loudness step type; index 10 and width 3 are as before.
			/// </summary>
			public virtual Communication_3_0 SetIndicatorLoudness(IndicatorLoudnessStep_3_0 indicatorLoudness)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 10, offset: 3, type: FapiParameterType.ClientInput, value: indicatorLoudness);

				return this;
			}

			/// <summary>
			/// The on/off pairs at ClientInput 3 to 8 with offset 1 are the same as in 2.x.
			/// </summary>
			public virtual Communication_3_0 GetIndicatorLowBattery()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 3, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 3.
			/// </summary>
			public virtual Communication_3_0 SetIndicatorLowBattery(OnOffLowercaseStep indicatorLowBattery)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 3, offset: 1, type: FapiParameterType.ClientInput, value: indicatorLowBattery);

				return this;
			}

			/// <summary>
			/// ClientInput 4 read.
			/// </summary>
			public virtual Communication_3_0 GetIndicatorProgramChange()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 4, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 4.
			/// </summary>
			public virtual Communication_3_0 SetIndicatorProgramChange(OnOffLowercaseStep indicatorProgramChange)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 4, offset: 1, type: FapiParameterType.ClientInput, value: indicatorProgramChange);

				return this;
			}

			/// <summary>
			/// ClientInput 8 read.
			/// </summary>
			public virtual Communication_3_0 GetIndicatorRfOnOff()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 8, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 8.
			/// </summary>
			public virtual Communication_3_0 SetIndicatorRfOnOff(OnOffLowercaseStep indicatorRfOnOff)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 8, offset: 1, type: FapiParameterType.ClientInput, value: indicatorRfOnOff);

				return this;
			}

			/// <summary>
			/// Sound profile read at ClientInput 0 with offset 3.
			/// </summary>
			public virtual Communication_3_0 GetIndicatorSoundProfile()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 0, offset: 3, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 3.0 sound profile step type; index 0 and width 3 are as before.
			/// </summary>
			public virtual Communication_3_0 SetIndicatorSoundProfile(IndicatorSoundProfileStep_3_0 indicatorSoundProfile)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 0, offset: 3, type: FapiParameterType.ClientInput, value: indicatorSoundProfile);

				return this;
			}

			/// <summary>
			/// ClientInput 5 read.
			/// </summary>
			public virtual Communication_3_0 GetIndicatorVolumeChange()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 5, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 5.
			/// </summary>
			public virtual Communication_3_0 SetIndicatorVolumeChange(OnOffLowercaseStep indicatorVolumeChange)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 5, offset: 1, type: FapiParameterType.ClientInput, value: indicatorVolumeChange);

				return this;
			}

			/// <summary>
			/// ClientInput 6 read.
			/// </summary>
			public virtual Communication_3_0 GetIndicatorVolumeChangeLimit()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 6, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 6.
			/// </summary>
			public virtual Communication_3_0 SetIndicatorVolumeChangeLimit(OnOffLowercaseStep indicatorVolumeChangeLimit)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 6, offset: 1, type: FapiParameterType.ClientInput, value: indicatorVolumeChangeLimit);

				return this;
			}

			/// <summary>
			/// ClientInput 7 read.
			/// </summary>
			public virtual Communication_3_0 GetIndicatorVolumeControlPowerOnPosition()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 7, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 7.
			/// </summary>
			public virtual Communication_3_0 SetIndicatorVolumeControlPowerOnPosition(OnOffLowercaseStep indicatorVolumeControlPowerOnPosition)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 7, offset: 1, type: FapiParameterType.ClientInput, value: indicatorVolumeControlPowerOnPosition);

				return this;
			}

			/// <summary>
			/// ProductInput 11 read with offset 8, unchanged from 2.x.
			/// </summary>
			public virtual Communication_3_0 GetPhoneClipRingToneId()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ProductInput);

				return this;
			}

			/// <summary>
			/// Converts through ufix&lt;8,0&gt;; the meaningful range stays 0 to 255.
			/// </summary>
			public virtual Communication_3_0 SetPhoneClipRingToneId(double phoneClipRingToneId)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ProductInput, value: new NumberParameter("ufix<8,0>"), rawValue: phoneClipRingToneId);

				return this;
			}

			/// <summary>
			/// Raw write with no conversion, limited by the 8-bit field to 0 to 255.
			/// </summary>
			public virtual Communication_3_0 SetRawPhoneClipRingToneId(uint phoneClipRingToneId)
			{
				this.RequestBuilder.WriteRawScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ProductInput, rawValue: phoneClipRingToneId);

				return this;
			}

			/// <summary>
			/// Reads ProductInput index 12, not 13 as in 2.x.
			/// </summary>
			public virtual Communication_3_0 GetRepeatStartupMelody()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 12, offset: 2, type: FapiParameterType.ProductInput);

				return this;
			}

			/// <summary>
			/// Writes RepeatStartupMelodyStep_3_0 at ProductInput index 12, width 2.
			/// </summary>
			public virtual Communication_3_0 SetRepeatStartupMelody(RepeatStartupMelodyStep_3_0 repeatStartupMelody)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 12, offset: 2, type: FapiParameterType.ProductInput, value: repeatStartupMelody);

				return this;
			}

			/// <summary>
			/// The ClientOutput getters are unchanged from 2.x, each with offset 8.
			/// </summary>
			public virtual Communication_3_0 GetSoundIdForBluetoothOn()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// ClientOutput 10.
			/// </summary>
			public virtual Communication_3_0 GetSoundIdForLowBatteryHiPrio()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 10, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// ClientOutput 6.
			/// </summary>
			public virtual Communication_3_0 GetSoundIdForPowerOn()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 6, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// Hp1 to Hp6 map to ClientOutput indexes 0 to 5, as in 2.x.
			/// </summary>
			public virtual Communication_3_0 GetSoundIdForProgramChangeHp1()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 0, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// Hp2 at ClientOutput 1; Hp3 to Hp6 follow at 2 to 5.
			/// </summary>
			public virtual Communication_3_0 GetSoundIdForProgramChangeHp2()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 1, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_3_0 GetSoundIdForProgramChangeHp3()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 2, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_3_0 GetSoundIdForProgramChangeHp4()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 3, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_3_0 GetSoundIdForProgramChangeHp5()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 4, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_3_0 GetSoundIdForProgramChangeHp6()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 5, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// ClientOutput 7, then 9 and 8 in the next two methods.
			/// </summary>
			public virtual Communication_3_0 GetSoundIdForVcChangeUp()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 7, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_3_0 GetSoundIdForVcPowerOnPosition()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 9, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_3_0 GetSoundIdForVcUpperLimit()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 8, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}



			/// <summary>
			/// Same command 0 encoding as the other versions.
			/// </summary>
			public virtual Communication_3_0 SendTriggerIndicatorEventCommand(double indicatorEventNumber)
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 0, parameters: new FapiCommandParameters(
					new BinaryArgument(new NumberParameter("ufix<6,0>").ConvertDoubleToRawValue(indicatorEventNumber), 6)
				));

				return this;
			}

			/// <summary>
			/// Command 1 with an 8-bit argument.
			/// </summary>
			public virtual Communication_3_0 SendPlayIndicatorCommand(double indicatorNumber)
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 1, parameters: new FapiCommandParameters(
					new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(indicatorNumber), 8)
				));

				return this;
			}

			/// <summary>
			/// Command 2 with an empty argument list.
			/// </summary>
			public virtual Communication_3_0 SendStopPlayingIndicatorCommand()
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 2, parameters: new FapiCommandParameters(
					new BinaryArgument[] {  }
				));

				return this;
			}

			/// <summary>
			/// Command 3 with an empty argument list.
			/// </summary>
			public virtual Communication_3_0 SendTriggerBatteryConditionIndicatorCommand()
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 3, parameters: new FapiCommandParameters(
					new BinaryArgument[] {  }
				));

				return this;
			}

		}


		/// <summary>
		/// FAPI setting viewer for service Indicators_3_0 (ID: 18, Version: 3.0, Released: True)
		/// </summary>
		[ImplementsService(Name = "Indicators", ID = 18, Version = "3.0", IsReleased = true)]
		public class SettingViewer_3_0 : FapiSettingViewer
		{
			/// <summary>
			/// The 3.0 viewer has no IndicatorAutoOff property. Its startup melody view uses index
			/// 12.
			/// </summary>
			public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback) {
				// After HighQualitySound the 3.0 viewer goes straight to IndicatorBatteryInterval;
				// no view is built for ClientInput 12.
				this.HighQualitySound = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ProductInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Decodes with the 3.0 battery interval steps, matching the 3.0 setter.
				this.IndicatorBatteryInterval = new ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_0>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientInput),
						steps: IndicatorBatteryIntervalStep_3_0.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Frequency shift decoded with the 3.0 steps, matching the 3.0 setter.
				this.IndicatorFrequencyShift = new ReadOnlyStepParameterAccessor<IndicatorFrequencyShiftStep_3_0>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientInput),
						steps: IndicatorFrequencyShiftStep_3_0.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Loudness at ClientInput 10 decoded with the 3.0 steps.
				this.IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_0>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientInput),
						steps: IndicatorLoudnessStep_3_0.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// The on/off views at ClientInput 3 to 8 are unchanged and use
				// OnOffLowercaseStep.Steps.
				this.IndicatorLowBattery = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorProgramChange = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorRfOnOff = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Sound profile at ClientInput 0 decoded with the 3.0 steps.
				this.IndicatorSoundProfile = new ReadOnlyStepParameterAccessor<IndicatorSoundProfileStep_3_0>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientInput),
						steps: IndicatorSoundProfileStep_3_0.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorVolumeChange = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorVolumeChangeLimit = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorVolumeControlPowerOnPosition = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Ring tone number view on ProductInput 11 with ufix<8,0>, unchanged.
				this.PhoneClipRingToneId = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ProductInput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Startup melody view at ProductInput index 12, matching the 3.0 getter.
				this.RepeatStartupMelody = new ReadOnlyStepParameterAccessor<RepeatStartupMelodyStep_3_0>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 12, type: FapiParameterType.ProductInput),
						steps: RepeatStartupMelodyStep_3_0.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// The ClientOutput number views are at the same indexes as in 2.x.
				this.SoundIdForBluetoothOn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForLowBatteryHiPrio = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForPowerOn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Hp1 to Hp6 views at ClientOutput 0 to 5.
				this.SoundIdForProgramChangeHp1 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp2 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp3 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp4 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp5 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp6 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// VcChangeUp at 7, then VcPowerOnPosition at 9 and VcUpperLimit at 8.
				this.SoundIdForVcChangeUp = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForVcPowerOnPosition = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForVcUpperLimit = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Command views are unchanged from the 2.x viewers.
				this.PlayIndicator = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.Command)
					)
				);
				this.StopPlayingIndicator = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.Command)
					)
				);
				this.TriggerBatteryConditionIndicator = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.Command)
					)
				);
				this.TriggerIndicatorEvent = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.Command)
					)
				);
			}

			/// <summary>
			/// There is no AutoOff property from this version on.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> HighQualitySound { get; }

			/// <summary>
			/// Typed with IndicatorBatteryIntervalStep_3_0, matching SetIndicatorBatteryInterval of
			/// Communication_3_0.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_0> IndicatorBatteryInterval { get; }

			/// <summary>
			/// Typed with IndicatorFrequencyShiftStep_3_0.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorFrequencyShiftStep_3_0> IndicatorFrequencyShift { get; }

			/// <summary>
			/// Typed with IndicatorLoudnessStep_3_0.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_0> IndicatorLoudness { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorLowBattery { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorProgramChange { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorRfOnOff { get; }

			/// <summary>
			/// Typed with IndicatorSoundProfileStep_3_0.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorSoundProfileStep_3_0> IndicatorSoundProfile { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorVolumeChange { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorVolumeChangeLimit { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorVolumeControlPowerOnPosition { get; }

			public virtual ReadOnlyNumberParameterAccessor PhoneClipRingToneId { get; }

			/// <summary>
			/// Typed with RepeatStartupMelodyStep_3_0 and bound to ProductInput 12.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<RepeatStartupMelodyStep_3_0> RepeatStartupMelody { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForBluetoothOn { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForLowBatteryHiPrio { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForPowerOn { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp1 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp2 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp3 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp4 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp5 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp6 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForVcChangeUp { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForVcPowerOnPosition { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForVcUpperLimit { get; }


			/// <summary>
			/// Command views for indexes 1, 2, 3 and 0, unchanged.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor PlayIndicator { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor StopPlayingIndicator { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor TriggerBatteryConditionIndicator { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor TriggerIndicatorEvent { get; }

		}


		/// <summary>
		/// Configuration of FAPI parameters defined for FAPI 3.1
		/// </summary>
		public static class Parameters_3_1
		{
			/// <summary>
			/// Same reason as in the other parameter sets: the explicit static constructor fixes
			/// when the fields below are built.
			/// </summary>
			static Parameters_3_1()
			{
				// Note: Class constructor must be executed before initializing any of the field below is started
			}

			/// <summary>
			/// ProductInput 2. The 3.1 table has the same ids as 3.0, entry for entry.
			/// </summary>
			public static readonly FapiParameter HighQualitySound = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ProductInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "HighQualitySound")
			);

			/// <summary>
			/// ClientInput 9, as in 3.0.
			/// </summary>
			public static readonly FapiParameter IndicatorBatteryInterval = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorBatteryInterval")
			);

			public static readonly FapiParameter IndicatorFrequencyShift = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorFrequencyShift")
			);

			public static readonly FapiParameter IndicatorLoudness = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorLoudness")
			);

			public static readonly FapiParameter IndicatorLowBattery = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorLowBattery")
			);

			public static readonly FapiParameter IndicatorProgramChange = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorProgramChange")
			);

			public static readonly FapiParameter IndicatorRfOnOff = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorRfOnOff")
			);

			public static readonly FapiParameter IndicatorSoundProfile = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorSoundProfile")
			);

			public static readonly FapiParameter IndicatorVolumeChange = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorVolumeChange")
			);

			public static readonly FapiParameter IndicatorVolumeChangeLimit = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorVolumeChangeLimit")
			);

			public static readonly FapiParameter IndicatorVolumeControlPowerOnPosition = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "IndicatorVolumeControlPowerOnPosition")
			);

			/// <summary>
			/// ProductInput 11. With HighQualitySound at 2 and RepeatStartupMelody at 12, these are
			/// the three ProductInput ids of 3.1.
			/// </summary>
			public static readonly FapiParameter PhoneClipRingToneId = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ProductInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "PhoneClipRingToneId")
			);

			/// <summary>
			/// Index 12, as in 3.0.
			/// </summary>
			public static readonly FapiParameter RepeatStartupMelody = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 12, type: FapiParameterType.ProductInput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "RepeatStartupMelody")
			);

			/// <summary>
			/// ClientOutput 11. The ClientOutput entries are the same in all four tables.
			/// </summary>
			public static readonly FapiParameter SoundIdForBluetoothOn = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForBluetoothOn")
			);

			public static readonly FapiParameter SoundIdForLowBatteryHiPrio = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForLowBatteryHiPrio")
			);

			public static readonly FapiParameter SoundIdForPowerOn = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForPowerOn")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp1 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp1")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp2 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp2")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp3 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp3")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp4 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp4")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp5 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp5")
			);

			public static readonly FapiParameter SoundIdForProgramChangeHp6 = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForProgramChangeHp6")
			);

			public static readonly FapiParameter SoundIdForVcChangeUp = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForVcChangeUp")
			);

			public static readonly FapiParameter SoundIdForVcPowerOnPosition = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForVcPowerOnPosition")
			);

			public static readonly FapiParameter SoundIdForVcUpperLimit = new FapiParameter
			(
				numericID: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientOutput),
				namedID: new NamedFapiParameterID(serviceName: "Indicators", name: "SoundIdForVcUpperLimit")
			);
		}


		/// <summary>
		/// Configuration of FAPI commands defined for FAPI 3.1
		/// </summary>
		public static class Commands_3_1
		{
			/// <summary>
			/// Command layout unchanged: id 0 with a 6-bit event number, 0 to 63.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerIndicatorEventCommand(double indicatorEventNumber)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 0),
					item2: new FapiCommandParameters(
						new BinaryArgument(new NumberParameter("ufix<6,0>").ConvertDoubleToRawValue(indicatorEventNumber), 6)
					)
				);
			}

			/// <summary>
			/// Command 1 with one 8-bit ufix&lt;8,0&gt; argument, 0 to 255.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> PlayIndicatorCommand(double indicatorNumber)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 1),
					item2: new FapiCommandParameters(
						new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(indicatorNumber), 8)
					)
				);
			}

			/// <summary>
			/// Command 2, no arguments.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopPlayingIndicatorCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 2),
					item2: new FapiCommandParameters(
						new BinaryArgument[] {  }
					)
				);
			}

			/// <summary>
			/// Command 3, no arguments.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerBatteryConditionIndicatorCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					item1: new NumericFapiCommandID(serviceID: 18, index: 3),
					item2: new FapiCommandParameters(
						new BinaryArgument[] {  }
					)
				);
			}

		}


		/// <summary>
		/// FAPI communication for service Indicators_3_1 (ID: 18, Version: 3.1, Released: False)
		/// </summary>
		[ImplementsService(Name = "Indicators", ID = 18, Version = "3.1", IsReleased = false)]
		public class Communication_3_1 : FapiCommunication
		{
			/// <summary>
			/// The newest set, matching the 3.1 in Service, though its attribute says IsReleased =
			/// false. The layout equals 3.0; only the step types are the _3_1 ones.
			/// </summary>
			public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }



			/// <summary>
			/// As in 3.0, the 3.1 class has no AutoOff pair. The getters match 3.0; only the
			/// versioned setters take _3_1 types.
			/// </summary>
			public virtual Communication_3_1 GetHighQualitySound()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 2, offset: 1, type: FapiParameterType.ProductInput);

				return this;
			}

			/// <summary>
			/// Writes ProductInput 2 with offset 1.
			/// </summary>
			public virtual Communication_3_1 SetHighQualitySound(OnOffLowercaseStep highQualitySound)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 2, offset: 1, type: FapiParameterType.ProductInput, value: highQualitySound);

				return this;
			}

			/// <summary>
			/// Battery interval read at ClientInput 9, offset 2.
			/// </summary>
			public virtual Communication_3_1 GetIndicatorBatteryInterval()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 9, offset: 2, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 3.1 battery interval step type at index 9, width 2.
			/// </summary>
			public virtual Communication_3_1 SetIndicatorBatteryInterval(IndicatorBatteryIntervalStep_3_1 indicatorBatteryInterval)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 9, offset: 2, type: FapiParameterType.ClientInput, value: indicatorBatteryInterval);

				return this;
			}

			/// <summary>
			/// Frequency shift read at ClientInput 1, offset 2.
			/// </summary>
			public virtual Communication_3_1 GetIndicatorFrequencyShift()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 1, offset: 2, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 3.1 frequency shift step type at index 1, width 2.
			/// </summary>
			public virtual Communication_3_1 SetIndicatorFrequencyShift(IndicatorFrequencyShiftStep_3_1 indicatorFrequencyShift)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 1, offset: 2, type: FapiParameterType.ClientInput, value: indicatorFrequencyShift);

				return this;
			}

			/// <summary>
			/// Loudness read at ClientInput 10, offset 3.
			/// </summary>
			public virtual Communication_3_1 GetIndicatorLoudness()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 10, offset: 3, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 3.1 loudness step type at index 10, width 3.
			/// </summary>
			public virtual Communication_3_1 SetIndicatorLoudness(IndicatorLoudnessStep_3_1 indicatorLoudness)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 10, offset: 3, type: FapiParameterType.ClientInput, value: indicatorLoudness);

				return this;
			}

			/// <summary>
			/// The on/off pairs at ClientInput 3 to 8 with offset 1 are unchanged.
			/// </summary>
			public virtual Communication_3_1 GetIndicatorLowBattery()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 3, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 3.
			/// </summary>
			public virtual Communication_3_1 SetIndicatorLowBattery(OnOffLowercaseStep indicatorLowBattery)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 3, offset: 1, type: FapiParameterType.ClientInput, value: indicatorLowBattery);

				return this;
			}

			/// <summary>
			/// ClientInput 4 read.
			/// </summary>
			public virtual Communication_3_1 GetIndicatorProgramChange()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 4, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 4.
			/// </summary>
			public virtual Communication_3_1 SetIndicatorProgramChange(OnOffLowercaseStep indicatorProgramChange)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 4, offset: 1, type: FapiParameterType.ClientInput, value: indicatorProgramChange);

				return this;
			}

			/// <summary>
			/// ClientInput 8 read.
			/// </summary>
			public virtual Communication_3_1 GetIndicatorRfOnOff()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 8, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 8.
			/// </summary>
			public virtual Communication_3_1 SetIndicatorRfOnOff(OnOffLowercaseStep indicatorRfOnOff)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 8, offset: 1, type: FapiParameterType.ClientInput, value: indicatorRfOnOff);

				return this;
			}

			/// <summary>
			/// Sound profile read at ClientInput 0 with offset 3.
			/// </summary>
			public virtual Communication_3_1 GetIndicatorSoundProfile()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 0, offset: 3, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Takes the 3.1 sound profile step type at index 0, width 3.
			/// </summary>
			public virtual Communication_3_1 SetIndicatorSoundProfile(IndicatorSoundProfileStep_3_1 indicatorSoundProfile)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 0, offset: 3, type: FapiParameterType.ClientInput, value: indicatorSoundProfile);

				return this;
			}

			/// <summary>
			/// ClientInput 5 read.
			/// </summary>
			public virtual Communication_3_1 GetIndicatorVolumeChange()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 5, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 5.
			/// </summary>
			public virtual Communication_3_1 SetIndicatorVolumeChange(OnOffLowercaseStep indicatorVolumeChange)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 5, offset: 1, type: FapiParameterType.ClientInput, value: indicatorVolumeChange);

				return this;
			}

			/// <summary>
			/// ClientInput 6 read.
			/// </summary>
			public virtual Communication_3_1 GetIndicatorVolumeChangeLimit()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 6, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 6.
			/// </summary>
			public virtual Communication_3_1 SetIndicatorVolumeChangeLimit(OnOffLowercaseStep indicatorVolumeChangeLimit)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 6, offset: 1, type: FapiParameterType.ClientInput, value: indicatorVolumeChangeLimit);

				return this;
			}

			/// <summary>
			/// ClientInput 7 read.
			/// </summary>
			public virtual Communication_3_1 GetIndicatorVolumeControlPowerOnPosition()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 7, offset: 1, type: FapiParameterType.ClientInput);

				return this;
			}

			/// <summary>
			/// Writes ClientInput 7.
			/// </summary>
			public virtual Communication_3_1 SetIndicatorVolumeControlPowerOnPosition(OnOffLowercaseStep indicatorVolumeControlPowerOnPosition)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 7, offset: 1, type: FapiParameterType.ClientInput, value: indicatorVolumeControlPowerOnPosition);

				return this;
			}

			/// <summary>
			/// ProductInput 11 read with offset 8.
			/// </summary>
			public virtual Communication_3_1 GetPhoneClipRingToneId()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ProductInput);

				return this;
			}

			/// <summary>
			/// Converts through ufix&lt;8,0&gt;; whole numbers 0 to 255 fit.
			/// </summary>
			public virtual Communication_3_1 SetPhoneClipRingToneId(double phoneClipRingToneId)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ProductInput, value: new NumberParameter("ufix<8,0>"), rawValue: phoneClipRingToneId);

				return this;
			}

			/// <summary>
			/// Raw write with no conversion; the value stays within 0 to 255.
			/// </summary>
			public virtual Communication_3_1 SetRawPhoneClipRingToneId(uint phoneClipRingToneId)
			{
				this.RequestBuilder.WriteRawScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ProductInput, rawValue: phoneClipRingToneId);

				return this;
			}

			/// <summary>
			/// The getter and the setter below both use ProductInput 12 with offset 2, the 3.x
			/// position of the startup melody.
			/// </summary>
			public virtual Communication_3_1 GetRepeatStartupMelody()
			{
				// Reads ProductInput index 12, as in 3.0.
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 12, offset: 2, type: FapiParameterType.ProductInput);

				return this;
			}

			/// <summary>
			/// Writes RepeatStartupMelodyStep_3_1 at ProductInput index 12, width 2.
			/// </summary>
			public virtual Communication_3_1 SetRepeatStartupMelody(RepeatStartupMelodyStep_3_1 repeatStartupMelody)
			{
				this.RequestBuilder.WriteScalar(serviceID: 18, index: 12, offset: 2, type: FapiParameterType.ProductInput, value: repeatStartupMelody);

				return this;
			}

			/// <summary>
			/// The ClientOutput getters are unchanged, each with offset 8.
			/// </summary>
			public virtual Communication_3_1 GetSoundIdForBluetoothOn()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 11, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// ClientOutput 10.
			/// </summary>
			public virtual Communication_3_1 GetSoundIdForLowBatteryHiPrio()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 10, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// ClientOutput 6.
			/// </summary>
			public virtual Communication_3_1 GetSoundIdForPowerOn()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 6, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// Hp1 to Hp6 map to ClientOutput indexes 0 to 5.
			/// </summary>
			public virtual Communication_3_1 GetSoundIdForProgramChangeHp1()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 0, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// Hp2 at ClientOutput 1; Hp3 to Hp6 follow at 2 to 5.
			/// </summary>
			public virtual Communication_3_1 GetSoundIdForProgramChangeHp2()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 1, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_3_1 GetSoundIdForProgramChangeHp3()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 2, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_3_1 GetSoundIdForProgramChangeHp4()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 3, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_3_1 GetSoundIdForProgramChangeHp5()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 4, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_3_1 GetSoundIdForProgramChangeHp6()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 5, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			/// <summary>
			/// ClientOutput 7, then 9 and 8 in the next two methods.
			/// </summary>
			public virtual Communication_3_1 GetSoundIdForVcChangeUp()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 7, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_3_1 GetSoundIdForVcPowerOnPosition()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 9, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}

			public virtual Communication_3_1 GetSoundIdForVcUpperLimit()
			{
				this.RequestBuilder.ReadScalar(serviceID: 18, index: 8, offset: 8, type: FapiParameterType.ClientOutput);

				return this;
			}



			/// <summary>
			/// Same command 0 encoding as Commands_3_1.TriggerIndicatorEventCommand.
			/// </summary>
			public virtual Communication_3_1 SendTriggerIndicatorEventCommand(double indicatorEventNumber)
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 0, parameters: new FapiCommandParameters(
					new BinaryArgument(new NumberParameter("ufix<6,0>").ConvertDoubleToRawValue(indicatorEventNumber), 6)
				));

				return this;
			}

			/// <summary>
			/// Command 1 with an 8-bit argument.
			/// </summary>
			public virtual Communication_3_1 SendPlayIndicatorCommand(double indicatorNumber)
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 1, parameters: new FapiCommandParameters(
					new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(indicatorNumber), 8)
				));

				return this;
			}

			/// <summary>
			/// Command 2 with an empty argument list.
			/// </summary>
			public virtual Communication_3_1 SendStopPlayingIndicatorCommand()
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 2, parameters: new FapiCommandParameters(
					new BinaryArgument[] {  }
				));

				return this;
			}

			/// <summary>
			/// Command 3 with an empty argument list.
			/// </summary>
			public virtual Communication_3_1 SendTriggerBatteryConditionIndicatorCommand()
			{
				this.RequestBuilder.SendCommand(serviceID: 18, index: 3, parameters: new FapiCommandParameters(
					new BinaryArgument[] {  }
				));

				return this;
			}

		}


		/// <summary>
		/// FAPI setting viewer for service Indicators_3_1 (ID: 18, Version: 3.1, Released: False)
		/// </summary>
		[ImplementsService(Name = "Indicators", ID = 18, Version = "3.1", IsReleased = false)]
		public class SettingViewer_3_1 : FapiSettingViewer
		{
			/// <summary>
			/// The 3.1 viewer has the same ids as 3.0, with _3_1 step tables for the versioned
			/// settings.
			/// </summary>
			public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback) {
				// HighQualitySound view first. As in 3.0, no view is built for ClientInput 12.
				this.HighQualitySound = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ProductInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Decodes with the 3.1 battery interval steps, matching the 3.1 setter.
				this.IndicatorBatteryInterval = new ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_1>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientInput),
						steps: IndicatorBatteryIntervalStep_3_1.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Frequency shift decoded with the 3.1 steps.
				this.IndicatorFrequencyShift = new ReadOnlyStepParameterAccessor<IndicatorFrequencyShiftStep_3_1>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientInput),
						steps: IndicatorFrequencyShiftStep_3_1.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Loudness at ClientInput 10 decoded with the 3.1 steps.
				this.IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_1>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientInput),
						steps: IndicatorLoudnessStep_3_1.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// The on/off views at ClientInput 3 to 8 are unchanged.
				this.IndicatorLowBattery = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorProgramChange = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorRfOnOff = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Sound profile at ClientInput 0 decoded with the 3.1 steps.
				this.IndicatorSoundProfile = new ReadOnlyStepParameterAccessor<IndicatorSoundProfileStep_3_1>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientInput),
						steps: IndicatorSoundProfileStep_3_1.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorVolumeChange = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorVolumeChangeLimit = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				this.IndicatorVolumeControlPowerOnPosition = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientInput),
						steps: OnOffLowercaseStep.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// Ring tone number view on ProductInput 11 with ufix<8,0>.
				this.PhoneClipRingToneId = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ProductInput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Startup melody view at ProductInput index 12, matching the 3.1 getter.
				this.RepeatStartupMelody = new ReadOnlyStepParameterAccessor<RepeatStartupMelodyStep_3_1>(
					fapiParameterAccessor: new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 12, type: FapiParameterType.ProductInput),
						steps: RepeatStartupMelodyStep_3_1.Steps
					),
					unknownStepCallback: unknownStepCallback
				);
				// The ClientOutput number views are at the same indexes as in every earlier
				// viewer.
				this.SoundIdForBluetoothOn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 11, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForLowBatteryHiPrio = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 10, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForPowerOn = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 6, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Hp1 to Hp6 views at ClientOutput 0 to 5.
				this.SoundIdForProgramChangeHp1 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp2 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp3 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp4 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp5 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 4, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForProgramChangeHp6 = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 5, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// VcChangeUp at 7, then VcPowerOnPosition at 9 and VcUpperLimit at 8.
				this.SoundIdForVcChangeUp = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 7, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForVcPowerOnPosition = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 9, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				this.SoundIdForVcUpperLimit = new ReadOnlyNumberParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 8, type: FapiParameterType.ClientOutput),
						parameter: new NumberParameter("ufix<8,0>")
					)
				);
				// Command views are unchanged from earlier versions.
				this.PlayIndicator = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 1, type: FapiParameterType.Command)
					)
				);
				this.StopPlayingIndicator = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 2, type: FapiParameterType.Command)
					)
				);
				this.TriggerBatteryConditionIndicator = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 3, type: FapiParameterType.Command)
					)
				);
				this.TriggerIndicatorEvent = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						id: new NumericFapiParameterID(serviceID: 18, index: 0, type: FapiParameterType.Command)
					)
				);
			}

			/// <summary>
			/// The properties match SettingViewer_3_0, except that the versioned step types are the
			/// _3_1 ones.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> HighQualitySound { get; }

			/// <summary>
			/// Typed with IndicatorBatteryIntervalStep_3_1, matching SetIndicatorBatteryInterval of
			/// Communication_3_1.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_1> IndicatorBatteryInterval { get; }

			/// <summary>
			/// Typed with IndicatorFrequencyShiftStep_3_1.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorFrequencyShiftStep_3_1> IndicatorFrequencyShift { get; }

			/// <summary>
			/// Typed with IndicatorLoudnessStep_3_1.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_1> IndicatorLoudness { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorLowBattery { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorProgramChange { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorRfOnOff { get; }

			/// <summary>
			/// Typed with IndicatorSoundProfileStep_3_1.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<IndicatorSoundProfileStep_3_1> IndicatorSoundProfile { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorVolumeChange { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorVolumeChangeLimit { get; }

			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorVolumeControlPowerOnPosition { get; }

			public virtual ReadOnlyNumberParameterAccessor PhoneClipRingToneId { get; }

			/// <summary>
			/// Typed with RepeatStartupMelodyStep_3_1 and bound to ProductInput 12.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<RepeatStartupMelodyStep_3_1> RepeatStartupMelody { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForBluetoothOn { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForLowBatteryHiPrio { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForPowerOn { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp1 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp2 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp3 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp4 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp5 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp6 { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForVcChangeUp { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForVcPowerOnPosition { get; }

			public virtual ReadOnlyNumberParameterAccessor SoundIdForVcUpperLimit { get; }


			/// <summary>
			/// Command views for indexes 1, 2, 3 and 0, unchanged.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor PlayIndicator { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor StopPlayingIndicator { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor TriggerBatteryConditionIndicator { get; }

			/// <summary>
			/// View for command index 0. With the other three views it covers commands 0 to 3.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerIndicatorEvent { get; }

		}
	}
}
