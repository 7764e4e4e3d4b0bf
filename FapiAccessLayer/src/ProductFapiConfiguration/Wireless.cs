/*
 * Defines, per supported FAPI service version, a group of sealed Step subclasses that act like
 * enums, each with a fixed set of numbered, named instances and a Steps<T> registry holding them.
 * Every instance of a class is created in a single static field initializer, which also assigns
 * the public static fields, so a field and the registry's entry for its id are the same object.
 * Callers turn a raw int id or a name string into a typed step through explicit casts that forward
 * to the registry's GetStepByID or GetStepByName. Each version gets its own types, so a step read
 * under one version cannot be assigned to another version's step type. The id-to-name tables match
 * across versions except where noted, for example test mode names and the RF operating mode
 * command. Id -1 is used in every class for UnknownStepValue, which is handed to the registry
 * apart from the array of known steps.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration 
{
	/// <summary>
	/// This is an umbrella class for supporting FAPI Versions 2.6, 2.7, 2.8, 5.1 and 5.2, which 
	/// contain Steps which differ in their naming or in the total number.
	/// 
	/// Due to those additions, renamings or descratings custom classes had to be built. To have a central access to all versions
	/// this class holds one nested step class per version, named with the version tag as suffix:
	/// 
	/// public sealed class ResonanceCircuitQualityStep_Versiontag : Step
	/// 
	/// enum steps are translated in class names in order to be kept hirarchical.
	/// </summary>
	public class Wireless 
	{
	   #region "Version 2.6"
        
		/// <summary>⽆解析谐振回路质量
		/// </summary>
		public sealed class ResonanceCircuitQualityStep_2_6:Step {
			/// <summary>
			/// Declared without an initializer, so it stays null until the Steps initializer below
			/// assigns it. This holds for every step field of the class. Outside code that reads it
			/// first triggers the type initializer, so it sees the assigned object.
			/// </summary>
			public static readonly ResonanceCircuitQualityStep_2_6 UnknownStepValue;
			/// <summary>
			/// Id 0. It is registered under the lowercase name "infinity", which differs in case
			/// from this field identifier.
			/// </summary>
			public static readonly ResonanceCircuitQualityStep_2_6 Infinity;
			/// <summary>
			/// Id 1. The underscore is there because a C# identifier cannot begin with a digit; the
			/// registered name "136kOhm" has no underscore.
			/// </summary>
			public static readonly ResonanceCircuitQualityStep_2_6 _136kOhm;
			public static readonly ResonanceCircuitQualityStep_2_6 _68kOhm;
			public static readonly ResonanceCircuitQualityStep_2_6 _45kOhm;
			
			/// <summary>
			/// Explicit, so an int never turns into a step without a written cast.
			/// (ResonanceCircuitQualityStep_2_6)2 forwards 2 to the registry, whose entry for id 2
			/// is _68kOhm. What an id without an entry, such as 4, gives back is decided by
			/// Steps.GetStepByID.
			/// </summary>
			public static explicit operator ResonanceCircuitQualityStep_2_6(int id)
			{
				// Inside this class the bare name Steps resolves to the static field below, not to
				// the generic Steps<T> type. Reading it runs the type initializer first if it has
				// not run yet.
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Lookup goes by the registered string, so "45kOhm" selects _45kOhm. The field
			/// identifiers, with their leading underscores, are never passed to the registry; only
			/// the quoted names are.
			/// </summary>
			public static explicit operator ResonanceCircuitQualityStep_2_6(String name)
			{
				// Passes the string on unchanged. How empty, null or unmatched names are treated
				// is left to Steps.GetStepByName.
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Static initializers run in text order, and this is the only one in the class, so
			/// every step field above is assigned as a side effect of building this registry. That
			/// is also why the readonly fields may be assigned here. The unknown value goes in as
			/// its own argument, and the known steps go in as an array with explicit ids 0 to 3. A
			/// new step needs both a field above and an entry here. A static initializer placed
			/// above this one that read a step field would get null.
			/// </summary>
			public static readonly Steps<ResonanceCircuitQualityStep_2_6> Steps = 
					new Steps<ResonanceCircuitQualityStep_2_6>(UnknownStepValue = new ResonanceCircuitQualityStep_2_6(-1, "UnknownStepValue - Wireless 2.6 - ResonanceCircuitQuality"), 
						new[] {
						Infinity = new ResonanceCircuitQualityStep_2_6(0, "infinity"),
						_136kOhm = new ResonanceCircuitQualityStep_2_6(1, "136kOhm"),
						_68kOhm = new ResonanceCircuitQualityStep_2_6(2, "68kOhm"),
						_45kOhm = new ResonanceCircuitQualityStep_2_6(3, "45kOhm")
						 });
		
			/// <summary>
			/// Private in a sealed class, so only code inside this class can create instances, and
			/// the shown code does so only in the Steps initializer. Each id therefore has exactly
			/// one object.
			/// </summary>
			private ResonanceCircuitQualityStep_2_6(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF⾃检是否有正确的硬件
		/// </summary>
		public sealed class RfAvailableStep_2_6:Step {
			/// <summary>
			/// Assigned in the Steps initializer together with the two hardware states. Its id -1
			/// keeps it apart from their ids 0 and 1.
			/// </summary>
			public static readonly RfAvailableStep_2_6 UnknownStepValue;
			public static readonly RfAvailableStep_2_6 NoAdditionalHW;
			public static readonly RfAvailableStep_2_6 RFAvailable;
			
			/// <summary>
			/// Only two ids are known: (RfAvailableStep_2_6)1 resolves through the registry to
			/// RFAvailable, and 0 resolves to NoAdditionalHW. Any other int reaches
			/// Steps.GetStepByID with no matching entry.
			/// </summary>
			public static explicit operator RfAvailableStep_2_6(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfAvailableStep_2_6(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Builds the registry and assigns all three fields in one expression. The array lists
			/// NoAdditionalHW with id 0 before RFAvailable with id 1.
			/// </summary>
			public static readonly Steps<RfAvailableStep_2_6> Steps = 
					new Steps<RfAvailableStep_2_6>(UnknownStepValue = new RfAvailableStep_2_6(-1, "UnknownStepValue - Wireless 2.6 - RfAvailable"), 
						new[] {
						NoAdditionalHW = new RfAvailableStep_2_6(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableStep_2_6(1, "RFAvailable")
						 });
		
			/// <summary>
			/// Callable only from this class, so these three objects are the whole set of values of
			/// this type.
			/// </summary>
			private RfAvailableStep_2_6(int id, String name) : base(id, name) { }
		}
		
		/// <summary>射频设备启动状态
		/// </summary>
		public sealed class RfBootStateStep_2_6:Step {
			/// <summary>
			/// Stays null for any static initializer that runs earlier in text order than Steps.
			/// Callers outside the class see it assigned.
			/// </summary>
			public static readonly RfBootStateStep_2_6 UnknownStepValue;
			public static readonly RfBootStateStep_2_6 Init;
			public static readonly RfBootStateStep_2_6 Headercheck;
			public static readonly RfBootStateStep_2_6 Uploading;
			public static readonly RfBootStateStep_2_6 Ready;
			public static readonly RfBootStateStep_2_6 ImageCorrupt;
			/// <summary>
			/// Id 5 is registered like the other states. A raw boot state of 5 therefore maps to
			/// this named step rather than to an id with no entry.
			/// </summary>
			public static readonly RfBootStateStep_2_6 Reserved1;
			public static readonly RfBootStateStep_2_6 BootFailed;
			public static readonly RfBootStateStep_2_6 ErrorInConfig;
			
			/// <summary>
			/// Eight known states run without gaps from 0 to 7: a raw 6 casts to BootFailed, 3 to
			/// Ready and 7 to ErrorInConfig.
			/// </summary>
			public static explicit operator RfBootStateStep_2_6(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfBootStateStep_2_6(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Ids are written out explicitly rather than taken from array position. Each new entry
			/// needs its own unused id; with duplicate ids, which step the id cast returns would
			/// depend on how Steps&lt;T&gt; resolves them.
			/// </summary>
			public static readonly Steps<RfBootStateStep_2_6> Steps = 
					new Steps<RfBootStateStep_2_6>(UnknownStepValue = new RfBootStateStep_2_6(-1, "UnknownStepValue - Wireless 2.6 - RfBootState"), 
						new[] {
						Init = new RfBootStateStep_2_6(0, "Init"),
						Headercheck = new RfBootStateStep_2_6(1, "Headercheck"),
						Uploading = new RfBootStateStep_2_6(2, "Uploading"),
						Ready = new RfBootStateStep_2_6(3, "Ready"),
						ImageCorrupt = new RfBootStateStep_2_6(4, "ImageCorrupt"),
						Reserved1 = new RfBootStateStep_2_6(5, "Reserved1"),
						BootFailed = new RfBootStateStep_2_6(6, "BootFailed"),
						ErrorInConfig = new RfBootStateStep_2_6(7, "ErrorInConfig")
						 });
		
			/// <summary>
			/// Private, so the nine objects built in the initializer above, the unknown value
			/// included, are the only RfBootStateStep_2_6 instances.
			/// </summary>
			private RfBootStateStep_2_6(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF的Operating Mode
		/// </summary>
		public sealed class RfOperatingModeStep_2_6:Step {
			/// <summary>
			/// Null until the registry initializer assigns it. Its label names version 2.6 and
			/// RfOperatingMode so it can be told apart from the other versions' unknown values.
			/// </summary>
			public static readonly RfOperatingModeStep_2_6 UnknownStepValue;
			/// <summary>
			/// Registered as "RF off" with a space. The underscore exists only in this field
			/// identifier, so the string "RF_off" is not one of the registered names.
			/// </summary>
			public static readonly RfOperatingModeStep_2_6 RF_off;
			public static readonly RfOperatingModeStep_2_6 RF_on;
			public static readonly RfOperatingModeStep_2_6 Low_power;
			public static readonly RfOperatingModeStep_2_6 Standby;
			public static readonly RfOperatingModeStep_2_6 Disabled;
			
			/// <summary>
			/// Five known modes cover ids 0 to 4. For example, (RfOperatingModeStep_2_6)4 resolves
			/// to Disabled and 2 to Low_power, whose registered name is the lowercase "low power".
			/// </summary>
			public static explicit operator RfOperatingModeStep_2_6(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfOperatingModeStep_2_6(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// The names here are mostly lowercase with spaces ("standby", "disabled"), while the
			/// fields are capitalised. The name cast matches against these strings.
			/// </summary>
			public static readonly Steps<RfOperatingModeStep_2_6> Steps = 
					new Steps<RfOperatingModeStep_2_6>(UnknownStepValue = new RfOperatingModeStep_2_6(-1, "UnknownStepValue - Wireless 2.6 - RfOperatingMode"), 
						new[] {
						RF_off = new RfOperatingModeStep_2_6(0, "RF off"),
						RF_on = new RfOperatingModeStep_2_6(1, "RF on"),
						Low_power = new RfOperatingModeStep_2_6(2, "low power"),
						Standby = new RfOperatingModeStep_2_6(3, "standby"),
						Disabled = new RfOperatingModeStep_2_6(4, "disabled")
						 });
		
			/// <summary>
			/// Only the Steps initializer calls this, which keeps the id-to-object mapping one to
			/// one.
			/// </summary>
			private RfOperatingModeStep_2_6(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF生产测试状态
		/// </summary>
		public sealed class RfProductionTestStatusStep_2_6:Step {
			/// <summary>
			/// Assigned by the Steps initializer, as are the five status fields below.
			/// </summary>
			public static readonly RfProductionTestStatusStep_2_6 UnknownStepValue;
			public static readonly RfProductionTestStatusStep_2_6 Idle;
			public static readonly RfProductionTestStatusStep_2_6 Busy;
			/// <summary>
			/// Id 2. As a member of the step class it is referred to qualified, as
			/// RfProductionTestStatusStep_2_6.Error, so the name does not collide with anything
			/// outside the class.
			/// </summary>
			public static readonly RfProductionTestStatusStep_2_6 Error;
			public static readonly RfProductionTestStatusStep_2_6 Success;
			/// <summary>
			/// Id 4 is registered as "reserved", so the id cast yields a named step for 4 instead
			/// of reaching an id with no entry.
			/// </summary>
			public static readonly RfProductionTestStatusStep_2_6 Reserved;
			
			/// <summary>
			/// A raw status of 3 casts to Success and 1 to Busy. Ids 0 to 4 are all registered.
			/// </summary>
			public static explicit operator RfProductionTestStatusStep_2_6(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfProductionTestStatusStep_2_6(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Ids follow the array order 0 to 4, idle first. The registered names are all
			/// lowercase.
			/// </summary>
			public static readonly Steps<RfProductionTestStatusStep_2_6> Steps = 
					new Steps<RfProductionTestStatusStep_2_6>(UnknownStepValue = new RfProductionTestStatusStep_2_6(-1, "UnknownStepValue - Wireless 2.6 - RfProductionTestStatus"), 
						new[] {
						Idle = new RfProductionTestStatusStep_2_6(0, "idle"),
						Busy = new RfProductionTestStatusStep_2_6(1, "busy"),
						Error = new RfProductionTestStatusStep_2_6(2, "error"),
						Success = new RfProductionTestStatusStep_2_6(3, "success"),
						Reserved = new RfProductionTestStatusStep_2_6(4, "reserved")
						 });
		
			/// <summary>
			/// Private, so these six objects are the complete set of values.
			/// </summary>
			private RfProductionTestStatusStep_2_6(int id, String name) : base(id, name) { }
		}
		
		/// <summary>An underlying user value shall rely on 320 values.
		/// </summary>
		public sealed class SyncPulseTresholdStep_2_6:Step {
			/// <summary>
			/// Null until Steps is initialised; reading it from outside the class triggers that
			/// initialisation first.
			/// </summary>
			public static readonly SyncPulseTresholdStep_2_6 UnknownStepValue;
			/// <summary>
			/// Id 0, registered as "320values". The underscore prefix is only needed for the C#
			/// identifier.
			/// </summary>
			public static readonly SyncPulseTresholdStep_2_6 _320values;
			public static readonly SyncPulseTresholdStep_2_6 _240values;
			public static readonly SyncPulseTresholdStep_2_6 _160values;
			public static readonly SyncPulseTresholdStep_2_6 _120values;
			
			/// <summary>
			/// Ids and counts run in opposite directions: id 0 is "320values", 1 "240values", 2
			/// "160values" and 3 "120values", so a larger id selects a smaller count.
			/// </summary>
			public static explicit operator SyncPulseTresholdStep_2_6(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator SyncPulseTresholdStep_2_6(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Four known thresholds plus the unknown value. The spelling Treshold in the label and
			/// class name is kept as written, so code that builds or compares these strings must
			/// use it unchanged.
			/// </summary>
			public static readonly Steps<SyncPulseTresholdStep_2_6> Steps = 
					new Steps<SyncPulseTresholdStep_2_6>(UnknownStepValue = new SyncPulseTresholdStep_2_6(-1, "UnknownStepValue - Wireless 2.6 - SyncPulseTreshold"), 
						new[] {
						_320values = new SyncPulseTresholdStep_2_6(0, "320values"),
						_240values = new SyncPulseTresholdStep_2_6(1, "240values"),
						_160values = new SyncPulseTresholdStep_2_6(2, "160values"),
						_120values = new SyncPulseTresholdStep_2_6(3, "120values")
						 });
		
			/// <summary>
			/// Only reachable from the initializer above, so no further threshold steps can be made
			/// at run time.
			/// </summary>
			private SyncPulseTresholdStep_2_6(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Wireless Microphone Synchronisation State
		/// </summary>
		public sealed class WirelessMiSyncStateStep_2_6:Step {
			/// <summary>
			/// Assigned with the two sync states in the Steps initializer.
			/// </summary>
			public static readonly WirelessMiSyncStateStep_2_6 UnknownStepValue;
			/// <summary>
			/// Registered as "not synchronized", lowercase with a space, which is not the same text
			/// as this field identifier.
			/// </summary>
			public static readonly WirelessMiSyncStateStep_2_6 Not_synchronized;
			public static readonly WirelessMiSyncStateStep_2_6 Synchronized;
			
			/// <summary>
			/// 0 maps to Not_synchronized and 1 to Synchronized; any other int, such as 2, has no
			/// registered entry.
			/// </summary>
			public static explicit operator WirelessMiSyncStateStep_2_6(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WirelessMiSyncStateStep_2_6(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Only two known entries. The unknown value keeps id -1 so it cannot be confused with
			/// either state.
			/// </summary>
			public static readonly Steps<WirelessMiSyncStateStep_2_6> Steps = 
					new Steps<WirelessMiSyncStateStep_2_6>(UnknownStepValue = new WirelessMiSyncStateStep_2_6(-1, "UnknownStepValue - Wireless 2.6 - WirelessMiSyncState"), 
						new[] {
						Not_synchronized = new WirelessMiSyncStateStep_2_6(0, "not synchronized"),
						Synchronized = new WirelessMiSyncStateStep_2_6(1, "synchronized")
						 });
		
			/// <summary>
			/// Private constructor of a sealed class, so the three objects above are the only
			/// instances.
			/// </summary>
			private WirelessMiSyncStateStep_2_6(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Status of the trim operation after it is done successfully or unsuccessfully.
		/// </summary>
		public sealed class WirelessMiTrimSuccessStep_2_6:Step {
			/// <summary>
			/// Null until the Steps initializer runs; callers outside the class see it assigned.
			/// </summary>
			public static readonly WirelessMiTrimSuccessStep_2_6 UnknownStepValue;
			public static readonly WirelessMiTrimSuccessStep_2_6 Unsuccessful;
			public static readonly WirelessMiTrimSuccessStep_2_6 Successful;
			
			/// <summary>
			/// The two known ids are 0 for Unsuccessful and 1 for Successful; any other int has no
			/// entry.
			/// </summary>
			public static explicit operator WirelessMiTrimSuccessStep_2_6(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WirelessMiTrimSuccessStep_2_6(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Registers the failure outcome at id 0 and the success outcome at id 1. Its names
			/// match the field identifiers exactly, including case.
			/// </summary>
			public static readonly Steps<WirelessMiTrimSuccessStep_2_6> Steps = 
					new Steps<WirelessMiTrimSuccessStep_2_6>(UnknownStepValue = new WirelessMiTrimSuccessStep_2_6(-1, "UnknownStepValue - Wireless 2.6 - WirelessMiTrimSuccess"), 
						new[] {
						Unsuccessful = new WirelessMiTrimSuccessStep_2_6(0, "Unsuccessful"),
						Successful = new WirelessMiTrimSuccessStep_2_6(1, "Successful")
						 });
		
			/// <summary>
			/// Only the initializer above calls this, so the set of trim outcomes is fixed.
			/// </summary>
			private WirelessMiTrimSuccessStep_2_6(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Audio transmission coding method
		/// </summary>
		public sealed class WlsAudioTransmissionSchemeStep_2_6:Step {
			/// <summary>
			/// This step type exists only in the 2.x regions. The 5.1 and 5.2 regions declare no
			/// WlsAudioTransmissionScheme class, so code ported to those versions has no matching
			/// type.
			/// </summary>
			public static readonly WlsAudioTransmissionSchemeStep_2_6 UnknownStepValue;
			public static readonly WlsAudioTransmissionSchemeStep_2_6 Differential;
			public static readonly WlsAudioTransmissionSchemeStep_2_6 Absolute;
			
			/// <summary>
			/// 0 casts to Differential and 1 to Absolute; other ints reach Steps.GetStepByID with
			/// no entry.
			/// </summary>
			public static explicit operator WlsAudioTransmissionSchemeStep_2_6(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WlsAudioTransmissionSchemeStep_2_6(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// The registered names are lowercase ("differential", "absolute"), so they differ in
			/// case from the fields.
			/// </summary>
			public static readonly Steps<WlsAudioTransmissionSchemeStep_2_6> Steps = 
					new Steps<WlsAudioTransmissionSchemeStep_2_6>(UnknownStepValue = new WlsAudioTransmissionSchemeStep_2_6(-1, "UnknownStepValue - Wireless 2.6 - WlsAudioTransmissionScheme"), 
						new[] {
						Differential = new WlsAudioTransmissionSchemeStep_2_6(0, "differential"),
						Absolute = new WlsAudioTransmissionSchemeStep_2_6(1, "absolute")
						 });
		
			/// <summary>
			/// Private, so these three objects make up all values of the type.
			/// </summary>
			private WlsAudioTransmissionSchemeStep_2_6(int id, String name) : base(id, name) { }
		}
		
		/// <summary>How WLS test tone is played.
		/// </summary>
		public sealed class WlsTestModeStep_2_6:Step {
			/// <summary>
			/// Assigned, with the three modes, by the Steps initializer below.
			/// </summary>
			public static readonly WlsTestModeStep_2_6 UnknownStepValue;
			public static readonly WlsTestModeStep_2_6 Off;
			/// <summary>
			/// Id 1 is "20ms" in the 2.x versions, while the 5.1 and 5.2 classes register id 1 as
			/// "audio low". The same raw id therefore reads differently depending on which
			/// version's type it is cast to.
			/// </summary>
			public static readonly WlsTestModeStep_2_6 _20ms;
			public static readonly WlsTestModeStep_2_6 _5ms;
			
			/// <summary>
			/// 0 casts to Off, 1 to _20ms and 2 to _5ms. Ids 3 and above have no entry.
			/// </summary>
			public static explicit operator WlsTestModeStep_2_6(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WlsTestModeStep_2_6(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Three known modes, ids 0 to 2. "Off" is capitalised here, unlike most lowercase
			/// names in this file.
			/// </summary>
			public static readonly Steps<WlsTestModeStep_2_6> Steps = 
					new Steps<WlsTestModeStep_2_6>(UnknownStepValue = new WlsTestModeStep_2_6(-1, "UnknownStepValue - Wireless 2.6 - WlsTestMode"), 
						new[] {
						Off = new WlsTestModeStep_2_6(0, "Off"),
						_20ms = new WlsTestModeStep_2_6(1, "20ms"),
						_5ms = new WlsTestModeStep_2_6(2, "5ms")
						 });
		
			/// <summary>
			/// Only the initializer above creates instances of this type.
			/// </summary>
			private WlsTestModeStep_2_6(int id, String name) : base(id, name) { }
		}
		
		/// <summary>
		/// Sixteen keep-alive intervals with ids 0 to 15: id 0 is KeepAliveOff, and id n for n from
		/// 1 to 15 is named after n × 30 seconds, so id 7 is "210sec" and id 15 is "450sec". Its
		/// unknown-value label says KeepAliveSendInterval, without the CommandInput_ prefix of the
		/// class name.
		/// </summary>
		public sealed class CommandInput_KeepAliveSendIntervalStep_2_6:Step {
			/// <summary>
			/// Null until the Steps initializer assigns it. Its id -1 sits below the 0 used for
			/// KeepAliveOff.
			/// </summary>
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 UnknownStepValue;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 KeepAliveOff;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _30sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _60sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _90sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _120sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _150sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _180sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _210sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _240sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _270sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _300sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _330sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _360sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _390sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _420sec;
			/// <summary>
			/// Id 15 and the largest entry; no step exists for 16 or higher, so a longer interval
			/// cannot be expressed by this type.
			/// </summary>
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_6 _450sec;
			
			/// <summary>
			/// (CommandInput_KeepAliveSendIntervalStep_2_6)4 resolves to _120sec, because 4 × 30 =
			/// 120. A raw value of 16 has no registered entry.
			/// </summary>
			public static explicit operator CommandInput_KeepAliveSendIntervalStep_2_6(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The names carry no space or underscore, for example "90sec", so the string for an
			/// interval is its seconds followed directly by "sec".
			/// </summary>
			public static explicit operator CommandInput_KeepAliveSendIntervalStep_2_6(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// The entries are listed in id order with a fixed step of 30 seconds. A new interval
			/// must keep both the id and the seconds in the name consistent with the n × 30
			/// pattern, or id and name stop agreeing.
			/// </summary>
			public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_2_6> Steps = 
					new Steps<CommandInput_KeepAliveSendIntervalStep_2_6>(UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_2_6(-1, "UnknownStepValue - Wireless 2.6 - KeepAliveSendInterval"), 
						new[] {
						KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_2_6(0, "KeepAliveOff"),
						_30sec = new CommandInput_KeepAliveSendIntervalStep_2_6(1, "30sec"),
						_60sec = new CommandInput_KeepAliveSendIntervalStep_2_6(2, "60sec"),
						_90sec = new CommandInput_KeepAliveSendIntervalStep_2_6(3, "90sec"),
						_120sec = new CommandInput_KeepAliveSendIntervalStep_2_6(4, "120sec"),
						_150sec = new CommandInput_KeepAliveSendIntervalStep_2_6(5, "150sec"),
						_180sec = new CommandInput_KeepAliveSendIntervalStep_2_6(6, "180sec"),
						_210sec = new CommandInput_KeepAliveSendIntervalStep_2_6(7, "210sec"),
						_240sec = new CommandInput_KeepAliveSendIntervalStep_2_6(8, "240sec"),
						_270sec = new CommandInput_KeepAliveSendIntervalStep_2_6(9, "270sec"),
						_300sec = new CommandInput_KeepAliveSendIntervalStep_2_6(10, "300sec"),
						_330sec = new CommandInput_KeepAliveSendIntervalStep_2_6(11, "330sec"),
						_360sec = new CommandInput_KeepAliveSendIntervalStep_2_6(12, "360sec"),
						_390sec = new CommandInput_KeepAliveSendIntervalStep_2_6(13, "390sec"),
						_420sec = new CommandInput_KeepAliveSendIntervalStep_2_6(14, "420sec"),
						_450sec = new CommandInput_KeepAliveSendIntervalStep_2_6(15, "450sec")
						 });
		
			/// <summary>
			/// Private, so the seventeen objects in the initializer, the unknown value included,
			/// are the only instances.
			/// </summary>
			private CommandInput_KeepAliveSendIntervalStep_2_6(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Wireless Microphone Operating Mode
		/// </summary>
		public sealed class CommandInput_RfOpModeStep_2_6:Step {
			/// <summary>
			/// Assigned by the Steps initializer, as are RF_off and RF_on.
			/// </summary>
			public static readonly CommandInput_RfOpModeStep_2_6 UnknownStepValue;
			/// <summary>
			/// Registered as "RF off" with a space, the same text the status type
			/// RfOperatingModeStep_2_6 uses for id 0, although the two classes are separate types.
			/// </summary>
			public static readonly CommandInput_RfOpModeStep_2_6 RF_off;
			public static readonly CommandInput_RfOpModeStep_2_6 RF_on;
			
			/// <summary>
			/// Only ids 0 and 1 are known in this version. The 2.8 and 5.2 versions of this command
			/// type register further modes at 2 and above.
			/// </summary>
			public static explicit operator CommandInput_RfOpModeStep_2_6(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CommandInput_RfOpModeStep_2_6(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// The label says RfOpMode without the CommandInput_ prefix, matching the shorter
			/// naming used for the keep-alive label.
			/// </summary>
			public static readonly Steps<CommandInput_RfOpModeStep_2_6> Steps = 
					new Steps<CommandInput_RfOpModeStep_2_6>(UnknownStepValue = new CommandInput_RfOpModeStep_2_6(-1, "UnknownStepValue - Wireless 2.6 - RfOpMode"), 
						new[] {
						RF_off = new CommandInput_RfOpModeStep_2_6(0, "RF off"),
						RF_on = new CommandInput_RfOpModeStep_2_6(1, "RF on")
						 });
		
			/// <summary>
			/// Only this class can construct it, so the command accepts just the two values built
			/// above.
			/// </summary>
			private CommandInput_RfOpModeStep_2_6(int id, String name) : base(id, name) { }
		}
		
		#endregion  
		#region "Version 2.7"
        
		/// <summary>⽆解析谐振回路质量
		/// </summary>
		public sealed class ResonanceCircuitQualityStep_2_7:Step {
			/// <summary>
			/// Null until the 2.7 registry is built; the 2.6 type of the same name keeps its own
			/// separate fields.
			/// </summary>
			public static readonly ResonanceCircuitQualityStep_2_7 UnknownStepValue;
			public static readonly ResonanceCircuitQualityStep_2_7 Infinity;
			public static readonly ResonanceCircuitQualityStep_2_7 _136kOhm;
			public static readonly ResonanceCircuitQualityStep_2_7 _68kOhm;
			public static readonly ResonanceCircuitQualityStep_2_7 _45kOhm;
			
			/// <summary>
			/// (ResonanceCircuitQualityStep_2_7)3 resolves to _45kOhm. The table is the same as in
			/// 2.6, but the result is a 2.7 type, which cannot be assigned to a 2.6 variable.
			/// </summary>
			public static explicit operator ResonanceCircuitQualityStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Same registered names as 2.6, so "infinity" selects Infinity here too, but only the
			/// 2.7 registry is searched.
			/// </summary>
			public static explicit operator ResonanceCircuitQualityStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Builds the 2.7 registry. Its unknown label names version 2.7, which tells it apart
			/// from the 2.6 label when printed.
			/// </summary>
			public static readonly Steps<ResonanceCircuitQualityStep_2_7> Steps = 
					new Steps<ResonanceCircuitQualityStep_2_7>(UnknownStepValue = new ResonanceCircuitQualityStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - ResonanceCircuitQuality"), 
						new[] {
						Infinity = new ResonanceCircuitQualityStep_2_7(0, "infinity"),
						_136kOhm = new ResonanceCircuitQualityStep_2_7(1, "136kOhm"),
						_68kOhm = new ResonanceCircuitQualityStep_2_7(2, "68kOhm"),
						_45kOhm = new ResonanceCircuitQualityStep_2_7(3, "45kOhm")
						 });
		
			/// <summary>
			/// Private, so only the objects above exist for this version.
			/// </summary>
			private ResonanceCircuitQualityStep_2_7(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF⾃检是否有正确的硬件
		/// </summary>
		public sealed class RfAvailableStep_2_7:Step {
			/// <summary>
			/// Assigned with NoAdditionalHW and RFAvailable in the initializer below.
			/// </summary>
			public static readonly RfAvailableStep_2_7 UnknownStepValue;
			public static readonly RfAvailableStep_2_7 NoAdditionalHW;
			public static readonly RfAvailableStep_2_7 RFAvailable;
			
			/// <summary>
			/// As in 2.6, 0 maps to NoAdditionalHW and 1 to RFAvailable; the result is typed to
			/// version 2.7.
			/// </summary>
			public static explicit operator RfAvailableStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfAvailableStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same two entries and ids as in 2.6; only the version tag in the unknown label
			/// differs.
			/// </summary>
			public static readonly Steps<RfAvailableStep_2_7> Steps = 
					new Steps<RfAvailableStep_2_7>(UnknownStepValue = new RfAvailableStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - RfAvailable"), 
						new[] {
						NoAdditionalHW = new RfAvailableStep_2_7(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableStep_2_7(1, "RFAvailable")
						 });
		
			private RfAvailableStep_2_7(int id, String name) : base(id, name) { }
		}
		
		/// <summary>射频设备启动状态
		/// </summary>
		public sealed class RfBootStateStep_2_7:Step {
			/// <summary>
			/// Null until the Steps initializer runs; reading it from outside triggers that first.
			/// </summary>
			public static readonly RfBootStateStep_2_7 UnknownStepValue;
			public static readonly RfBootStateStep_2_7 Init;
			public static readonly RfBootStateStep_2_7 Headercheck;
			public static readonly RfBootStateStep_2_7 Uploading;
			public static readonly RfBootStateStep_2_7 Ready;
			public static readonly RfBootStateStep_2_7 ImageCorrupt;
			public static readonly RfBootStateStep_2_7 Reserved1;
			public static readonly RfBootStateStep_2_7 BootFailed;
			public static readonly RfBootStateStep_2_7 ErrorInConfig;
			
			/// <summary>
			/// Ids 0 to 7 as in 2.6. For example, a raw 4 casts to ImageCorrupt.
			/// </summary>
			public static explicit operator RfBootStateStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfBootStateStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Eight explicit ids with no gaps. A new state needs a free id, 8 or above.
			/// </summary>
			public static readonly Steps<RfBootStateStep_2_7> Steps = 
					new Steps<RfBootStateStep_2_7>(UnknownStepValue = new RfBootStateStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - RfBootState"), 
						new[] {
						Init = new RfBootStateStep_2_7(0, "Init"),
						Headercheck = new RfBootStateStep_2_7(1, "Headercheck"),
						Uploading = new RfBootStateStep_2_7(2, "Uploading"),
						Ready = new RfBootStateStep_2_7(3, "Ready"),
						ImageCorrupt = new RfBootStateStep_2_7(4, "ImageCorrupt"),
						Reserved1 = new RfBootStateStep_2_7(5, "Reserved1"),
						BootFailed = new RfBootStateStep_2_7(6, "BootFailed"),
						ErrorInConfig = new RfBootStateStep_2_7(7, "ErrorInConfig")
						 });
		
			/// <summary>
			/// Only the initializer above constructs instances.
			/// </summary>
			private RfBootStateStep_2_7(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF的Operating Mode
		/// </summary>
		public sealed class RfOperatingModeStep_2_7:Step {
			/// <summary>
			/// Assigned along with the five modes when the registry is built.
			/// </summary>
			public static readonly RfOperatingModeStep_2_7 UnknownStepValue;
			public static readonly RfOperatingModeStep_2_7 RF_off;
			public static readonly RfOperatingModeStep_2_7 RF_on;
			public static readonly RfOperatingModeStep_2_7 Low_power;
			public static readonly RfOperatingModeStep_2_7 Standby;
			public static readonly RfOperatingModeStep_2_7 Disabled;
			
			/// <summary>
			/// A raw 3 casts to Standby, registered as "standby"; ids 0 to 4 are known.
			/// </summary>
			public static explicit operator RfOperatingModeStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfOperatingModeStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// The name strings match 2.6 exactly, so name-based lookups behave the same in both
			/// versions.
			/// </summary>
			public static readonly Steps<RfOperatingModeStep_2_7> Steps = 
					new Steps<RfOperatingModeStep_2_7>(UnknownStepValue = new RfOperatingModeStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - RfOperatingMode"), 
						new[] {
						RF_off = new RfOperatingModeStep_2_7(0, "RF off"),
						RF_on = new RfOperatingModeStep_2_7(1, "RF on"),
						Low_power = new RfOperatingModeStep_2_7(2, "low power"),
						Standby = new RfOperatingModeStep_2_7(3, "standby"),
						Disabled = new RfOperatingModeStep_2_7(4, "disabled")
						 });
		
			/// <summary>
			/// Private, keeping the five modes and the unknown value as the only instances.
			/// </summary>
			private RfOperatingModeStep_2_7(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF生产测试状态
		/// </summary>
		public sealed class RfProductionTestStatusStep_2_7:Step {
			/// <summary>
			/// Null before the Steps initializer; assigned as part of building it.
			/// </summary>
			public static readonly RfProductionTestStatusStep_2_7 UnknownStepValue;
			public static readonly RfProductionTestStatusStep_2_7 Idle;
			public static readonly RfProductionTestStatusStep_2_7 Busy;
			public static readonly RfProductionTestStatusStep_2_7 Error;
			public static readonly RfProductionTestStatusStep_2_7 Success;
			public static readonly RfProductionTestStatusStep_2_7 Reserved;
			
			/// <summary>
			/// A raw 2 casts to Error and 4 to Reserved; all ids from 0 to 4 are registered.
			/// </summary>
			public static explicit operator RfProductionTestStatusStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfProductionTestStatusStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same table as in 2.6; only the version tag in the label changes.
			/// </summary>
			public static readonly Steps<RfProductionTestStatusStep_2_7> Steps = 
					new Steps<RfProductionTestStatusStep_2_7>(UnknownStepValue = new RfProductionTestStatusStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - RfProductionTestStatus"), 
						new[] {
						Idle = new RfProductionTestStatusStep_2_7(0, "idle"),
						Busy = new RfProductionTestStatusStep_2_7(1, "busy"),
						Error = new RfProductionTestStatusStep_2_7(2, "error"),
						Success = new RfProductionTestStatusStep_2_7(3, "success"),
						Reserved = new RfProductionTestStatusStep_2_7(4, "reserved")
						 });
		
			/// <summary>
			/// Only this class constructs these objects.
			/// </summary>
			private RfProductionTestStatusStep_2_7(int id, String name) : base(id, name) { }
		}
		
		/// <summary>An underlying user value shall rely on 320 values.
		/// </summary>
		public sealed class SyncPulseTresholdStep_2_7:Step {
			/// <summary>
			/// Assigned by the Steps initializer below, like every step field of this class.
			/// </summary>
			public static readonly SyncPulseTresholdStep_2_7 UnknownStepValue;
			public static readonly SyncPulseTresholdStep_2_7 _320values;
			public static readonly SyncPulseTresholdStep_2_7 _240values;
			public static readonly SyncPulseTresholdStep_2_7 _160values;
			public static readonly SyncPulseTresholdStep_2_7 _120values;
			
			/// <summary>
			/// As in 2.6, id 1 gives _240values and id 3 gives _120values.
			/// </summary>
			public static explicit operator SyncPulseTresholdStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator SyncPulseTresholdStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same descending counts as in 2.6, with ids 0 to 3.
			/// </summary>
			public static readonly Steps<SyncPulseTresholdStep_2_7> Steps = 
					new Steps<SyncPulseTresholdStep_2_7>(UnknownStepValue = new SyncPulseTresholdStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - SyncPulseTreshold"), 
						new[] {
						_320values = new SyncPulseTresholdStep_2_7(0, "320values"),
						_240values = new SyncPulseTresholdStep_2_7(1, "240values"),
						_160values = new SyncPulseTresholdStep_2_7(2, "160values"),
						_120values = new SyncPulseTresholdStep_2_7(3, "120values")
						 });
		
			/// <summary>
			/// Private, so the threshold set is fixed at four known values.
			/// </summary>
			private SyncPulseTresholdStep_2_7(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Wireless Microphone Synchronisation State
		/// </summary>
		public sealed class WirelessMiSyncStateStep_2_7:Step {
			/// <summary>
			/// Null until the registry initializer assigns it.
			/// </summary>
			public static readonly WirelessMiSyncStateStep_2_7 UnknownStepValue;
			public static readonly WirelessMiSyncStateStep_2_7 Not_synchronized;
			public static readonly WirelessMiSyncStateStep_2_7 Synchronized;
			
			/// <summary>
			/// 1 casts to Synchronized and 0 to Not_synchronized; the result is the 2.7 type.
			/// </summary>
			public static explicit operator WirelessMiSyncStateStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WirelessMiSyncStateStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same two entries and names as in 2.6.
			/// </summary>
			public static readonly Steps<WirelessMiSyncStateStep_2_7> Steps = 
					new Steps<WirelessMiSyncStateStep_2_7>(UnknownStepValue = new WirelessMiSyncStateStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - WirelessMiSyncState"), 
						new[] {
						Not_synchronized = new WirelessMiSyncStateStep_2_7(0, "not synchronized"),
						Synchronized = new WirelessMiSyncStateStep_2_7(1, "synchronized")
						 });
		
			/// <summary>
			/// Only the initializer creates instances.
			/// </summary>
			private WirelessMiSyncStateStep_2_7(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Status of the trim operation after it is done successfully or unsuccessfully.
		/// </summary>
		public sealed class WirelessMiTrimSuccessStep_2_7:Step {
			/// <summary>
			/// Assigned when the Steps field is initialised.
			/// </summary>
			public static readonly WirelessMiTrimSuccessStep_2_7 UnknownStepValue;
			public static readonly WirelessMiTrimSuccessStep_2_7 Unsuccessful;
			public static readonly WirelessMiTrimSuccessStep_2_7 Successful;
			
			/// <summary>
			/// 0 maps to Unsuccessful and 1 to Successful, as in 2.6.
			/// </summary>
			public static explicit operator WirelessMiTrimSuccessStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WirelessMiTrimSuccessStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same table as in 2.6; the label carries version 2.7.
			/// </summary>
			public static readonly Steps<WirelessMiTrimSuccessStep_2_7> Steps = 
					new Steps<WirelessMiTrimSuccessStep_2_7>(UnknownStepValue = new WirelessMiTrimSuccessStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - WirelessMiTrimSuccess"), 
						new[] {
						Unsuccessful = new WirelessMiTrimSuccessStep_2_7(0, "Unsuccessful"),
						Successful = new WirelessMiTrimSuccessStep_2_7(1, "Successful")
						 });
		
			/// <summary>
			/// Private, so only these three objects exist.
			/// </summary>
			private WirelessMiTrimSuccessStep_2_7(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Audio transmission coding method
		/// </summary>
		public sealed class WlsAudioTransmissionSchemeStep_2_7:Step {
			/// <summary>
			/// Assigned in the Steps initializer; this is the last version that declares this step
			/// type.
			/// </summary>
			public static readonly WlsAudioTransmissionSchemeStep_2_7 UnknownStepValue;
			public static readonly WlsAudioTransmissionSchemeStep_2_7 Differential;
			public static readonly WlsAudioTransmissionSchemeStep_2_7 Absolute;
			
			/// <summary>
			/// 0 casts to Differential and 1 to Absolute.
			/// </summary>
			public static explicit operator WlsAudioTransmissionSchemeStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WlsAudioTransmissionSchemeStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same lowercase names as in 2.6.
			/// </summary>
			public static readonly Steps<WlsAudioTransmissionSchemeStep_2_7> Steps = 
					new Steps<WlsAudioTransmissionSchemeStep_2_7>(UnknownStepValue = new WlsAudioTransmissionSchemeStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - WlsAudioTransmissionScheme"), 
						new[] {
						Differential = new WlsAudioTransmissionSchemeStep_2_7(0, "differential"),
						Absolute = new WlsAudioTransmissionSchemeStep_2_7(1, "absolute")
						 });
		
			/// <summary>
			/// Only this class can build instances.
			/// </summary>
			private WlsAudioTransmissionSchemeStep_2_7(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Value for WLS handshake as "Off" or "Master" or "Slave"
		/// </summary>
		public sealed class WlsMasterSlaveConfigOverrideStep_2_7:Step {
			/// <summary>
			/// This step type appears from the 2.7 region onward; the 2.6 region has no
			/// WlsMasterSlaveConfigOverride class.
			/// </summary>
			public static readonly WlsMasterSlaveConfigOverrideStep_2_7 UnknownStepValue;
			public static readonly WlsMasterSlaveConfigOverrideStep_2_7 Off;
			/// <summary>
			/// Id 1. Slave comes before Master in id order, although the summary above lists Master
			/// first.
			/// </summary>
			public static readonly WlsMasterSlaveConfigOverrideStep_2_7 Slave;
			public static readonly WlsMasterSlaveConfigOverrideStep_2_7 Master;
			
			/// <summary>
			/// Off is 0, Slave 1 and Master 2, so (WlsMasterSlaveConfigOverrideStep_2_7)2 yields
			/// Master. Ints from 3 upward have no entry.
			/// </summary>
			public static explicit operator WlsMasterSlaveConfigOverrideStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The registered names match the field identifiers exactly ("Off", "Slave", "Master"),
			/// so the same text works both as identifier and as lookup string.
			/// </summary>
			public static explicit operator WlsMasterSlaveConfigOverrideStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Three known values with explicit ids 0 to 2. The array order follows the ids, not
			/// the order in the summary.
			/// </summary>
			public static readonly Steps<WlsMasterSlaveConfigOverrideStep_2_7> Steps = 
					new Steps<WlsMasterSlaveConfigOverrideStep_2_7>(UnknownStepValue = new WlsMasterSlaveConfigOverrideStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - WlsMasterSlaveConfigOverride"), 
						new[] {
						Off = new WlsMasterSlaveConfigOverrideStep_2_7(0, "Off"),
						Slave = new WlsMasterSlaveConfigOverrideStep_2_7(1, "Slave"),
						Master = new WlsMasterSlaveConfigOverrideStep_2_7(2, "Master")
						 });
		
			/// <summary>
			/// Private, so these four objects are all values of the type.
			/// </summary>
			private WlsMasterSlaveConfigOverrideStep_2_7(int id, String name) : base(id, name) { }
		}
		
		/// <summary>How WLS test tone is played.
		/// </summary>
		public sealed class WlsTestModeStep_2_7:Step {
			/// <summary>
			/// Null until the Steps initializer below assigns it.
			/// </summary>
			public static readonly WlsTestModeStep_2_7 UnknownStepValue;
			public static readonly WlsTestModeStep_2_7 Off;
			/// <summary>
			/// Id 1, registered as "20ms", the same as in 2.6. The 5.x versions use id 1 for "audio
			/// low" instead.
			/// </summary>
			public static readonly WlsTestModeStep_2_7 _20ms;
			public static readonly WlsTestModeStep_2_7 _5ms;
			
			/// <summary>
			/// 0 casts to Off, 1 to _20ms and 2 to _5ms.
			/// </summary>
			public static explicit operator WlsTestModeStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WlsTestModeStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same three entries as in 2.6.
			/// </summary>
			public static readonly Steps<WlsTestModeStep_2_7> Steps = 
					new Steps<WlsTestModeStep_2_7>(UnknownStepValue = new WlsTestModeStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - WlsTestMode"), 
						new[] {
						Off = new WlsTestModeStep_2_7(0, "Off"),
						_20ms = new WlsTestModeStep_2_7(1, "20ms"),
						_5ms = new WlsTestModeStep_2_7(2, "5ms")
						 });
		
			/// <summary>
			/// Only the initializer above constructs instances.
			/// </summary>
			private WlsTestModeStep_2_7(int id, String name) : base(id, name) { }
		}
		
		/// <summary>
		/// Keep-alive intervals for 2.7, with the same table as in 2.6: id 0 is off and id n names
		/// n × 30 seconds, so id 12 is "360sec".
		/// </summary>
		public sealed class CommandInput_KeepAliveSendIntervalStep_2_7:Step {
			/// <summary>
			/// Assigned with the sixteen interval steps when Steps is initialised.
			/// </summary>
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 UnknownStepValue;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 KeepAliveOff;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _30sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _60sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _90sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _120sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _150sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _180sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _210sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _240sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _270sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _300sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _330sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _360sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _390sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _420sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_7 _450sec;
			
			/// <summary>
			/// (CommandInput_KeepAliveSendIntervalStep_2_7)9 resolves to _270sec, since 9 × 30 =
			/// 270.
			/// </summary>
			public static explicit operator CommandInput_KeepAliveSendIntervalStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CommandInput_KeepAliveSendIntervalStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Sixteen known entries, ids 0 to 15. The label uses the short name
			/// KeepAliveSendInterval.
			/// </summary>
			public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_2_7> Steps = 
					new Steps<CommandInput_KeepAliveSendIntervalStep_2_7>(UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - KeepAliveSendInterval"), 
						new[] {
						KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_2_7(0, "KeepAliveOff"),
						_30sec = new CommandInput_KeepAliveSendIntervalStep_2_7(1, "30sec"),
						_60sec = new CommandInput_KeepAliveSendIntervalStep_2_7(2, "60sec"),
						_90sec = new CommandInput_KeepAliveSendIntervalStep_2_7(3, "90sec"),
						_120sec = new CommandInput_KeepAliveSendIntervalStep_2_7(4, "120sec"),
						_150sec = new CommandInput_KeepAliveSendIntervalStep_2_7(5, "150sec"),
						_180sec = new CommandInput_KeepAliveSendIntervalStep_2_7(6, "180sec"),
						_210sec = new CommandInput_KeepAliveSendIntervalStep_2_7(7, "210sec"),
						_240sec = new CommandInput_KeepAliveSendIntervalStep_2_7(8, "240sec"),
						_270sec = new CommandInput_KeepAliveSendIntervalStep_2_7(9, "270sec"),
						_300sec = new CommandInput_KeepAliveSendIntervalStep_2_7(10, "300sec"),
						_330sec = new CommandInput_KeepAliveSendIntervalStep_2_7(11, "330sec"),
						_360sec = new CommandInput_KeepAliveSendIntervalStep_2_7(12, "360sec"),
						_390sec = new CommandInput_KeepAliveSendIntervalStep_2_7(13, "390sec"),
						_420sec = new CommandInput_KeepAliveSendIntervalStep_2_7(14, "420sec"),
						_450sec = new CommandInput_KeepAliveSendIntervalStep_2_7(15, "450sec")
						 });
		
			/// <summary>
			/// Private, so the interval set cannot grow at run time.
			/// </summary>
			private CommandInput_KeepAliveSendIntervalStep_2_7(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Wireless Microphone Operating Mode
		/// </summary>
		public sealed class CommandInput_RfOpModeStep_2_7:Step {
			/// <summary>
			/// Null until the registry initializer assigns it.
			/// </summary>
			public static readonly CommandInput_RfOpModeStep_2_7 UnknownStepValue;
			public static readonly CommandInput_RfOpModeStep_2_7 RF_off;
			public static readonly CommandInput_RfOpModeStep_2_7 RF_on;
			
			/// <summary>
			/// Only 0 (RF off) and 1 (RF on) are known in 2.7; the extra modes appear in the 2.8
			/// type.
			/// </summary>
			public static explicit operator CommandInput_RfOpModeStep_2_7(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CommandInput_RfOpModeStep_2_7(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Two entries, as in 2.6.
			/// </summary>
			public static readonly Steps<CommandInput_RfOpModeStep_2_7> Steps = 
					new Steps<CommandInput_RfOpModeStep_2_7>(UnknownStepValue = new CommandInput_RfOpModeStep_2_7(-1, "UnknownStepValue - Wireless 2.7 - RfOpMode"), 
						new[] {
						RF_off = new CommandInput_RfOpModeStep_2_7(0, "RF off"),
						RF_on = new CommandInput_RfOpModeStep_2_7(1, "RF on")
						 });
		
			/// <summary>
			/// Only this class creates instances.
			/// </summary>
			private CommandInput_RfOpModeStep_2_7(int id, String name) : base(id, name) { }
		}
		
		#endregion  
		#region "Version 2.8"
        
		/// <summary>⽆解析谐振回路质量
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class ResonanceCircuitQualityStep_2_8:Step {
			/// <summary>
			/// The type carries ObsoleteAttribute without the error flag, so code that uses it
			/// compiles with a warning showing the message above. In this file only the 2.8 classes
			/// carry it.
			/// </summary>
			public static readonly ResonanceCircuitQualityStep_2_8 UnknownStepValue;
			public static readonly ResonanceCircuitQualityStep_2_8 Infinity;
			public static readonly ResonanceCircuitQualityStep_2_8 _136kOhm;
			public static readonly ResonanceCircuitQualityStep_2_8 _68kOhm;
			public static readonly ResonanceCircuitQualityStep_2_8 _45kOhm;
			
			/// <summary>
			/// Same table as in 2.6 and 2.7: a raw 1 casts to _136kOhm. Using this cast from other
			/// code also raises the obsolete warning, because it names the type.
			/// </summary>
			public static explicit operator ResonanceCircuitQualityStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator ResonanceCircuitQualityStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same entries as in the other versions; the label names version 2.8.
			/// </summary>
			public static readonly Steps<ResonanceCircuitQualityStep_2_8> Steps = 
					new Steps<ResonanceCircuitQualityStep_2_8>(UnknownStepValue = new ResonanceCircuitQualityStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - ResonanceCircuitQuality"), 
						new[] {
						Infinity = new ResonanceCircuitQualityStep_2_8(0, "infinity"),
						_136kOhm = new ResonanceCircuitQualityStep_2_8(1, "136kOhm"),
						_68kOhm = new ResonanceCircuitQualityStep_2_8(2, "68kOhm"),
						_45kOhm = new ResonanceCircuitQualityStep_2_8(3, "45kOhm")
						 });
		
			/// <summary>
			/// Private, so these five objects are the only instances.
			/// </summary>
			private ResonanceCircuitQualityStep_2_8(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF⾃检是否有正确的硬件
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RfAvailableStep_2_8:Step {
			/// <summary>
			/// Assigned by the Steps initializer. Code that reads it raises the obsolete warning of
			/// the class.
			/// </summary>
			public static readonly RfAvailableStep_2_8 UnknownStepValue;
			public static readonly RfAvailableStep_2_8 NoAdditionalHW;
			public static readonly RfAvailableStep_2_8 RFAvailable;
			
			/// <summary>
			/// 0 maps to NoAdditionalHW and 1 to RFAvailable.
			/// </summary>
			public static explicit operator RfAvailableStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfAvailableStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same two entries as in every other version in this file.
			/// </summary>
			public static readonly Steps<RfAvailableStep_2_8> Steps = 
					new Steps<RfAvailableStep_2_8>(UnknownStepValue = new RfAvailableStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - RfAvailable"), 
						new[] {
						NoAdditionalHW = new RfAvailableStep_2_8(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableStep_2_8(1, "RFAvailable")
						 });
		
			/// <summary>
			/// Only the initializer above constructs instances.
			/// </summary>
			private RfAvailableStep_2_8(int id, String name) : base(id, name) { }
		}
		
		/// <summary>射频设备启动状态
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RfBootStateStep_2_8:Step {
			/// <summary>
			/// Null until the registry initializer runs.
			/// </summary>
			public static readonly RfBootStateStep_2_8 UnknownStepValue;
			public static readonly RfBootStateStep_2_8 Init;
			public static readonly RfBootStateStep_2_8 Headercheck;
			public static readonly RfBootStateStep_2_8 Uploading;
			public static readonly RfBootStateStep_2_8 Ready;
			public static readonly RfBootStateStep_2_8 ImageCorrupt;
			public static readonly RfBootStateStep_2_8 Reserved1;
			public static readonly RfBootStateStep_2_8 BootFailed;
			public static readonly RfBootStateStep_2_8 ErrorInConfig;
			
			/// <summary>
			/// A raw 0 casts to Init and 1 to Headercheck; ids 0 to 7 are known.
			/// </summary>
			public static explicit operator RfBootStateStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfBootStateStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Eight explicit ids, as in the earlier versions.
			/// </summary>
			public static readonly Steps<RfBootStateStep_2_8> Steps = 
					new Steps<RfBootStateStep_2_8>(UnknownStepValue = new RfBootStateStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - RfBootState"), 
						new[] {
						Init = new RfBootStateStep_2_8(0, "Init"),
						Headercheck = new RfBootStateStep_2_8(1, "Headercheck"),
						Uploading = new RfBootStateStep_2_8(2, "Uploading"),
						Ready = new RfBootStateStep_2_8(3, "Ready"),
						ImageCorrupt = new RfBootStateStep_2_8(4, "ImageCorrupt"),
						Reserved1 = new RfBootStateStep_2_8(5, "Reserved1"),
						BootFailed = new RfBootStateStep_2_8(6, "BootFailed"),
						ErrorInConfig = new RfBootStateStep_2_8(7, "ErrorInConfig")
						 });
		
			/// <summary>
			/// Private, so the boot states are fixed at these eight plus the unknown value.
			/// </summary>
			private RfBootStateStep_2_8(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF的Operating Mode
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RfOperatingModeStep_2_8:Step {
			/// <summary>
			/// Assigned along with the five modes.
			/// </summary>
			public static readonly RfOperatingModeStep_2_8 UnknownStepValue;
			public static readonly RfOperatingModeStep_2_8 RF_off;
			public static readonly RfOperatingModeStep_2_8 RF_on;
			/// <summary>
			/// Id 2, registered as "low power". The 2.8 command type CommandInput_RfOpModeStep_2_8
			/// uses "Low Power" with a capital P for its id 2, so the two strings differ in case.
			/// </summary>
			public static readonly RfOperatingModeStep_2_8 Low_power;
			public static readonly RfOperatingModeStep_2_8 Standby;
			public static readonly RfOperatingModeStep_2_8 Disabled;
			
			/// <summary>
			/// A raw 4 casts to Disabled; ids 0 to 4 are known.
			/// </summary>
			public static explicit operator RfOperatingModeStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfOperatingModeStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same table as in 2.6 and 2.7.
			/// </summary>
			public static readonly Steps<RfOperatingModeStep_2_8> Steps = 
					new Steps<RfOperatingModeStep_2_8>(UnknownStepValue = new RfOperatingModeStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - RfOperatingMode"), 
						new[] {
						RF_off = new RfOperatingModeStep_2_8(0, "RF off"),
						RF_on = new RfOperatingModeStep_2_8(1, "RF on"),
						Low_power = new RfOperatingModeStep_2_8(2, "low power"),
						Standby = new RfOperatingModeStep_2_8(3, "standby"),
						Disabled = new RfOperatingModeStep_2_8(4, "disabled")
						 });
		
			/// <summary>
			/// Only this class constructs instances.
			/// </summary>
			private RfOperatingModeStep_2_8(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF生产测试状态
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RfProductionTestStatusStep_2_8:Step {
			/// <summary>
			/// Null until the Steps initializer assigns it.
			/// </summary>
			public static readonly RfProductionTestStatusStep_2_8 UnknownStepValue;
			public static readonly RfProductionTestStatusStep_2_8 Idle;
			public static readonly RfProductionTestStatusStep_2_8 Busy;
			public static readonly RfProductionTestStatusStep_2_8 Error;
			public static readonly RfProductionTestStatusStep_2_8 Success;
			public static readonly RfProductionTestStatusStep_2_8 Reserved;
			
			/// <summary>
			/// A raw 0 casts to Idle and 3 to Success.
			/// </summary>
			public static explicit operator RfProductionTestStatusStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfProductionTestStatusStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same five entries as in the other versions.
			/// </summary>
			public static readonly Steps<RfProductionTestStatusStep_2_8> Steps = 
					new Steps<RfProductionTestStatusStep_2_8>(UnknownStepValue = new RfProductionTestStatusStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - RfProductionTestStatus"), 
						new[] {
						Idle = new RfProductionTestStatusStep_2_8(0, "idle"),
						Busy = new RfProductionTestStatusStep_2_8(1, "busy"),
						Error = new RfProductionTestStatusStep_2_8(2, "error"),
						Success = new RfProductionTestStatusStep_2_8(3, "success"),
						Reserved = new RfProductionTestStatusStep_2_8(4, "reserved")
						 });
		
			/// <summary>
			/// Private, so only these six objects exist.
			/// </summary>
			private RfProductionTestStatusStep_2_8(int id, String name) : base(id, name) { }
		}
		
		/// <summary>An underlying user value shall rely on 320 values.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SyncPulseTresholdStep_2_8:Step {
			/// <summary>
			/// Assigned when the Steps field is initialised.
			/// </summary>
			public static readonly SyncPulseTresholdStep_2_8 UnknownStepValue;
			public static readonly SyncPulseTresholdStep_2_8 _320values;
			public static readonly SyncPulseTresholdStep_2_8 _240values;
			public static readonly SyncPulseTresholdStep_2_8 _160values;
			public static readonly SyncPulseTresholdStep_2_8 _120values;
			
			/// <summary>
			/// Id 2 yields _160values; ids 0 to 3 are known.
			/// </summary>
			public static explicit operator SyncPulseTresholdStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator SyncPulseTresholdStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same descending thresholds as in the other versions.
			/// </summary>
			public static readonly Steps<SyncPulseTresholdStep_2_8> Steps = 
					new Steps<SyncPulseTresholdStep_2_8>(UnknownStepValue = new SyncPulseTresholdStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - SyncPulseTreshold"), 
						new[] {
						_320values = new SyncPulseTresholdStep_2_8(0, "320values"),
						_240values = new SyncPulseTresholdStep_2_8(1, "240values"),
						_160values = new SyncPulseTresholdStep_2_8(2, "160values"),
						_120values = new SyncPulseTresholdStep_2_8(3, "120values")
						 });
		
			/// <summary>
			/// Only the initializer above creates instances.
			/// </summary>
			private SyncPulseTresholdStep_2_8(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Wireless Microphone Synchronisation State
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class WirelessMiSyncStateStep_2_8:Step {
			/// <summary>
			/// Null until the registry initializer runs.
			/// </summary>
			public static readonly WirelessMiSyncStateStep_2_8 UnknownStepValue;
			public static readonly WirelessMiSyncStateStep_2_8 Not_synchronized;
			public static readonly WirelessMiSyncStateStep_2_8 Synchronized;
			
			/// <summary>
			/// 0 maps to Not_synchronized and 1 to Synchronized.
			/// </summary>
			public static explicit operator WirelessMiSyncStateStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WirelessMiSyncStateStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same two entries as in 2.6 and 2.7.
			/// </summary>
			public static readonly Steps<WirelessMiSyncStateStep_2_8> Steps = 
					new Steps<WirelessMiSyncStateStep_2_8>(UnknownStepValue = new WirelessMiSyncStateStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - WirelessMiSyncState"), 
						new[] {
						Not_synchronized = new WirelessMiSyncStateStep_2_8(0, "not synchronized"),
						Synchronized = new WirelessMiSyncStateStep_2_8(1, "synchronized")
						 });
		
			/// <summary>
			/// Private constructor; the set of states is fixed.
			/// </summary>
			private WirelessMiSyncStateStep_2_8(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Status of the trim operation after it is done successfully or unsuccessfully.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class WirelessMiTrimSuccessStep_2_8:Step {
			/// <summary>
			/// Assigned by the Steps initializer below.
			/// </summary>
			public static readonly WirelessMiTrimSuccessStep_2_8 UnknownStepValue;
			public static readonly WirelessMiTrimSuccessStep_2_8 Unsuccessful;
			public static readonly WirelessMiTrimSuccessStep_2_8 Successful;
			
			/// <summary>
			/// 0 casts to Unsuccessful and 1 to Successful.
			/// </summary>
			public static explicit operator WirelessMiTrimSuccessStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WirelessMiTrimSuccessStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same two outcomes as in the other versions.
			/// </summary>
			public static readonly Steps<WirelessMiTrimSuccessStep_2_8> Steps = 
					new Steps<WirelessMiTrimSuccessStep_2_8>(UnknownStepValue = new WirelessMiTrimSuccessStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - WirelessMiTrimSuccess"), 
						new[] {
						Unsuccessful = new WirelessMiTrimSuccessStep_2_8(0, "Unsuccessful"),
						Successful = new WirelessMiTrimSuccessStep_2_8(1, "Successful")
						 });
		
			/// <summary>
			/// Only this class constructs instances.
			/// </summary>
			private WirelessMiTrimSuccessStep_2_8(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Audio transmission coding method
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class WlsAudioTransmissionSchemeStep_2_8:Step {
			/// <summary>
			/// Assigned when Steps is built. The 5.x regions after this one declare no audio
			/// transmission scheme type.
			/// </summary>
			public static readonly WlsAudioTransmissionSchemeStep_2_8 UnknownStepValue;
			public static readonly WlsAudioTransmissionSchemeStep_2_8 Differential;
			public static readonly WlsAudioTransmissionSchemeStep_2_8 Absolute;
			
			/// <summary>
			/// 0 casts to Differential and 1 to Absolute.
			/// </summary>
			public static explicit operator WlsAudioTransmissionSchemeStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WlsAudioTransmissionSchemeStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same lowercase names as in 2.6 and 2.7.
			/// </summary>
			public static readonly Steps<WlsAudioTransmissionSchemeStep_2_8> Steps = 
					new Steps<WlsAudioTransmissionSchemeStep_2_8>(UnknownStepValue = new WlsAudioTransmissionSchemeStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - WlsAudioTransmissionScheme"), 
						new[] {
						Differential = new WlsAudioTransmissionSchemeStep_2_8(0, "differential"),
						Absolute = new WlsAudioTransmissionSchemeStep_2_8(1, "absolute")
						 });
		
			/// <summary>
			/// Private, so these three objects are all values of the type.
			/// </summary>
			private WlsAudioTransmissionSchemeStep_2_8(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Value for WLS handshake as "Off" or "Master" or "Slave"
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class WlsMasterSlaveConfigOverrideStep_2_8:Step {
			/// <summary>
			/// Null until the Steps initializer runs.
			/// </summary>
			public static readonly WlsMasterSlaveConfigOverrideStep_2_8 UnknownStepValue;
			public static readonly WlsMasterSlaveConfigOverrideStep_2_8 Off;
			public static readonly WlsMasterSlaveConfigOverrideStep_2_8 Slave;
			public static readonly WlsMasterSlaveConfigOverrideStep_2_8 Master;
			
			/// <summary>
			/// Off is 0, Slave 1 and Master 2, as in 2.7; a raw 2 gives Master.
			/// </summary>
			public static explicit operator WlsMasterSlaveConfigOverrideStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WlsMasterSlaveConfigOverrideStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Three explicit ids with Slave before Master, as in the other versions.
			/// </summary>
			public static readonly Steps<WlsMasterSlaveConfigOverrideStep_2_8> Steps = 
					new Steps<WlsMasterSlaveConfigOverrideStep_2_8>(UnknownStepValue = new WlsMasterSlaveConfigOverrideStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - WlsMasterSlaveConfigOverride"), 
						new[] {
						Off = new WlsMasterSlaveConfigOverrideStep_2_8(0, "Off"),
						Slave = new WlsMasterSlaveConfigOverrideStep_2_8(1, "Slave"),
						Master = new WlsMasterSlaveConfigOverrideStep_2_8(2, "Master")
						 });
		
			/// <summary>
			/// Only this class creates instances.
			/// </summary>
			private WlsMasterSlaveConfigOverrideStep_2_8(int id, String name) : base(id, name) { }
		}
		
		/// <summary>How WLS test tone is played.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class WlsTestModeStep_2_8:Step {
			/// <summary>
			/// Assigned in the Steps initializer.
			/// </summary>
			public static readonly WlsTestModeStep_2_8 UnknownStepValue;
			public static readonly WlsTestModeStep_2_8 Off;
			public static readonly WlsTestModeStep_2_8 _20ms;
			public static readonly WlsTestModeStep_2_8 _5ms;
			
			/// <summary>
			/// 1 casts to _20ms and 2 to _5ms, as in the other 2.x versions.
			/// </summary>
			public static explicit operator WlsTestModeStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WlsTestModeStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same 2.x names ("Off", "20ms", "5ms").
			/// </summary>
			public static readonly Steps<WlsTestModeStep_2_8> Steps = 
					new Steps<WlsTestModeStep_2_8>(UnknownStepValue = new WlsTestModeStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - WlsTestMode"), 
						new[] {
						Off = new WlsTestModeStep_2_8(0, "Off"),
						_20ms = new WlsTestModeStep_2_8(1, "20ms"),
						_5ms = new WlsTestModeStep_2_8(2, "5ms")
						 });
		
			/// <summary>
			/// Private, so the mode set is fixed.
			/// </summary>
			private WlsTestModeStep_2_8(int id, String name) : base(id, name) { }
		}
		
		/// <summary>
		/// Keep-alive intervals for 2.8, with the same sixteen entries as in 2.6 and 2.7; id 5 is
		/// "150sec", since 5 × 30 = 150. Like every 2.8 class it is marked obsolete, so using it
		/// produces a compiler warning with this message.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class CommandInput_KeepAliveSendIntervalStep_2_8:Step {
			/// <summary>
			/// Null until the Steps initializer assigns it.
			/// </summary>
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 UnknownStepValue;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 KeepAliveOff;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _30sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _60sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _90sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _120sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _150sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _180sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _210sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _240sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _270sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _300sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _330sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _360sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _390sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _420sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _450sec;
			
			/// <summary>
			/// A raw 15 casts to _450sec, the largest interval; 16 and above have no entry.
			/// </summary>
			public static explicit operator CommandInput_KeepAliveSendIntervalStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CommandInput_KeepAliveSendIntervalStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Ids 0 to 15 in order, each named after id × 30 seconds except id 0.
			/// </summary>
			public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_2_8> Steps = 
					new Steps<CommandInput_KeepAliveSendIntervalStep_2_8>(UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - KeepAliveSendInterval"), 
						new[] {
						KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_2_8(0, "KeepAliveOff"),
						_30sec = new CommandInput_KeepAliveSendIntervalStep_2_8(1, "30sec"),
						_60sec = new CommandInput_KeepAliveSendIntervalStep_2_8(2, "60sec"),
						_90sec = new CommandInput_KeepAliveSendIntervalStep_2_8(3, "90sec"),
						_120sec = new CommandInput_KeepAliveSendIntervalStep_2_8(4, "120sec"),
						_150sec = new CommandInput_KeepAliveSendIntervalStep_2_8(5, "150sec"),
						_180sec = new CommandInput_KeepAliveSendIntervalStep_2_8(6, "180sec"),
						_210sec = new CommandInput_KeepAliveSendIntervalStep_2_8(7, "210sec"),
						_240sec = new CommandInput_KeepAliveSendIntervalStep_2_8(8, "240sec"),
						_270sec = new CommandInput_KeepAliveSendIntervalStep_2_8(9, "270sec"),
						_300sec = new CommandInput_KeepAliveSendIntervalStep_2_8(10, "300sec"),
						_330sec = new CommandInput_KeepAliveSendIntervalStep_2_8(11, "330sec"),
						_360sec = new CommandInput_KeepAliveSendIntervalStep_2_8(12, "360sec"),
						_390sec = new CommandInput_KeepAliveSendIntervalStep_2_8(13, "390sec"),
						_420sec = new CommandInput_KeepAliveSendIntervalStep_2_8(14, "420sec"),
						_450sec = new CommandInput_KeepAliveSendIntervalStep_2_8(15, "450sec")
						 });
		
			/// <summary>
			/// Only this class constructs instances.
			/// </summary>
			private CommandInput_KeepAliveSendIntervalStep_2_8(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Wireless Microphone Operating Mode
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class CommandInput_RfOpModeStep_2_8:Step {
			/// <summary>
			/// Assigned along with the five command modes below.
			/// </summary>
			public static readonly CommandInput_RfOpModeStep_2_8 UnknownStepValue;
			public static readonly CommandInput_RfOpModeStep_2_8 RF_off;
			public static readonly CommandInput_RfOpModeStep_2_8 RF_on;
			/// <summary>
			/// Id 2, registered as "Low Power". This mode and the two after it exist for the
			/// command type only in 2.8 and, without Invalid, in 5.2.
			/// </summary>
			public static readonly CommandInput_RfOpModeStep_2_8 Low_Power;
			public static readonly CommandInput_RfOpModeStep_2_8 Stand_by;
			/// <summary>
			/// Id 4, registered as "Invalid". Among the command types in this file only 2.8 has an
			/// entry for 4, so a raw 4 cast to the 5.2 type finds no entry.
			/// </summary>
			public static readonly CommandInput_RfOpModeStep_2_8 Invalid;
			
			/// <summary>
			/// Five known ids: 0 RF off, 1 RF on, 2 Low Power, 3 Stand by, 4 Invalid.
			/// (CommandInput_RfOpModeStep_2_8)3 resolves to Stand_by.
			/// </summary>
			public static explicit operator CommandInput_RfOpModeStep_2_8(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CommandInput_RfOpModeStep_2_8(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// This is the widest command table in the file. The names "Low Power" and "Stand by"
			/// differ from the status type's "low power" and "standby", so a name string taken from
			/// one type will not match the other.
			/// </summary>
			public static readonly Steps<CommandInput_RfOpModeStep_2_8> Steps = 
					new Steps<CommandInput_RfOpModeStep_2_8>(UnknownStepValue = new CommandInput_RfOpModeStep_2_8(-1, "UnknownStepValue - Wireless 2.8 - RfOpMode"), 
						new[] {
						RF_off = new CommandInput_RfOpModeStep_2_8(0, "RF off"),
						RF_on = new CommandInput_RfOpModeStep_2_8(1, "RF on"),
						Low_Power = new CommandInput_RfOpModeStep_2_8(2, "Low Power"),
						Stand_by = new CommandInput_RfOpModeStep_2_8(3, "Stand by"),
						Invalid = new CommandInput_RfOpModeStep_2_8(4, "Invalid")
						 });
		
			/// <summary>
			/// Private, so these six objects are the only instances.
			/// </summary>
			private CommandInput_RfOpModeStep_2_8(int id, String name) : base(id, name) { }
		}
		
		#endregion  
		#region "Version 5.1"
        
		/// <summary>⽆解析谐振回路质量
		/// </summary>
		public sealed class ResonanceCircuitQualityStep_5_1:Step {
			/// <summary>
			/// Assigned by the Steps initializer. Unlike 2.8, the 5.x classes carry no obsolete
			/// marker.
			/// </summary>
			public static readonly ResonanceCircuitQualityStep_5_1 UnknownStepValue;
			public static readonly ResonanceCircuitQualityStep_5_1 Infinity;
			public static readonly ResonanceCircuitQualityStep_5_1 _136kOhm;
			public static readonly ResonanceCircuitQualityStep_5_1 _68kOhm;
			public static readonly ResonanceCircuitQualityStep_5_1 _45kOhm;
			
			/// <summary>
			/// The same table as in the 2.x versions: a raw 0 casts to Infinity.
			/// </summary>
			public static explicit operator ResonanceCircuitQualityStep_5_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator ResonanceCircuitQualityStep_5_1(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// The label names version 5.1; the entries match those of the earlier versions.
			/// </summary>
			public static readonly Steps<ResonanceCircuitQualityStep_5_1> Steps = 
					new Steps<ResonanceCircuitQualityStep_5_1>(UnknownStepValue = new ResonanceCircuitQualityStep_5_1(-1, "UnknownStepValue - Wireless 5.1 - ResonanceCircuitQuality"), 
						new[] {
						Infinity = new ResonanceCircuitQualityStep_5_1(0, "infinity"),
						_136kOhm = new ResonanceCircuitQualityStep_5_1(1, "136kOhm"),
						_68kOhm = new ResonanceCircuitQualityStep_5_1(2, "68kOhm"),
						_45kOhm = new ResonanceCircuitQualityStep_5_1(3, "45kOhm")
						 });
		
			/// <summary>
			/// Only this class creates instances.
			/// </summary>
			private ResonanceCircuitQualityStep_5_1(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF⾃检是否有正确的硬件
		/// </summary>
		public sealed class RfAvailableStep_5_1:Step {
			/// <summary>
			/// Null until the registry initializer runs.
			/// </summary>
			public static readonly RfAvailableStep_5_1 UnknownStepValue;
			public static readonly RfAvailableStep_5_1 NoAdditionalHW;
			public static readonly RfAvailableStep_5_1 RFAvailable;
			
			/// <summary>
			/// 0 maps to NoAdditionalHW and 1 to RFAvailable.
			/// </summary>
			public static explicit operator RfAvailableStep_5_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfAvailableStep_5_1(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same two entries as in every version.
			/// </summary>
			public static readonly Steps<RfAvailableStep_5_1> Steps = 
					new Steps<RfAvailableStep_5_1>(UnknownStepValue = new RfAvailableStep_5_1(-1, "UnknownStepValue - Wireless 5.1 - RfAvailable"), 
						new[] {
						NoAdditionalHW = new RfAvailableStep_5_1(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableStep_5_1(1, "RFAvailable")
						 });
		
			/// <summary>
			/// Private, so the set is fixed at three objects.
			/// </summary>
			private RfAvailableStep_5_1(int id, String name) : base(id, name) { }
		}
		
		/// <summary>射频设备启动状态
		/// </summary>
		public sealed class RfBootStateStep_5_1:Step {
			/// <summary>
			/// Assigned when Steps is initialised.
			/// </summary>
			public static readonly RfBootStateStep_5_1 UnknownStepValue;
			public static readonly RfBootStateStep_5_1 Init;
			public static readonly RfBootStateStep_5_1 Headercheck;
			public static readonly RfBootStateStep_5_1 Uploading;
			public static readonly RfBootStateStep_5_1 Ready;
			public static readonly RfBootStateStep_5_1 ImageCorrupt;
			public static readonly RfBootStateStep_5_1 Reserved1;
			public static readonly RfBootStateStep_5_1 BootFailed;
			public static readonly RfBootStateStep_5_1 ErrorInConfig;
			
			/// <summary>
			/// Ids 0 to 7 as before. For example, a raw 5 casts to Reserved1.
			/// </summary>
			public static explicit operator RfBootStateStep_5_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfBootStateStep_5_1(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Eight explicit ids with no gaps.
			/// </summary>
			public static readonly Steps<RfBootStateStep_5_1> Steps = 
					new Steps<RfBootStateStep_5_1>(UnknownStepValue = new RfBootStateStep_5_1(-1, "UnknownStepValue - Wireless 5.1 - RfBootState"), 
						new[] {
						Init = new RfBootStateStep_5_1(0, "Init"),
						Headercheck = new RfBootStateStep_5_1(1, "Headercheck"),
						Uploading = new RfBootStateStep_5_1(2, "Uploading"),
						Ready = new RfBootStateStep_5_1(3, "Ready"),
						ImageCorrupt = new RfBootStateStep_5_1(4, "ImageCorrupt"),
						Reserved1 = new RfBootStateStep_5_1(5, "Reserved1"),
						BootFailed = new RfBootStateStep_5_1(6, "BootFailed"),
						ErrorInConfig = new RfBootStateStep_5_1(7, "ErrorInConfig")
						 });
		
			/// <summary>
			/// Only the initializer above constructs instances.
			/// </summary>
			private RfBootStateStep_5_1(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF的Operating Mode
		/// </summary>
		public sealed class RfOperatingModeStep_5_1:Step {
			/// <summary>
			/// Null until the Steps initializer below assigns it.
			/// </summary>
			public static readonly RfOperatingModeStep_5_1 UnknownStepValue;
			public static readonly RfOperatingModeStep_5_1 RF_off;
			public static readonly RfOperatingModeStep_5_1 RF_on;
			public static readonly RfOperatingModeStep_5_1 Low_power;
			public static readonly RfOperatingModeStep_5_1 Standby;
			public static readonly RfOperatingModeStep_5_1 Disabled;
			
			/// <summary>
			/// A raw 1 casts to RF_on, registered as "RF on".
			/// </summary>
			public static explicit operator RfOperatingModeStep_5_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfOperatingModeStep_5_1(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same five modes and names as in the 2.x versions.
			/// </summary>
			public static readonly Steps<RfOperatingModeStep_5_1> Steps = 
					new Steps<RfOperatingModeStep_5_1>(UnknownStepValue = new RfOperatingModeStep_5_1(-1, "UnknownStepValue - Wireless 5.1 - RfOperatingMode"), 
						new[] {
						RF_off = new RfOperatingModeStep_5_1(0, "RF off"),
						RF_on = new RfOperatingModeStep_5_1(1, "RF on"),
						Low_power = new RfOperatingModeStep_5_1(2, "low power"),
						Standby = new RfOperatingModeStep_5_1(3, "standby"),
						Disabled = new RfOperatingModeStep_5_1(4, "disabled")
						 });
		
			/// <summary>
			/// Private constructor of a sealed class.
			/// </summary>
			private RfOperatingModeStep_5_1(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF生产测试状态
		/// </summary>
		public sealed class RfProductionTestStatusStep_5_1:Step {
			/// <summary>
			/// Assigned with the five statuses in the initializer.
			/// </summary>
			public static readonly RfProductionTestStatusStep_5_1 UnknownStepValue;
			public static readonly RfProductionTestStatusStep_5_1 Idle;
			public static readonly RfProductionTestStatusStep_5_1 Busy;
			public static readonly RfProductionTestStatusStep_5_1 Error;
			public static readonly RfProductionTestStatusStep_5_1 Success;
			public static readonly RfProductionTestStatusStep_5_1 Reserved;
			
			/// <summary>
			/// A raw 1 casts to Busy; ids 0 to 4 are known.
			/// </summary>
			public static explicit operator RfProductionTestStatusStep_5_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfProductionTestStatusStep_5_1(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same entries as in the 2.x versions.
			/// </summary>
			public static readonly Steps<RfProductionTestStatusStep_5_1> Steps = 
					new Steps<RfProductionTestStatusStep_5_1>(UnknownStepValue = new RfProductionTestStatusStep_5_1(-1, "UnknownStepValue - Wireless 5.1 - RfProductionTestStatus"), 
						new[] {
						Idle = new RfProductionTestStatusStep_5_1(0, "idle"),
						Busy = new RfProductionTestStatusStep_5_1(1, "busy"),
						Error = new RfProductionTestStatusStep_5_1(2, "error"),
						Success = new RfProductionTestStatusStep_5_1(3, "success"),
						Reserved = new RfProductionTestStatusStep_5_1(4, "reserved")
						 });
		
			/// <summary>
			/// Only this class creates instances.
			/// </summary>
			private RfProductionTestStatusStep_5_1(int id, String name) : base(id, name) { }
		}
		
		/// <summary>An underlying user value shall rely on 320 values.
		/// </summary>
		public sealed class SyncPulseTresholdStep_5_1:Step {
			/// <summary>
			/// Null until the registry initializer assigns it.
			/// </summary>
			public static readonly SyncPulseTresholdStep_5_1 UnknownStepValue;
			public static readonly SyncPulseTresholdStep_5_1 _320values;
			public static readonly SyncPulseTresholdStep_5_1 _240values;
			public static readonly SyncPulseTresholdStep_5_1 _160values;
			public static readonly SyncPulseTresholdStep_5_1 _120values;
			
			/// <summary>
			/// Id 0 yields _320values and id 3 yields _120values.
			/// </summary>
			public static explicit operator SyncPulseTresholdStep_5_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator SyncPulseTresholdStep_5_1(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same four descending thresholds as before.
			/// </summary>
			public static readonly Steps<SyncPulseTresholdStep_5_1> Steps = 
					new Steps<SyncPulseTresholdStep_5_1>(UnknownStepValue = new SyncPulseTresholdStep_5_1(-1, "UnknownStepValue - Wireless 5.1 - SyncPulseTreshold"), 
						new[] {
						_320values = new SyncPulseTresholdStep_5_1(0, "320values"),
						_240values = new SyncPulseTresholdStep_5_1(1, "240values"),
						_160values = new SyncPulseTresholdStep_5_1(2, "160values"),
						_120values = new SyncPulseTresholdStep_5_1(3, "120values")
						 });
		
			/// <summary>
			/// Private, so the thresholds are fixed.
			/// </summary>
			private SyncPulseTresholdStep_5_1(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Wireless Microphone Synchronisation State
		/// </summary>
		public sealed class WirelessMiSyncStateStep_5_1:Step {
			/// <summary>
			/// Assigned by the Steps initializer.
			/// </summary>
			public static readonly WirelessMiSyncStateStep_5_1 UnknownStepValue;
			public static readonly WirelessMiSyncStateStep_5_1 Not_synchronized;
			public static readonly WirelessMiSyncStateStep_5_1 Synchronized;
			
			/// <summary>
			/// 0 casts to Not_synchronized and 1 to Synchronized.
			/// </summary>
			public static explicit operator WirelessMiSyncStateStep_5_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WirelessMiSyncStateStep_5_1(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same two entries as in the earlier versions.
			/// </summary>
			public static readonly Steps<WirelessMiSyncStateStep_5_1> Steps = 
					new Steps<WirelessMiSyncStateStep_5_1>(UnknownStepValue = new WirelessMiSyncStateStep_5_1(-1, "UnknownStepValue - Wireless 5.1 - WirelessMiSyncState"), 
						new[] {
						Not_synchronized = new WirelessMiSyncStateStep_5_1(0, "not synchronized"),
						Synchronized = new WirelessMiSyncStateStep_5_1(1, "synchronized")
						 });
		
			/// <summary>
			/// Only this class constructs instances.
			/// </summary>
			private WirelessMiSyncStateStep_5_1(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Status of the trim operation after it is done successfully or unsuccessfully.
		/// </summary>
		public sealed class WirelessMiTrimSuccessStep_5_1:Step {
			/// <summary>
			/// Null until Steps is initialised.
			/// </summary>
			public static readonly WirelessMiTrimSuccessStep_5_1 UnknownStepValue;
			public static readonly WirelessMiTrimSuccessStep_5_1 Unsuccessful;
			public static readonly WirelessMiTrimSuccessStep_5_1 Successful;
			
			/// <summary>
			/// 0 maps to Unsuccessful and 1 to Successful.
			/// </summary>
			public static explicit operator WirelessMiTrimSuccessStep_5_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WirelessMiTrimSuccessStep_5_1(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same two outcomes as in every version.
			/// </summary>
			public static readonly Steps<WirelessMiTrimSuccessStep_5_1> Steps = 
					new Steps<WirelessMiTrimSuccessStep_5_1>(UnknownStepValue = new WirelessMiTrimSuccessStep_5_1(-1, "UnknownStepValue - Wireless 5.1 - WirelessMiTrimSuccess"), 
						new[] {
						Unsuccessful = new WirelessMiTrimSuccessStep_5_1(0, "Unsuccessful"),
						Successful = new WirelessMiTrimSuccessStep_5_1(1, "Successful")
						 });
		
			/// <summary>
			/// Private; only these three objects exist.
			/// </summary>
			private WirelessMiTrimSuccessStep_5_1(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Value for WLS handshake as "Off" or "Master" or "Slave"
		/// </summary>
		public sealed class WlsMasterSlaveConfigOverrideStep_5_1:Step {
			/// <summary>
			/// Assigned by the Steps initializer; in 5.1 this type follows the trim type directly,
			/// because this region has no audio transmission scheme class.
			/// </summary>
			public static readonly WlsMasterSlaveConfigOverrideStep_5_1 UnknownStepValue;
			public static readonly WlsMasterSlaveConfigOverrideStep_5_1 Off;
			public static readonly WlsMasterSlaveConfigOverrideStep_5_1 Slave;
			public static readonly WlsMasterSlaveConfigOverrideStep_5_1 Master;
			
			/// <summary>
			/// Off 0, Slave 1, Master 2, as in 2.7 and 2.8.
			/// </summary>
			public static explicit operator WlsMasterSlaveConfigOverrideStep_5_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WlsMasterSlaveConfigOverrideStep_5_1(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Three explicit ids, Slave before Master.
			/// </summary>
			public static readonly Steps<WlsMasterSlaveConfigOverrideStep_5_1> Steps = 
					new Steps<WlsMasterSlaveConfigOverrideStep_5_1>(UnknownStepValue = new WlsMasterSlaveConfigOverrideStep_5_1(-1, "UnknownStepValue - Wireless 5.1 - WlsMasterSlaveConfigOverride"), 
						new[] {
						Off = new WlsMasterSlaveConfigOverrideStep_5_1(0, "Off"),
						Slave = new WlsMasterSlaveConfigOverrideStep_5_1(1, "Slave"),
						Master = new WlsMasterSlaveConfigOverrideStep_5_1(2, "Master")
						 });
		
			/// <summary>
			/// Only this class constructs instances.
			/// </summary>
			private WlsMasterSlaveConfigOverrideStep_5_1(int id, String name) : base(id, name) { }
		}
		
		/// <summary>How WLS test tone is played.
		/// </summary>
		public sealed class WlsTestModeStep_5_1:Step {
			/// <summary>
			/// Null until the Steps initializer below assigns it.
			/// </summary>
			public static readonly WlsTestModeStep_5_1 UnknownStepValue;
			public static readonly WlsTestModeStep_5_1 Off;
			/// <summary>
			/// Id 1, registered as "audio low". In the 2.x versions id 1 of this step is "20ms", so
			/// the same raw value has a different meaning across versions.
			/// </summary>
			public static readonly WlsTestModeStep_5_1 Audio_low;
			/// <summary>
			/// Id 2, registered as "audio high", where the 2.x versions register "5ms".
			/// </summary>
			public static readonly WlsTestModeStep_5_1 Audio_high;
			
			/// <summary>
			/// 0 casts to Off, 1 to Audio_low and 2 to Audio_high. The ids are unchanged from 2.x;
			/// only the names differ.
			/// </summary>
			public static explicit operator WlsTestModeStep_5_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WlsTestModeStep_5_1(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Code that passes a 2.x name such as "20ms" to this type's name cast passes text that
			/// none of these entries is registered under.
			/// </summary>
			public static readonly Steps<WlsTestModeStep_5_1> Steps = 
					new Steps<WlsTestModeStep_5_1>(UnknownStepValue = new WlsTestModeStep_5_1(-1, "UnknownStepValue - Wireless 5.1 - WlsTestMode"), 
						new[] {
						Off = new WlsTestModeStep_5_1(0, "Off"),
						Audio_low = new WlsTestModeStep_5_1(1, "audio low"),
						Audio_high = new WlsTestModeStep_5_1(2, "audio high")
						 });
		
			/// <summary>
			/// Private, so these four objects are the whole set.
			/// </summary>
			private WlsTestModeStep_5_1(int id, String name) : base(id, name) { }
		}
		
		/// <summary>
		/// Keep-alive intervals for 5.1, with the same sixteen entries as in 2.x: id 0 is off and
		/// id n is n × 30 seconds, so id 3 is "90sec".
		/// </summary>
		public sealed class CommandInput_KeepAliveSendIntervalStep_5_1:Step {
			/// <summary>
			/// Null until the Steps initializer assigns it.
			/// </summary>
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 UnknownStepValue;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 KeepAliveOff;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _30sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _60sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _90sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _120sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _150sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _180sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _210sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _240sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _270sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _300sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _330sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _360sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _390sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _420sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _450sec;
			
			/// <summary>
			/// (CommandInput_KeepAliveSendIntervalStep_5_1)11 resolves to _330sec, since 11 × 30 =
			/// 330.
			/// </summary>
			public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_1(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Sixteen entries in id order. The label uses the short name KeepAliveSendInterval.
			/// </summary>
			public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_5_1> Steps = 
					new Steps<CommandInput_KeepAliveSendIntervalStep_5_1>(UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_5_1(-1, "UnknownStepValue - Wireless 5.1 - KeepAliveSendInterval"), 
						new[] {
						KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_5_1(0, "KeepAliveOff"),
						_30sec = new CommandInput_KeepAliveSendIntervalStep_5_1(1, "30sec"),
						_60sec = new CommandInput_KeepAliveSendIntervalStep_5_1(2, "60sec"),
						_90sec = new CommandInput_KeepAliveSendIntervalStep_5_1(3, "90sec"),
						_120sec = new CommandInput_KeepAliveSendIntervalStep_5_1(4, "120sec"),
						_150sec = new CommandInput_KeepAliveSendIntervalStep_5_1(5, "150sec"),
						_180sec = new CommandInput_KeepAliveSendIntervalStep_5_1(6, "180sec"),
						_210sec = new CommandInput_KeepAliveSendIntervalStep_5_1(7, "210sec"),
						_240sec = new CommandInput_KeepAliveSendIntervalStep_5_1(8, "240sec"),
						_270sec = new CommandInput_KeepAliveSendIntervalStep_5_1(9, "270sec"),
						_300sec = new CommandInput_KeepAliveSendIntervalStep_5_1(10, "300sec"),
						_330sec = new CommandInput_KeepAliveSendIntervalStep_5_1(11, "330sec"),
						_360sec = new CommandInput_KeepAliveSendIntervalStep_5_1(12, "360sec"),
						_390sec = new CommandInput_KeepAliveSendIntervalStep_5_1(13, "390sec"),
						_420sec = new CommandInput_KeepAliveSendIntervalStep_5_1(14, "420sec"),
						_450sec = new CommandInput_KeepAliveSendIntervalStep_5_1(15, "450sec")
						 });
		
			/// <summary>
			/// Only this class constructs instances.
			/// </summary>
			private CommandInput_KeepAliveSendIntervalStep_5_1(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Wireless Microphone Operating Mode
		/// </summary>
		public sealed class CommandInput_RfOpModeStep_5_1:Step {
			/// <summary>
			/// Assigned with RF_off and RF_on in the initializer below.
			/// </summary>
			public static readonly CommandInput_RfOpModeStep_5_1 UnknownStepValue;
			public static readonly CommandInput_RfOpModeStep_5_1 RF_off;
			public static readonly CommandInput_RfOpModeStep_5_1 RF_on;
			
			/// <summary>
			/// 5.1 knows only 0 and 1, like 2.6 and 2.7. The extra modes of 2.8 are not registered
			/// here, so a raw 2 has no entry.
			/// </summary>
			public static explicit operator CommandInput_RfOpModeStep_5_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CommandInput_RfOpModeStep_5_1(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Two entries; compare the four-entry table of the 5.2 type.
			/// </summary>
			public static readonly Steps<CommandInput_RfOpModeStep_5_1> Steps = 
					new Steps<CommandInput_RfOpModeStep_5_1>(UnknownStepValue = new CommandInput_RfOpModeStep_5_1(-1, "UnknownStepValue - Wireless 5.1 - RfOpMode"), 
						new[] {
						RF_off = new CommandInput_RfOpModeStep_5_1(0, "RF off"),
						RF_on = new CommandInput_RfOpModeStep_5_1(1, "RF on")
						 });
		
			/// <summary>
			/// Private, so the command accepts only these two modes.
			/// </summary>
			private CommandInput_RfOpModeStep_5_1(int id, String name) : base(id, name) { }
		}
		
		#endregion  
		#region "Version 5.2"
        
		/// <summary>⽆解析谐振回路质量
		/// </summary>
		public sealed class ResonanceCircuitQualityStep_5_2:Step {
			/// <summary>
			/// Null until the Steps initializer runs.
			/// </summary>
			public static readonly ResonanceCircuitQualityStep_5_2 UnknownStepValue;
			public static readonly ResonanceCircuitQualityStep_5_2 Infinity;
			public static readonly ResonanceCircuitQualityStep_5_2 _136kOhm;
			public static readonly ResonanceCircuitQualityStep_5_2 _68kOhm;
			public static readonly ResonanceCircuitQualityStep_5_2 _45kOhm;
			
			/// <summary>
			/// Same table as in the other versions: a raw 2 casts to _68kOhm.
			/// </summary>
			public static explicit operator ResonanceCircuitQualityStep_5_2(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator ResonanceCircuitQualityStep_5_2(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// The label names version 5.2.
			/// </summary>
			public static readonly Steps<ResonanceCircuitQualityStep_5_2> Steps = 
					new Steps<ResonanceCircuitQualityStep_5_2>(UnknownStepValue = new ResonanceCircuitQualityStep_5_2(-1, "UnknownStepValue - Wireless 5.2 - ResonanceCircuitQuality"), 
						new[] {
						Infinity = new ResonanceCircuitQualityStep_5_2(0, "infinity"),
						_136kOhm = new ResonanceCircuitQualityStep_5_2(1, "136kOhm"),
						_68kOhm = new ResonanceCircuitQualityStep_5_2(2, "68kOhm"),
						_45kOhm = new ResonanceCircuitQualityStep_5_2(3, "45kOhm")
						 });
		
			/// <summary>
			/// Only this class creates instances.
			/// </summary>
			private ResonanceCircuitQualityStep_5_2(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF⾃检是否有正确的硬件
		/// </summary>
		public sealed class RfAvailableStep_5_2:Step {
			/// <summary>
			/// Assigned by the Steps initializer.
			/// </summary>
			public static readonly RfAvailableStep_5_2 UnknownStepValue;
			public static readonly RfAvailableStep_5_2 NoAdditionalHW;
			public static readonly RfAvailableStep_5_2 RFAvailable;
			
			/// <summary>
			/// 0 maps to NoAdditionalHW and 1 to RFAvailable.
			/// </summary>
			public static explicit operator RfAvailableStep_5_2(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfAvailableStep_5_2(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same two entries as in every version.
			/// </summary>
			public static readonly Steps<RfAvailableStep_5_2> Steps = 
					new Steps<RfAvailableStep_5_2>(UnknownStepValue = new RfAvailableStep_5_2(-1, "UnknownStepValue - Wireless 5.2 - RfAvailable"), 
						new[] {
						NoAdditionalHW = new RfAvailableStep_5_2(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableStep_5_2(1, "RFAvailable")
						 });
		
			/// <summary>
			/// Private, so these three objects are the only instances.
			/// </summary>
			private RfAvailableStep_5_2(int id, String name) : base(id, name) { }
		}
		
		/// <summary>射频设备启动状态
		/// </summary>
		public sealed class RfBootStateStep_5_2:Step {
			/// <summary>
			/// Null until the registry initializer runs.
			/// </summary>
			public static readonly RfBootStateStep_5_2 UnknownStepValue;
			public static readonly RfBootStateStep_5_2 Init;
			public static readonly RfBootStateStep_5_2 Headercheck;
			public static readonly RfBootStateStep_5_2 Uploading;
			public static readonly RfBootStateStep_5_2 Ready;
			public static readonly RfBootStateStep_5_2 ImageCorrupt;
			public static readonly RfBootStateStep_5_2 Reserved1;
			public static readonly RfBootStateStep_5_2 BootFailed;
			public static readonly RfBootStateStep_5_2 ErrorInConfig;
			
			/// <summary>
			/// A raw 2 casts to Uploading; ids 0 to 7 are known.
			/// </summary>
			public static explicit operator RfBootStateStep_5_2(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfBootStateStep_5_2(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Eight explicit ids, unchanged from the earlier versions.
			/// </summary>
			public static readonly Steps<RfBootStateStep_5_2> Steps = 
					new Steps<RfBootStateStep_5_2>(UnknownStepValue = new RfBootStateStep_5_2(-1, "UnknownStepValue - Wireless 5.2 - RfBootState"), 
						new[] {
						Init = new RfBootStateStep_5_2(0, "Init"),
						Headercheck = new RfBootStateStep_5_2(1, "Headercheck"),
						Uploading = new RfBootStateStep_5_2(2, "Uploading"),
						Ready = new RfBootStateStep_5_2(3, "Ready"),
						ImageCorrupt = new RfBootStateStep_5_2(4, "ImageCorrupt"),
						Reserved1 = new RfBootStateStep_5_2(5, "Reserved1"),
						BootFailed = new RfBootStateStep_5_2(6, "BootFailed"),
						ErrorInConfig = new RfBootStateStep_5_2(7, "ErrorInConfig")
						 });
		
			/// <summary>
			/// Only this class constructs instances.
			/// </summary>
			private RfBootStateStep_5_2(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF的Operating Mode
		/// </summary>
		public sealed class RfOperatingModeStep_5_2:Step {
			/// <summary>
			/// Assigned along with the five modes.
			/// </summary>
			public static readonly RfOperatingModeStep_5_2 UnknownStepValue;
			public static readonly RfOperatingModeStep_5_2 RF_off;
			public static readonly RfOperatingModeStep_5_2 RF_on;
			public static readonly RfOperatingModeStep_5_2 Low_power;
			public static readonly RfOperatingModeStep_5_2 Standby;
			public static readonly RfOperatingModeStep_5_2 Disabled;
			
			/// <summary>
			/// A raw 0 casts to RF_off; ids 0 to 4 are known.
			/// </summary>
			public static explicit operator RfOperatingModeStep_5_2(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfOperatingModeStep_5_2(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same names as in every version, including "low power" in lowercase.
			/// </summary>
			public static readonly Steps<RfOperatingModeStep_5_2> Steps = 
					new Steps<RfOperatingModeStep_5_2>(UnknownStepValue = new RfOperatingModeStep_5_2(-1, "UnknownStepValue - Wireless 5.2 - RfOperatingMode"), 
						new[] {
						RF_off = new RfOperatingModeStep_5_2(0, "RF off"),
						RF_on = new RfOperatingModeStep_5_2(1, "RF on"),
						Low_power = new RfOperatingModeStep_5_2(2, "low power"),
						Standby = new RfOperatingModeStep_5_2(3, "standby"),
						Disabled = new RfOperatingModeStep_5_2(4, "disabled")
						 });
		
			/// <summary>
			/// Private constructor; the modes are fixed.
			/// </summary>
			private RfOperatingModeStep_5_2(int id, String name) : base(id, name) { }
		}
		
		/// <summary>RF生产测试状态
		/// </summary>
		public sealed class RfProductionTestStatusStep_5_2:Step {
			/// <summary>
			/// Null until the Steps initializer assigns it.
			/// </summary>
			public static readonly RfProductionTestStatusStep_5_2 UnknownStepValue;
			public static readonly RfProductionTestStatusStep_5_2 Idle;
			public static readonly RfProductionTestStatusStep_5_2 Busy;
			public static readonly RfProductionTestStatusStep_5_2 Error;
			public static readonly RfProductionTestStatusStep_5_2 Success;
			public static readonly RfProductionTestStatusStep_5_2 Reserved;
			
			/// <summary>
			/// A raw 4 casts to Reserved; ids 0 to 4 are known.
			/// </summary>
			public static explicit operator RfProductionTestStatusStep_5_2(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator RfProductionTestStatusStep_5_2(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same five entries as in every version.
			/// </summary>
			public static readonly Steps<RfProductionTestStatusStep_5_2> Steps = 
					new Steps<RfProductionTestStatusStep_5_2>(UnknownStepValue = new RfProductionTestStatusStep_5_2(-1, "UnknownStepValue - Wireless 5.2 - RfProductionTestStatus"), 
						new[] {
						Idle = new RfProductionTestStatusStep_5_2(0, "idle"),
						Busy = new RfProductionTestStatusStep_5_2(1, "busy"),
						Error = new RfProductionTestStatusStep_5_2(2, "error"),
						Success = new RfProductionTestStatusStep_5_2(3, "success"),
						Reserved = new RfProductionTestStatusStep_5_2(4, "reserved")
						 });
		
			/// <summary>
			/// Only this class creates instances.
			/// </summary>
			private RfProductionTestStatusStep_5_2(int id, String name) : base(id, name) { }
		}
		
		/// <summary>An underlying user value shall rely on 320 values.
		/// </summary>
		public sealed class SyncPulseTresholdStep_5_2:Step {
			/// <summary>
			/// Assigned when Steps is built.
			/// </summary>
			public static readonly SyncPulseTresholdStep_5_2 UnknownStepValue;
			public static readonly SyncPulseTresholdStep_5_2 _320values;
			public static readonly SyncPulseTresholdStep_5_2 _240values;
			public static readonly SyncPulseTresholdStep_5_2 _160values;
			public static readonly SyncPulseTresholdStep_5_2 _120values;
			
			/// <summary>
			/// Id 1 yields _240values.
			/// </summary>
			public static explicit operator SyncPulseTresholdStep_5_2(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator SyncPulseTresholdStep_5_2(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same four thresholds as in the other versions.
			/// </summary>
			public static readonly Steps<SyncPulseTresholdStep_5_2> Steps = 
					new Steps<SyncPulseTresholdStep_5_2>(UnknownStepValue = new SyncPulseTresholdStep_5_2(-1, "UnknownStepValue - Wireless 5.2 - SyncPulseTreshold"), 
						new[] {
						_320values = new SyncPulseTresholdStep_5_2(0, "320values"),
						_240values = new SyncPulseTresholdStep_5_2(1, "240values"),
						_160values = new SyncPulseTresholdStep_5_2(2, "160values"),
						_120values = new SyncPulseTresholdStep_5_2(3, "120values")
						 });
		
			/// <summary>
			/// Private, so the set is fixed.
			/// </summary>
			private SyncPulseTresholdStep_5_2(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Wireless Microphone Synchronisation State
		/// </summary>
		public sealed class WirelessMiSyncStateStep_5_2:Step {
			/// <summary>
			/// Null until the registry initializer runs.
			/// </summary>
			public static readonly WirelessMiSyncStateStep_5_2 UnknownStepValue;
			public static readonly WirelessMiSyncStateStep_5_2 Not_synchronized;
			public static readonly WirelessMiSyncStateStep_5_2 Synchronized;
			
			/// <summary>
			/// 0 casts to Not_synchronized and 1 to Synchronized.
			/// </summary>
			public static explicit operator WirelessMiSyncStateStep_5_2(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WirelessMiSyncStateStep_5_2(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same two entries as in every version.
			/// </summary>
			public static readonly Steps<WirelessMiSyncStateStep_5_2> Steps = 
					new Steps<WirelessMiSyncStateStep_5_2>(UnknownStepValue = new WirelessMiSyncStateStep_5_2(-1, "UnknownStepValue - Wireless 5.2 - WirelessMiSyncState"), 
						new[] {
						Not_synchronized = new WirelessMiSyncStateStep_5_2(0, "not synchronized"),
						Synchronized = new WirelessMiSyncStateStep_5_2(1, "synchronized")
						 });
		
			/// <summary>
			/// Only this class constructs instances.
			/// </summary>
			private WirelessMiSyncStateStep_5_2(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Status of the trim operation after it is done successfully or unsuccessfully.
		/// </summary>
		public sealed class WirelessMiTrimSuccessStep_5_2:Step {
			/// <summary>
			/// Assigned by the Steps initializer.
			/// </summary>
			public static readonly WirelessMiTrimSuccessStep_5_2 UnknownStepValue;
			public static readonly WirelessMiTrimSuccessStep_5_2 Unsuccessful;
			public static readonly WirelessMiTrimSuccessStep_5_2 Successful;
			
			/// <summary>
			/// 0 maps to Unsuccessful and 1 to Successful.
			/// </summary>
			public static explicit operator WirelessMiTrimSuccessStep_5_2(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WirelessMiTrimSuccessStep_5_2(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same two outcomes as before.
			/// </summary>
			public static readonly Steps<WirelessMiTrimSuccessStep_5_2> Steps = 
					new Steps<WirelessMiTrimSuccessStep_5_2>(UnknownStepValue = new WirelessMiTrimSuccessStep_5_2(-1, "UnknownStepValue - Wireless 5.2 - WirelessMiTrimSuccess"), 
						new[] {
						Unsuccessful = new WirelessMiTrimSuccessStep_5_2(0, "Unsuccessful"),
						Successful = new WirelessMiTrimSuccessStep_5_2(1, "Successful")
						 });
		
			/// <summary>
			/// Private; only three instances exist.
			/// </summary>
			private WirelessMiTrimSuccessStep_5_2(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Value for WLS handshake as "Off" or "Master" or "Slave"
		/// </summary>
		public sealed class WlsMasterSlaveConfigOverrideStep_5_2:Step {
			/// <summary>
			/// Null until the Steps initializer assigns it.
			/// </summary>
			public static readonly WlsMasterSlaveConfigOverrideStep_5_2 UnknownStepValue;
			public static readonly WlsMasterSlaveConfigOverrideStep_5_2 Off;
			public static readonly WlsMasterSlaveConfigOverrideStep_5_2 Slave;
			public static readonly WlsMasterSlaveConfigOverrideStep_5_2 Master;
			
			/// <summary>
			/// Off 0, Slave 1, Master 2; a raw 1 gives Slave.
			/// </summary>
			public static explicit operator WlsMasterSlaveConfigOverrideStep_5_2(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WlsMasterSlaveConfigOverrideStep_5_2(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Same three entries as in 2.7, 2.8 and 5.1.
			/// </summary>
			public static readonly Steps<WlsMasterSlaveConfigOverrideStep_5_2> Steps = 
					new Steps<WlsMasterSlaveConfigOverrideStep_5_2>(UnknownStepValue = new WlsMasterSlaveConfigOverrideStep_5_2(-1, "UnknownStepValue - Wireless 5.2 - WlsMasterSlaveConfigOverride"), 
						new[] {
						Off = new WlsMasterSlaveConfigOverrideStep_5_2(0, "Off"),
						Slave = new WlsMasterSlaveConfigOverrideStep_5_2(1, "Slave"),
						Master = new WlsMasterSlaveConfigOverrideStep_5_2(2, "Master")
						 });
		
			/// <summary>
			/// Only this class constructs instances.
			/// </summary>
			private WlsMasterSlaveConfigOverrideStep_5_2(int id, String name) : base(id, name) { }
		}
		
		/// <summary>How WLS test tone is played.
		/// </summary>
		public sealed class WlsTestModeStep_5_2:Step {
			/// <summary>
			/// Assigned when Steps is initialised.
			/// </summary>
			public static readonly WlsTestModeStep_5_2 UnknownStepValue;
			public static readonly WlsTestModeStep_5_2 Off;
			public static readonly WlsTestModeStep_5_2 Audio_low;
			public static readonly WlsTestModeStep_5_2 Audio_high;
			
			/// <summary>
			/// Same 5.x meaning as in 5.1: 1 is Audio_low and 2 is Audio_high, unlike the 2.x
			/// timing names.
			/// </summary>
			public static explicit operator WlsTestModeStep_5_2(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator WlsTestModeStep_5_2(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// The names "audio low" and "audio high" are lowercase with a space.
			/// </summary>
			public static readonly Steps<WlsTestModeStep_5_2> Steps = 
					new Steps<WlsTestModeStep_5_2>(UnknownStepValue = new WlsTestModeStep_5_2(-1, "UnknownStepValue - Wireless 5.2 - WlsTestMode"), 
						new[] {
						Off = new WlsTestModeStep_5_2(0, "Off"),
						Audio_low = new WlsTestModeStep_5_2(1, "audio low"),
						Audio_high = new WlsTestModeStep_5_2(2, "audio high")
						 });
		
			/// <summary>
			/// Private, so these four objects are all values.
			/// </summary>
			private WlsTestModeStep_5_2(int id, String name) : base(id, name) { }
		}
		
		/// <summary>
		/// Keep-alive intervals for 5.2, with the same sixteen entries as in every other version;
		/// id 14 is "420sec", since 14 × 30 = 420.
		/// </summary>
		public sealed class CommandInput_KeepAliveSendIntervalStep_5_2:Step {
			/// <summary>
			/// Null until the Steps initializer assigns it.
			/// </summary>
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 UnknownStepValue;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 KeepAliveOff;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _30sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _60sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _90sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _120sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _150sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _180sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _210sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _240sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _270sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _300sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _330sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _360sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _390sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _420sec;
			public static readonly CommandInput_KeepAliveSendIntervalStep_5_2 _450sec;
			
			/// <summary>
			/// (CommandInput_KeepAliveSendIntervalStep_5_2)0 resolves to KeepAliveOff; 16 and above
			/// have no entry.
			/// </summary>
			public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_2(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_2(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Ids 0 to 15 in order, each name derived from id × 30 seconds except id 0.
			/// </summary>
			public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_5_2> Steps = 
					new Steps<CommandInput_KeepAliveSendIntervalStep_5_2>(UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_5_2(-1, "UnknownStepValue - Wireless 5.2 - KeepAliveSendInterval"), 
						new[] {
						KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_5_2(0, "KeepAliveOff"),
						_30sec = new CommandInput_KeepAliveSendIntervalStep_5_2(1, "30sec"),
						_60sec = new CommandInput_KeepAliveSendIntervalStep_5_2(2, "60sec"),
						_90sec = new CommandInput_KeepAliveSendIntervalStep_5_2(3, "90sec"),
						_120sec = new CommandInput_KeepAliveSendIntervalStep_5_2(4, "120sec"),
						_150sec = new CommandInput_KeepAliveSendIntervalStep_5_2(5, "150sec"),
						_180sec = new CommandInput_KeepAliveSendIntervalStep_5_2(6, "180sec"),
						_210sec = new CommandInput_KeepAliveSendIntervalStep_5_2(7, "210sec"),
						_240sec = new CommandInput_KeepAliveSendIntervalStep_5_2(8, "240sec"),
						_270sec = new CommandInput_KeepAliveSendIntervalStep_5_2(9, "270sec"),
						_300sec = new CommandInput_KeepAliveSendIntervalStep_5_2(10, "300sec"),
						_330sec = new CommandInput_KeepAliveSendIntervalStep_5_2(11, "330sec"),
						_360sec = new CommandInput_KeepAliveSendIntervalStep_5_2(12, "360sec"),
						_390sec = new CommandInput_KeepAliveSendIntervalStep_5_2(13, "390sec"),
						_420sec = new CommandInput_KeepAliveSendIntervalStep_5_2(14, "420sec"),
						_450sec = new CommandInput_KeepAliveSendIntervalStep_5_2(15, "450sec")
						 });
		
			/// <summary>
			/// Only this class constructs instances.
			/// </summary>
			private CommandInput_KeepAliveSendIntervalStep_5_2(int id, String name) : base(id, name) { }
		}
		
		/// <summary>Wireless Microphone Operating Mode
		/// </summary>
		public sealed class CommandInput_RfOpModeStep_5_2:Step {
			/// <summary>
			/// Assigned with the four command modes in the initializer below.
			/// </summary>
			public static readonly CommandInput_RfOpModeStep_5_2 UnknownStepValue;
			public static readonly CommandInput_RfOpModeStep_5_2 RF_off;
			public static readonly CommandInput_RfOpModeStep_5_2 RF_on;
			/// <summary>
			/// Id 2, registered as "Low Power", as in 2.8. 5.1 has no entry for id 2.
			/// </summary>
			public static readonly CommandInput_RfOpModeStep_5_2 Low_Power;
			/// <summary>
			/// Id 3, registered as "Stand by" with a space. This is the highest id of this type;
			/// there is no Invalid entry at 4 as in 2.8.
			/// </summary>
			public static readonly CommandInput_RfOpModeStep_5_2 Stand_by;
			
			/// <summary>
			/// Four known ids, 0 to 3: a raw 3 casts to Stand_by, while a raw 4, which 2.8 maps to
			/// Invalid, has no entry here.
			/// </summary>
			public static explicit operator CommandInput_RfOpModeStep_5_2(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CommandInput_RfOpModeStep_5_2(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Four entries with explicit ids. The names match the first four of the 2.8 table
			/// exactly, so name lookups for these modes behave alike in both versions.
			/// </summary>
			public static readonly Steps<CommandInput_RfOpModeStep_5_2> Steps = 
					new Steps<CommandInput_RfOpModeStep_5_2>(UnknownStepValue = new CommandInput_RfOpModeStep_5_2(-1, "UnknownStepValue - Wireless 5.2 - RfOpMode"), 
						new[] {
						RF_off = new CommandInput_RfOpModeStep_5_2(0, "RF off"),
						RF_on = new CommandInput_RfOpModeStep_5_2(1, "RF on"),
						Low_Power = new CommandInput_RfOpModeStep_5_2(2, "Low Power"),
						Stand_by = new CommandInput_RfOpModeStep_5_2(3, "Stand by")
						 });
		
			/// <summary>
			/// Private, so these five objects, the unknown value included, are the only instances.
			/// </summary>
			private CommandInput_RfOpModeStep_5_2(int id, String name) : base(id, name) { }
		}
		
		#endregion  
	}
}
