/*
 * Defines closed sets of named, numbered signal-routing settings, with one nested sealed class per
 * parameter and per service version (the 4_1, 4_2 and 8_0 suffixes). Each class creates its
 * instances once, in its static constructor. Every instance gets a small integer id starting at 0
 * and a display label, and all of them are registered in a Steps<T> table along with a separate id
 * -1 instance for an unknown value. Callers either read the static fields directly or turn a raw
 * id or a label into an instance with an explicit cast, and both casts just forward to that type's
 * Steps table. The 4.2 classes are marked Obsolete and match the 4.1 tables id for id. The 8.0
 * group holds many of the same tables and adds source-selection and output-mode settings.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
	/// <summary>
	/// Only a container that groups the step types. It has no fields or methods of its own, so the
	/// nested types are reached through the SignalRouting name, as in
	/// SignalRouting.TCoilTypeStep_8_0.Active, without creating an instance.
	/// </summary>
	public class SignalRouting
	{
		/// <summary>
		/// Creates an instance that holds no state. Nothing in this file creates one, because every
		/// member that matters is a static member of a nested type.
		/// </summary>
		public SignalRouting()
		{
		}

		/// <summary>
		/// Eleven-step gain table whose ids 0 through 10 run from 0dB to 20dB in uneven increments
		/// (3.3, 2.7, 3.7, 0.8, 2.1, 1.5, 1.6, 1.4, 1.5, 1.4 dB). The id is therefore a position,
		/// not a gain: id 4 is 10.5dB, not 4 times some fixed step. Every other nested type below
		/// repeats this class's shape: sealed, a private constructor, static fields filled by the
		/// static constructor, a Steps&lt;T&gt; table and two explicit casts.
		/// </summary>
		public sealed class ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 : Step
		{
			/// <summary>
			/// Sentinel with id -1, outside the 0-based range of the real steps. It is handed to
			/// the Steps table as its own constructor argument rather than inside the array of
			/// selectable steps.
			/// </summary>
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 UnknownStepValue;
			/// <summary>
			/// Field names start with an underscore because a C# identifier cannot begin with a
			/// digit; the label keeps the plain form "0dB".
			/// </summary>
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _0dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _3_3dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _6dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _9_7dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _10_5dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _12_6dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _14_1dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _15_7dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _17_1dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _18_6dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _20dB;

			/// <summary>
			/// Lookup table over this type's instances, read by both explicit casts. Reading any
			/// static member, this one included, is what makes the runtime run the static
			/// constructor first.
			/// </summary>
			public static readonly Steps<SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1> Steps;

			/// <summary>
			/// Runs once per type, before any static member is first read, and the runtime makes
			/// that run thread-safe. An exception thrown here resurfaces as
			/// TypeInitializationException on every later use of the type.
			/// </summary>
			static ActiveAuxTCoilFelixGainPreAmpOutStep_4_1()
			{
				// The label names the parameter and version 4.1. It is the only text that tells
				// this sentinel apart from those of the other gain tables, whose step labels are
				// identical.
				UnknownStepValue = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - ActiveAuxTCoilFelixGainPreAmpOut");
				_0dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(0, "0dB");
				// The text handed to the base constructor is "3.3dB", with a decimal point, while
				// the field name uses underscores. The string cast passes its argument unchanged
				// to GetStepByName, so "_3_3dB" is not the label registered here.
				_3_3dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(1, "3.3dB");
				_6dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(2, "6dB");
				_9_7dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(3, "9.7dB");
				_10_5dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(4, "10.5dB");
				_12_6dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(5, "12.6dB");
				_14_1dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(6, "14.1dB");
				_15_7dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(7, "15.7dB");
				_17_1dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(8, "17.1dB");
				_18_6dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(9, "18.6dB");
				_20dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(10, "20dB");
				// Built last on purpose. The array initializer reads the field values at this
				// moment, so creating Steps before the assignments above would fill the array with
				// nulls. The order here follows the ids 0 to 10.
				Steps = new Steps<SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1>(UnknownStepValue, new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
			}

			/// <summary>
			/// Private, so the twelve instances made in the static constructor are the only ones of
			/// this type. Callers get a step through a field or a cast, never with new.
			/// </summary>
			private ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Forwards a raw id to the table, so
			/// (SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1)4 reaches _10_5dB. For an id
			/// outside 0..10, such as 11, the result is whatever GetStepByID returns; this class
			/// does not decide it.
			/// </summary>
			public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(int id)
			{
				return SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1.Steps.GetStepByID(id);
			}

			/// <summary>
			/// Forwards a label to the table unchanged. It is explicit because not every string
			/// names a step, and the matching rules for case, whitespace or null belong to
			/// GetStepByName.
			/// </summary>
			public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(string name)
			{
				return SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Same eleven ids and gain labels as the aux T-coil output table above, but a separate
		/// type with its own table. A step of one cannot be passed where the other is expected,
		/// even when the ids agree.
		/// </summary>
		public sealed class ActiveMicFelixGainPreAmpOutStep_4_1 : Step
		{
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1 _0dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1 _3_3dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1 _6dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1 _9_7dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1 _10_5dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1 _12_6dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1 _14_1dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1 _15_7dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1 _17_1dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1 _18_6dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1 _20dB;

			public static readonly Steps<SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1> Steps;

			static ActiveMicFelixGainPreAmpOutStep_4_1()
			{
				// Only this sentinel label differs from the active aux table's; the eleven step
				// labels below are identical.
				UnknownStepValue = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - ActiveMicFelixGainPreAmpOut");
				_0dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1(0, "0dB");
				_3_3dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1(1, "3.3dB");
				_6dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1(2, "6dB");
				_9_7dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1(3, "9.7dB");
				_10_5dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1(4, "10.5dB");
				_12_6dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1(5, "12.6dB");
				_14_1dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1(6, "14.1dB");
				_15_7dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1(7, "15.7dB");
				_17_1dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1(8, "17.1dB");
				_18_6dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1(9, "18.6dB");
				_20dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1(10, "20dB");
				// Holds eleven selectable steps. The sentinel is kept out of this array and passed
				// on its own.
				Steps = new Steps<SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1>(UnknownStepValue, new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
			}

			private ActiveMicFelixGainPreAmpOutStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: (SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1)7 gives _15_7dB, whose
			/// registered label is "15.7dB".
			/// </summary>
			public static explicit operator ActiveMicFelixGainPreAmpOutStep_4_1(int id)
			{
				return SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1.Steps.GetStepByID(id);
			}

			/// <summary>
			/// Takes the label text, so "20dB" selects the same step as the id 10.
			/// </summary>
			public static explicit operator ActiveMicFelixGainPreAmpOutStep_4_1(string name)
			{
				return SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// A third copy of the 0dB-to-20dB table, kept apart from the active variant. Choosing
		/// between ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 and this type is a choice of type, not
		/// of id, since id 6 is 14.1dB in both.
		/// </summary>
		public sealed class AuxTCoilFelixGainPreAmpOutStep_4_1 : Step
		{
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 _0dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 _3_3dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 _6dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 _9_7dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 _10_5dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 _12_6dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 _14_1dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 _15_7dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 _17_1dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 _18_6dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1 _20dB;

			public static readonly Steps<SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1> Steps;

			static AuxTCoilFelixGainPreAmpOutStep_4_1()
			{
				UnknownStepValue = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - AuxTCoilFelixGainPreAmpOut");
				_0dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1(0, "0dB");
				_3_3dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1(1, "3.3dB");
				_6dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1(2, "6dB");
				_9_7dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1(3, "9.7dB");
				_10_5dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1(4, "10.5dB");
				_12_6dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1(5, "12.6dB");
				_14_1dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1(6, "14.1dB");
				_15_7dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1(7, "15.7dB");
				_17_1dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1(8, "17.1dB");
				_18_6dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1(9, "18.6dB");
				_20dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1(10, "20dB");
				// Eleven entries in id order, the sentinel excluded.
				Steps = new Steps<SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1>(UnknownStepValue, new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
			}

			private AuxTCoilFelixGainPreAmpOutStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: 9 resolves to _18_6dB; the string cast would need "18.6dB" for the same
			/// step.
			/// </summary>
			public static explicit operator AuxTCoilFelixGainPreAmpOutStep_4_1(int id)
			{
				return SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator AuxTCoilFelixGainPreAmpOutStep_4_1(string name)
			{
				return SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Four configuration sets whose ids are one less than their numbers: Set_1 is id 0 and
		/// Set_4 is id 3. A one-based set number n is therefore cast as n - 1.
		/// </summary>
		public sealed class BiquadSetConfigurationStep_4_1 : Step
		{
			public static readonly SignalRouting.BiquadSetConfigurationStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.BiquadSetConfigurationStep_4_1 Set_1;
			public static readonly SignalRouting.BiquadSetConfigurationStep_4_1 Set_2;
			public static readonly SignalRouting.BiquadSetConfigurationStep_4_1 Set_3;
			public static readonly SignalRouting.BiquadSetConfigurationStep_4_1 Set_4;

			public static readonly Steps<SignalRouting.BiquadSetConfigurationStep_4_1> Steps;

			static BiquadSetConfigurationStep_4_1()
			{
				UnknownStepValue = new SignalRouting.BiquadSetConfigurationStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - BiquadSetConfiguration");
				// Labels are lower case with a space, as in "set 1", unlike the field names such
				// as Set_1.
				Set_1 = new SignalRouting.BiquadSetConfigurationStep_4_1(0, "set 1");
				Set_2 = new SignalRouting.BiquadSetConfigurationStep_4_1(1, "set 2");
				Set_3 = new SignalRouting.BiquadSetConfigurationStep_4_1(2, "set 3");
				Set_4 = new SignalRouting.BiquadSetConfigurationStep_4_1(3, "set 4");
				// Four entries, ids 0 to 3 in order.
				Steps = new Steps<SignalRouting.BiquadSetConfigurationStep_4_1>(UnknownStepValue, new SignalRouting.BiquadSetConfigurationStep_4_1[] { Set_1, Set_2, Set_3, Set_4 });
			}

			private BiquadSetConfigurationStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: (SignalRouting.BiquadSetConfigurationStep_4_1)3 yields Set_4; 4 lies past
			/// the last registered id.
			/// </summary>
			public static explicit operator BiquadSetConfigurationStep_4_1(int id)
			{
				return SignalRouting.BiquadSetConfigurationStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator BiquadSetConfigurationStep_4_1(string name)
			{
				return SignalRouting.BiquadSetConfigurationStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Four wiring states with ids 0 NoMic, 1 FrontOnly, 2 RearOnly and 3 Both. The labels
		/// equal the field names exactly, so for this type the text and the identifier are spelled
		/// alike.
		/// </summary>
		public sealed class MicConnectionStep_4_1 : Step
		{
			public static readonly SignalRouting.MicConnectionStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.MicConnectionStep_4_1 NoMic;
			public static readonly SignalRouting.MicConnectionStep_4_1 FrontOnly;
			public static readonly SignalRouting.MicConnectionStep_4_1 RearOnly;
			public static readonly SignalRouting.MicConnectionStep_4_1 Both;

			public static readonly Steps<SignalRouting.MicConnectionStep_4_1> Steps;

			static MicConnectionStep_4_1()
			{
				UnknownStepValue = new SignalRouting.MicConnectionStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - MicConnection");
				NoMic = new SignalRouting.MicConnectionStep_4_1(0, "NoMic");
				FrontOnly = new SignalRouting.MicConnectionStep_4_1(1, "FrontOnly");
				RearOnly = new SignalRouting.MicConnectionStep_4_1(2, "RearOnly");
				Both = new SignalRouting.MicConnectionStep_4_1(3, "Both");
				// The array lists the four states in id order; the sentinel is passed separately.
				Steps = new Steps<SignalRouting.MicConnectionStep_4_1>(UnknownStepValue, new SignalRouting.MicConnectionStep_4_1[] { NoMic, FrontOnly, RearOnly, Both });
			}

			private MicConnectionStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: 2 resolves to RearOnly and 3 to Both.
			/// </summary>
			public static explicit operator MicConnectionStep_4_1(int id)
			{
				return SignalRouting.MicConnectionStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator MicConnectionStep_4_1(string name)
			{
				return SignalRouting.MicConnectionStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Fourth 0dB-to-20dB gain table. It is its own type, so its steps are not interchangeable
		/// with those of the active mic table, although the labels are equal.
		/// </summary>
		public sealed class MicFelixGainPreAmpOutStep_4_1 : Step
		{
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_1 _0dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_1 _3_3dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_1 _6dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_1 _9_7dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_1 _10_5dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_1 _12_6dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_1 _14_1dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_1 _15_7dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_1 _17_1dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_1 _18_6dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_1 _20dB;

			public static readonly Steps<SignalRouting.MicFelixGainPreAmpOutStep_4_1> Steps;

			static MicFelixGainPreAmpOutStep_4_1()
			{
				UnknownStepValue = new SignalRouting.MicFelixGainPreAmpOutStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - MicFelixGainPreAmpOut");
				_0dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_1(0, "0dB");
				_3_3dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_1(1, "3.3dB");
				_6dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_1(2, "6dB");
				_9_7dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_1(3, "9.7dB");
				_10_5dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_1(4, "10.5dB");
				_12_6dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_1(5, "12.6dB");
				_14_1dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_1(6, "14.1dB");
				_15_7dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_1(7, "15.7dB");
				_17_1dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_1(8, "17.1dB");
				_18_6dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_1(9, "18.6dB");
				_20dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_1(10, "20dB");
				// Eleven entries, ids 0 to 10 in order.
				Steps = new Steps<SignalRouting.MicFelixGainPreAmpOutStep_4_1>(UnknownStepValue, new SignalRouting.MicFelixGainPreAmpOutStep_4_1[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
			}

			private MicFelixGainPreAmpOutStep_4_1(int id, string name) : base(id, name)
			{
			}

			public static explicit operator MicFelixGainPreAmpOutStep_4_1(int id)
			{
				// Example: 1 resolves to _3_3dB and 2 to _6dB, which are 2.7dB apart, while 3
				// gives _9_7dB, another 3.7dB up; the step size is not constant.
				return SignalRouting.MicFelixGainPreAmpOutStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator MicFelixGainPreAmpOutStep_4_1(string name)
			{
				return SignalRouting.MicFelixGainPreAmpOutStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two-way choice, front at 0 and rear at 1. Its labels are lower case, "front" and "rear",
		/// whereas MicPrimaryStep_4_1 uses "Front" and "Rear" for the same ids. Text for one type
		/// may therefore fail to match the other, depending on how GetStepByName compares.
		/// </summary>
		public sealed class MicPathSingleMicStep_4_1 : Step
		{
			public static readonly SignalRouting.MicPathSingleMicStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.MicPathSingleMicStep_4_1 Front;
			public static readonly SignalRouting.MicPathSingleMicStep_4_1 Rear;

			public static readonly Steps<SignalRouting.MicPathSingleMicStep_4_1> Steps;

			static MicPathSingleMicStep_4_1()
			{
				UnknownStepValue = new SignalRouting.MicPathSingleMicStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - MicPathSingleMic");
				// The label "front" is lower case even though the field is Front.
				Front = new SignalRouting.MicPathSingleMicStep_4_1(0, "front");
				Rear = new SignalRouting.MicPathSingleMicStep_4_1(1, "rear");
				Steps = new Steps<SignalRouting.MicPathSingleMicStep_4_1>(UnknownStepValue, new SignalRouting.MicPathSingleMicStep_4_1[] { Front, Rear });
			}

			private MicPathSingleMicStep_4_1(int id, string name) : base(id, name)
			{
			}

			public static explicit operator MicPathSingleMicStep_4_1(int id)
			{
				// Example: 1 resolves to Rear.
				return SignalRouting.MicPathSingleMicStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator MicPathSingleMicStep_4_1(string name)
			{
				return SignalRouting.MicPathSingleMicStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two steps, Front at 0 and Rear at 1, with capitalised labels equal to the field names.
		/// </summary>
		public sealed class MicPrimaryStep_4_1 : Step
		{
			public static readonly SignalRouting.MicPrimaryStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.MicPrimaryStep_4_1 Front;
			public static readonly SignalRouting.MicPrimaryStep_4_1 Rear;

			public static readonly Steps<SignalRouting.MicPrimaryStep_4_1> Steps;

			static MicPrimaryStep_4_1()
			{
				UnknownStepValue = new SignalRouting.MicPrimaryStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - MicPrimary");
				Front = new SignalRouting.MicPrimaryStep_4_1(0, "Front");
				Rear = new SignalRouting.MicPrimaryStep_4_1(1, "Rear");
				// Two entries; the sentinel is passed separately.
				Steps = new Steps<SignalRouting.MicPrimaryStep_4_1>(UnknownStepValue, new SignalRouting.MicPrimaryStep_4_1[] { Front, Rear });
			}

			private MicPrimaryStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: 0 gives Front; any value above 1 is outside the two registered ids.
			/// </summary>
			public static explicit operator MicPrimaryStep_4_1(int id)
			{
				return SignalRouting.MicPrimaryStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator MicPrimaryStep_4_1(string name)
			{
				return SignalRouting.MicPrimaryStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Eleven steps in which the id equals the number of active notches counted from the first:
		/// 0 is none, 3 is the first three, and 10 is all ten.
		/// </summary>
		public sealed class NumberOfTcoilNotchesStep_4_1 : Step
		{
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_1 No_notch;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_1 First_notch_only;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_1 First_2_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_1 First_3_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_1 First_4_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_1 First_5_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_1 First_6_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_1 First_7_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_1 First_8_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_1 First_9_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_1 All_10_notches;

			public static readonly Steps<SignalRouting.NumberOfTcoilNotchesStep_4_1> Steps;

			static NumberOfTcoilNotchesStep_4_1()
			{
				UnknownStepValue = new SignalRouting.NumberOfTcoilNotchesStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - NumberOfTcoilNotches");
				// Labels are lower-case phrases with spaces, such as "no notch" and "first notch
				// only", so they cannot be derived from the field names.
				No_notch = new SignalRouting.NumberOfTcoilNotchesStep_4_1(0, "no notch");
				First_notch_only = new SignalRouting.NumberOfTcoilNotchesStep_4_1(1, "first notch only");
				First_2_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_1(2, "first 2 notches");
				First_3_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_1(3, "first 3 notches");
				First_4_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_1(4, "first 4 notches");
				First_5_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_1(5, "first 5 notches");
				First_6_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_1(6, "first 6 notches");
				First_7_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_1(7, "first 7 notches");
				First_8_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_1(8, "first 8 notches");
				First_9_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_1(9, "first 9 notches");
				All_10_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_1(10, "all 10 notches");
				// Eleven entries in id order, so the position in the array equals the notch count.
				Steps = new Steps<SignalRouting.NumberOfTcoilNotchesStep_4_1>(UnknownStepValue, new SignalRouting.NumberOfTcoilNotchesStep_4_1[] { No_notch, First_notch_only, First_2_notches, First_3_notches, First_4_notches, First_5_notches, First_6_notches, First_7_notches, First_8_notches, First_9_notches, All_10_notches });
			}

			private NumberOfTcoilNotchesStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: a count of 5 cast as (SignalRouting.NumberOfTcoilNotchesStep_4_1)5 gives
			/// First_5_notches. A notch count casts directly with no offset, unlike the biquad set
			/// numbers.
			/// </summary>
			public static explicit operator NumberOfTcoilNotchesStep_4_1(int id)
			{
				return SignalRouting.NumberOfTcoilNotchesStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator NumberOfTcoilNotchesStep_4_1(string name)
			{
				return SignalRouting.NumberOfTcoilNotchesStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Off at 0, then ADCs 1 to 3 at ids 1 to 3, so a nonzero id equals the ADC number. The
		/// labels are lower case, "off" and "adc1" to "adc3".
		/// </summary>
		public sealed class RearMicAdcDecActivatedStep_4_1 : Step
		{
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_4_1 Off;
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_4_1 Adc1;
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_4_1 Adc2;
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_4_1 Adc3;

			public static readonly Steps<SignalRouting.RearMicAdcDecActivatedStep_4_1> Steps;

			static RearMicAdcDecActivatedStep_4_1()
			{
				UnknownStepValue = new SignalRouting.RearMicAdcDecActivatedStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - RearMicAdcDecActivated");
				Off = new SignalRouting.RearMicAdcDecActivatedStep_4_1(0, "off");
				Adc1 = new SignalRouting.RearMicAdcDecActivatedStep_4_1(1, "adc1");
				Adc2 = new SignalRouting.RearMicAdcDecActivatedStep_4_1(2, "adc2");
				Adc3 = new SignalRouting.RearMicAdcDecActivatedStep_4_1(3, "adc3");
				// Four entries in id order.
				Steps = new Steps<SignalRouting.RearMicAdcDecActivatedStep_4_1>(UnknownStepValue, new SignalRouting.RearMicAdcDecActivatedStep_4_1[] { Off, Adc1, Adc2, Adc3 });
			}

			private RearMicAdcDecActivatedStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: 2 resolves to Adc2, while 0 resolves to Off rather than to an ADC.
			/// </summary>
			public static explicit operator RearMicAdcDecActivatedStep_4_1(int id)
			{
				return SignalRouting.RearMicAdcDecActivatedStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator RearMicAdcDecActivatedStep_4_1(string name)
			{
				return SignalRouting.RearMicAdcDecActivatedStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two current settings, lo at 0 and hi at 1. They are labelled "lo current" and "hi
		/// current" with a space, while the fields use underscores.
		/// </summary>
		public sealed class TcoilFelixCurrBoosterStep_4_1 : Step
		{
			public static readonly SignalRouting.TcoilFelixCurrBoosterStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.TcoilFelixCurrBoosterStep_4_1 Lo_current;
			public static readonly SignalRouting.TcoilFelixCurrBoosterStep_4_1 Hi_current;

			public static readonly Steps<SignalRouting.TcoilFelixCurrBoosterStep_4_1> Steps;

			static TcoilFelixCurrBoosterStep_4_1()
			{
				UnknownStepValue = new SignalRouting.TcoilFelixCurrBoosterStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - TcoilFelixCurrBooster");
				Lo_current = new SignalRouting.TcoilFelixCurrBoosterStep_4_1(0, "lo current");
				Hi_current = new SignalRouting.TcoilFelixCurrBoosterStep_4_1(1, "hi current");
				// Two entries; the sentinel is passed separately.
				Steps = new Steps<SignalRouting.TcoilFelixCurrBoosterStep_4_1>(UnknownStepValue, new SignalRouting.TcoilFelixCurrBoosterStep_4_1[] { Lo_current, Hi_current });
			}

			private TcoilFelixCurrBoosterStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: 1 resolves to Hi_current.
			/// </summary>
			public static explicit operator TcoilFelixCurrBoosterStep_4_1(int id)
			{
				return SignalRouting.TcoilFelixCurrBoosterStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator TcoilFelixCurrBoosterStep_4_1(string name)
			{
				return SignalRouting.TcoilFelixCurrBoosterStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Four steps labelled 40k, 60k, 90k and 132k at ids 0 to 3. The id is a position in this
		/// list, not the value, so 90k is id 2.
		/// </summary>
		public sealed class TcoilFelixGainBoosterStep_4_1 : Step
		{
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_4_1 _40k;
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_4_1 _60k;
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_4_1 _90k;
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_4_1 _132k;

			public static readonly Steps<SignalRouting.TcoilFelixGainBoosterStep_4_1> Steps;

			static TcoilFelixGainBoosterStep_4_1()
			{
				UnknownStepValue = new SignalRouting.TcoilFelixGainBoosterStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - TcoilFelixGainBooster");
				_40k = new SignalRouting.TcoilFelixGainBoosterStep_4_1(0, "40k");
				_60k = new SignalRouting.TcoilFelixGainBoosterStep_4_1(1, "60k");
				_90k = new SignalRouting.TcoilFelixGainBoosterStep_4_1(2, "90k");
				_132k = new SignalRouting.TcoilFelixGainBoosterStep_4_1(3, "132k");
				// Four entries in id order.
				Steps = new Steps<SignalRouting.TcoilFelixGainBoosterStep_4_1>(UnknownStepValue, new SignalRouting.TcoilFelixGainBoosterStep_4_1[] { _40k, _60k, _90k, _132k });
			}

			private TcoilFelixGainBoosterStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: (SignalRouting.TcoilFelixGainBoosterStep_4_1)3 gives _132k.
			/// </summary>
			public static explicit operator TcoilFelixGainBoosterStep_4_1(int id)
			{
				return SignalRouting.TcoilFelixGainBoosterStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator TcoilFelixGainBoosterStep_4_1(string name)
			{
				return SignalRouting.TcoilFelixGainBoosterStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Eight input gains from -14.8dB at id 0 up to 1.5dB at id 7. The gaps are 2.4dB for the
		/// first three, then 2.3, 2.3, 2.1 and 2.4dB, and only the last step is above 0dB.
		/// </summary>
		public sealed class TCoilFelixGainPreAmpInStep_4_1 : Step
		{
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_1 UnknownStepValue;
			/// <summary>
			/// Negative gains use a Minus prefix in the field names because '-' is not allowed in
			/// an identifier; the labels keep the sign, as in "-14.8dB".
			/// </summary>
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_1 Minus14_8dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_1 Minus12_4dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_1 Minus10dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_1 Minus7_6dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_1 Minus5_3dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_1 Minus3dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_1 Minus0_9dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_1 _1_5dB;

			public static readonly Steps<SignalRouting.TCoilFelixGainPreAmpInStep_4_1> Steps;

			static TCoilFelixGainPreAmpInStep_4_1()
			{
				UnknownStepValue = new SignalRouting.TCoilFelixGainPreAmpInStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - TCoilFelixGainPreAmpIn");
				Minus14_8dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_1(0, "-14.8dB");
				Minus12_4dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_1(1, "-12.4dB");
				Minus10dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_1(2, "-10dB");
				Minus7_6dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_1(3, "-7.6dB");
				Minus5_3dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_1(4, "-5.3dB");
				Minus3dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_1(5, "-3dB");
				Minus0_9dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_1(6, "-0.9dB");
				_1_5dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_1(7, "1.5dB");
				// Eight entries in id order, lowest gain first.
				Steps = new Steps<SignalRouting.TCoilFelixGainPreAmpInStep_4_1>(UnknownStepValue, new SignalRouting.TCoilFelixGainPreAmpInStep_4_1[] { Minus14_8dB, Minus12_4dB, Minus10dB, Minus7_6dB, Minus5_3dB, Minus3dB, Minus0_9dB, _1_5dB });
			}

			private TCoilFelixGainPreAmpInStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: 6 resolves to Minus0_9dB, label "-0.9dB", and 7 to _1_5dB, the only
			/// positive step.
			/// </summary>
			public static explicit operator TCoilFelixGainPreAmpInStep_4_1(int id)
			{
				return SignalRouting.TCoilFelixGainPreAmpInStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator TCoilFelixGainPreAmpInStep_4_1(string name)
			{
				return SignalRouting.TCoilFelixGainPreAmpInStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two kinds, Passive at 0 and Active at 1, with labels equal to the field names.
		/// </summary>
		public sealed class TCoilTypeStep_4_1 : Step
		{
			public static readonly SignalRouting.TCoilTypeStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.TCoilTypeStep_4_1 Passive;
			public static readonly SignalRouting.TCoilTypeStep_4_1 Active;

			public static readonly Steps<SignalRouting.TCoilTypeStep_4_1> Steps;

			static TCoilTypeStep_4_1()
			{
				UnknownStepValue = new SignalRouting.TCoilTypeStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - TCoilType");
				Passive = new SignalRouting.TCoilTypeStep_4_1(0, "Passive");
				Active = new SignalRouting.TCoilTypeStep_4_1(1, "Active");
				// Two entries; the sentinel is passed separately.
				Steps = new Steps<SignalRouting.TCoilTypeStep_4_1>(UnknownStepValue, new SignalRouting.TCoilTypeStep_4_1[] { Passive, Active });
			}

			private TCoilTypeStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: 1 gives Active.
			/// </summary>
			public static explicit operator TCoilTypeStep_4_1(int id)
			{
				return SignalRouting.TCoilTypeStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator TCoilTypeStep_4_1(string name)
			{
				return SignalRouting.TCoilTypeStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two voltage steps, 900mV at id 0 and 916.5mV at id 1, which are 16.5mV apart. The field
		/// names swap the decimal point for an underscore.
		/// </summary>
		public sealed class VmicVcoilVoltageStep_4_1 : Step
		{
			public static readonly SignalRouting.VmicVcoilVoltageStep_4_1 UnknownStepValue;
			public static readonly SignalRouting.VmicVcoilVoltageStep_4_1 _900mV;
			public static readonly SignalRouting.VmicVcoilVoltageStep_4_1 _916_5mV;

			public static readonly Steps<SignalRouting.VmicVcoilVoltageStep_4_1> Steps;

			static VmicVcoilVoltageStep_4_1()
			{
				UnknownStepValue = new SignalRouting.VmicVcoilVoltageStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - VmicVcoilVoltage");
				_900mV = new SignalRouting.VmicVcoilVoltageStep_4_1(0, "900mV");
				_916_5mV = new SignalRouting.VmicVcoilVoltageStep_4_1(1, "916.5mV");
				// Two entries in id order.
				Steps = new Steps<SignalRouting.VmicVcoilVoltageStep_4_1>(UnknownStepValue, new SignalRouting.VmicVcoilVoltageStep_4_1[] { _900mV, _916_5mV });
			}

			private VmicVcoilVoltageStep_4_1(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: 1 resolves to _916_5mV, label "916.5mV".
			/// </summary>
			public static explicit operator VmicVcoilVoltageStep_4_1(int id)
			{
				return SignalRouting.VmicVcoilVoltageStep_4_1.Steps.GetStepByID(id);
			}

			public static explicit operator VmicVcoilVoltageStep_4_1(string name)
			{
				return SignalRouting.VmicVcoilVoltageStep_4_1.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Every 4.2 type carries this Obsolete attribute, so referencing it compiles with a
		/// warning showing the attribute's message but still works at run time.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 : Step
		{
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _0dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _3_3dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _6dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _9_7dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _10_5dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _12_6dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _14_1dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _15_7dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _17_1dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _18_6dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _20dB;

			public static readonly Steps<SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2> Steps;

			static ActiveAuxTCoilFelixGainPreAmpOutStep_4_2()
			{
				// Only this sentinel label differs from the 4.1 table, naming version 4.2. The ids
				// and step labels match 4.1 one for one, but the types are distinct, so a 4.1 step
				// cannot stand where a 4.2 step is expected.
				UnknownStepValue = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - ActiveAuxTCoilFelixGainPreAmpOut");
				_0dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(0, "0dB");
				_3_3dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(1, "3.3dB");
				_6dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(2, "6dB");
				_9_7dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(3, "9.7dB");
				_10_5dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(4, "10.5dB");
				_12_6dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(5, "12.6dB");
				_14_1dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(6, "14.1dB");
				_15_7dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(7, "15.7dB");
				_17_1dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(8, "17.1dB");
				_18_6dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(9, "18.6dB");
				_20dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(10, "20dB");
				// Eleven entries, ids 0 to 10 in order, as in 4.1.
				Steps = new Steps<SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2>(UnknownStepValue, new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
			}

			private ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: 5 gives _12_6dB, the same label the 4.1 cast returns for 5.
			/// </summary>
			public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(int id)
			{
				return SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(string name)
			{
				return SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete copy of the 4.1 active mic output table with identical ids 0 to 10 and labels.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class ActiveMicFelixGainPreAmpOutStep_4_2 : Step
		{
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2 _0dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2 _3_3dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2 _6dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2 _9_7dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2 _10_5dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2 _12_6dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2 _14_1dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2 _15_7dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2 _17_1dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2 _18_6dB;
			public static readonly SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2 _20dB;

			public static readonly Steps<SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2> Steps;

			static ActiveMicFelixGainPreAmpOutStep_4_2()
			{
				// The sentinel names version 4.2, its only difference from the 4.1 table.
				UnknownStepValue = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - ActiveMicFelixGainPreAmpOut");
				_0dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2(0, "0dB");
				_3_3dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2(1, "3.3dB");
				_6dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2(2, "6dB");
				_9_7dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2(3, "9.7dB");
				_10_5dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2(4, "10.5dB");
				_12_6dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2(5, "12.6dB");
				_14_1dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2(6, "14.1dB");
				_15_7dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2(7, "15.7dB");
				_17_1dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2(8, "17.1dB");
				_18_6dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2(9, "18.6dB");
				_20dB = new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2(10, "20dB");
				Steps = new Steps<SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2>(UnknownStepValue, new SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
			}

			private ActiveMicFelixGainPreAmpOutStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator ActiveMicFelixGainPreAmpOutStep_4_2(int id)
			{
				// Example: 8 resolves to _17_1dB.
				return SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator ActiveMicFelixGainPreAmpOutStep_4_2(string name)
			{
				return SignalRouting.ActiveMicFelixGainPreAmpOutStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete copy of the 4.1 aux T-coil output table. Moving a caller between the two
		/// versions changes only the type name; the numeric ids it stores stay valid.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class AuxTCoilFelixGainPreAmpOutStep_4_2 : Step
		{
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 _0dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 _3_3dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 _6dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 _9_7dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 _10_5dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 _12_6dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 _14_1dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 _15_7dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 _17_1dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 _18_6dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2 _20dB;

			public static readonly Steps<SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2> Steps;

			static AuxTCoilFelixGainPreAmpOutStep_4_2()
			{
				UnknownStepValue = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - AuxTCoilFelixGainPreAmpOut");
				_0dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2(0, "0dB");
				_3_3dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2(1, "3.3dB");
				_6dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2(2, "6dB");
				_9_7dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2(3, "9.7dB");
				_10_5dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2(4, "10.5dB");
				_12_6dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2(5, "12.6dB");
				_14_1dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2(6, "14.1dB");
				_15_7dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2(7, "15.7dB");
				_17_1dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2(8, "17.1dB");
				_18_6dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2(9, "18.6dB");
				_20dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2(10, "20dB");
				// Eleven entries in id order.
				Steps = new Steps<SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2>(UnknownStepValue, new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
			}

			private AuxTCoilFelixGainPreAmpOutStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator AuxTCoilFelixGainPreAmpOutStep_4_2(int id)
			{
				// Example: 10 resolves to _20dB, the highest gain.
				return SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator AuxTCoilFelixGainPreAmpOutStep_4_2(string name)
			{
				return SignalRouting.AuxTCoilFelixGainPreAmpOutStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete twin of the 4.1 biquad sets; the one-based set number minus one still gives the
		/// id.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class BiquadSetConfigurationStep_4_2 : Step
		{
			public static readonly SignalRouting.BiquadSetConfigurationStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.BiquadSetConfigurationStep_4_2 Set_1;
			public static readonly SignalRouting.BiquadSetConfigurationStep_4_2 Set_2;
			public static readonly SignalRouting.BiquadSetConfigurationStep_4_2 Set_3;
			public static readonly SignalRouting.BiquadSetConfigurationStep_4_2 Set_4;

			public static readonly Steps<SignalRouting.BiquadSetConfigurationStep_4_2> Steps;

			static BiquadSetConfigurationStep_4_2()
			{
				UnknownStepValue = new SignalRouting.BiquadSetConfigurationStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - BiquadSetConfiguration");
				Set_1 = new SignalRouting.BiquadSetConfigurationStep_4_2(0, "set 1");
				Set_2 = new SignalRouting.BiquadSetConfigurationStep_4_2(1, "set 2");
				Set_3 = new SignalRouting.BiquadSetConfigurationStep_4_2(2, "set 3");
				Set_4 = new SignalRouting.BiquadSetConfigurationStep_4_2(3, "set 4");
				// Four entries, ids 0 to 3.
				Steps = new Steps<SignalRouting.BiquadSetConfigurationStep_4_2>(UnknownStepValue, new SignalRouting.BiquadSetConfigurationStep_4_2[] { Set_1, Set_2, Set_3, Set_4 });
			}

			private BiquadSetConfigurationStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator BiquadSetConfigurationStep_4_2(int id)
			{
				// Example: set 2 is (SignalRouting.BiquadSetConfigurationStep_4_2)1.
				return SignalRouting.BiquadSetConfigurationStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator BiquadSetConfigurationStep_4_2(string name)
			{
				return SignalRouting.BiquadSetConfigurationStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete twin of the 4.1 mic connection table, with NoMic through Both at ids 0 to 3.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class MicConnectionStep_4_2 : Step
		{
			public static readonly SignalRouting.MicConnectionStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.MicConnectionStep_4_2 NoMic;
			public static readonly SignalRouting.MicConnectionStep_4_2 FrontOnly;
			public static readonly SignalRouting.MicConnectionStep_4_2 RearOnly;
			public static readonly SignalRouting.MicConnectionStep_4_2 Both;

			public static readonly Steps<SignalRouting.MicConnectionStep_4_2> Steps;

			static MicConnectionStep_4_2()
			{
				UnknownStepValue = new SignalRouting.MicConnectionStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - MicConnection");
				NoMic = new SignalRouting.MicConnectionStep_4_2(0, "NoMic");
				FrontOnly = new SignalRouting.MicConnectionStep_4_2(1, "FrontOnly");
				RearOnly = new SignalRouting.MicConnectionStep_4_2(2, "RearOnly");
				Both = new SignalRouting.MicConnectionStep_4_2(3, "Both");
				// Four entries in id order.
				Steps = new Steps<SignalRouting.MicConnectionStep_4_2>(UnknownStepValue, new SignalRouting.MicConnectionStep_4_2[] { NoMic, FrontOnly, RearOnly, Both });
			}

			private MicConnectionStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator MicConnectionStep_4_2(int id)
			{
				// Example: 3 resolves to Both and 0 to NoMic.
				return SignalRouting.MicConnectionStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator MicConnectionStep_4_2(string name)
			{
				return SignalRouting.MicConnectionStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete twin of the 4.1 mic pre-amp output table: eleven steps from 0dB to 20dB.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class MicFelixGainPreAmpOutStep_4_2 : Step
		{
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_2 _0dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_2 _3_3dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_2 _6dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_2 _9_7dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_2 _10_5dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_2 _12_6dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_2 _14_1dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_2 _15_7dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_2 _17_1dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_2 _18_6dB;
			public static readonly SignalRouting.MicFelixGainPreAmpOutStep_4_2 _20dB;

			public static readonly Steps<SignalRouting.MicFelixGainPreAmpOutStep_4_2> Steps;

			static MicFelixGainPreAmpOutStep_4_2()
			{
				UnknownStepValue = new SignalRouting.MicFelixGainPreAmpOutStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - MicFelixGainPreAmpOut");
				_0dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_2(0, "0dB");
				_3_3dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_2(1, "3.3dB");
				_6dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_2(2, "6dB");
				_9_7dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_2(3, "9.7dB");
				_10_5dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_2(4, "10.5dB");
				_12_6dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_2(5, "12.6dB");
				_14_1dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_2(6, "14.1dB");
				_15_7dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_2(7, "15.7dB");
				_17_1dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_2(8, "17.1dB");
				_18_6dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_2(9, "18.6dB");
				_20dB = new SignalRouting.MicFelixGainPreAmpOutStep_4_2(10, "20dB");
				// Eleven entries in id order.
				Steps = new Steps<SignalRouting.MicFelixGainPreAmpOutStep_4_2>(UnknownStepValue, new SignalRouting.MicFelixGainPreAmpOutStep_4_2[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
			}

			private MicFelixGainPreAmpOutStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator MicFelixGainPreAmpOutStep_4_2(int id)
			{
				// Example: 4 resolves to _10_5dB, only 0.8dB above id 3.
				return SignalRouting.MicFelixGainPreAmpOutStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator MicFelixGainPreAmpOutStep_4_2(string name)
			{
				return SignalRouting.MicFelixGainPreAmpOutStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete twin of the 4.1 single-mic path table; the labels stay lower case, "front" and
		/// "rear".
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class MicPathSingleMicStep_4_2 : Step
		{
			public static readonly SignalRouting.MicPathSingleMicStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.MicPathSingleMicStep_4_2 Front;
			public static readonly SignalRouting.MicPathSingleMicStep_4_2 Rear;

			public static readonly Steps<SignalRouting.MicPathSingleMicStep_4_2> Steps;

			static MicPathSingleMicStep_4_2()
			{
				UnknownStepValue = new SignalRouting.MicPathSingleMicStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - MicPathSingleMic");
				Front = new SignalRouting.MicPathSingleMicStep_4_2(0, "front");
				Rear = new SignalRouting.MicPathSingleMicStep_4_2(1, "rear");
				// Two entries in id order.
				Steps = new Steps<SignalRouting.MicPathSingleMicStep_4_2>(UnknownStepValue, new SignalRouting.MicPathSingleMicStep_4_2[] { Front, Rear });
			}

			private MicPathSingleMicStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator MicPathSingleMicStep_4_2(int id)
			{
				// Example: 0 resolves to Front, whose label is "front".
				return SignalRouting.MicPathSingleMicStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator MicPathSingleMicStep_4_2(string name)
			{
				return SignalRouting.MicPathSingleMicStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete twin of the 4.1 primary mic table, with capitalised labels Front and Rear.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class MicPrimaryStep_4_2 : Step
		{
			public static readonly SignalRouting.MicPrimaryStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.MicPrimaryStep_4_2 Front;
			public static readonly SignalRouting.MicPrimaryStep_4_2 Rear;

			public static readonly Steps<SignalRouting.MicPrimaryStep_4_2> Steps;

			static MicPrimaryStep_4_2()
			{
				UnknownStepValue = new SignalRouting.MicPrimaryStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - MicPrimary");
				Front = new SignalRouting.MicPrimaryStep_4_2(0, "Front");
				Rear = new SignalRouting.MicPrimaryStep_4_2(1, "Rear");
				// Two entries in id order.
				Steps = new Steps<SignalRouting.MicPrimaryStep_4_2>(UnknownStepValue, new SignalRouting.MicPrimaryStep_4_2[] { Front, Rear });
			}

			private MicPrimaryStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator MicPrimaryStep_4_2(int id)
			{
				// Example: 1 resolves to Rear.
				return SignalRouting.MicPrimaryStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator MicPrimaryStep_4_2(string name)
			{
				return SignalRouting.MicPrimaryStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete twin of the 4.1 notch table; the id still equals the number of notches in use.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class NumberOfTcoilNotchesStep_4_2 : Step
		{
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_2 No_notch;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_2 First_notch_only;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_2 First_2_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_2 First_3_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_2 First_4_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_2 First_5_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_2 First_6_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_2 First_7_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_2 First_8_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_2 First_9_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_4_2 All_10_notches;

			public static readonly Steps<SignalRouting.NumberOfTcoilNotchesStep_4_2> Steps;

			static NumberOfTcoilNotchesStep_4_2()
			{
				UnknownStepValue = new SignalRouting.NumberOfTcoilNotchesStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - NumberOfTcoilNotches");
				No_notch = new SignalRouting.NumberOfTcoilNotchesStep_4_2(0, "no notch");
				First_notch_only = new SignalRouting.NumberOfTcoilNotchesStep_4_2(1, "first notch only");
				First_2_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_2(2, "first 2 notches");
				First_3_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_2(3, "first 3 notches");
				First_4_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_2(4, "first 4 notches");
				First_5_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_2(5, "first 5 notches");
				First_6_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_2(6, "first 6 notches");
				First_7_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_2(7, "first 7 notches");
				First_8_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_2(8, "first 8 notches");
				First_9_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_2(9, "first 9 notches");
				All_10_notches = new SignalRouting.NumberOfTcoilNotchesStep_4_2(10, "all 10 notches");
				// Eleven entries, counts 0 to 10.
				Steps = new Steps<SignalRouting.NumberOfTcoilNotchesStep_4_2>(UnknownStepValue, new SignalRouting.NumberOfTcoilNotchesStep_4_2[] { No_notch, First_notch_only, First_2_notches, First_3_notches, First_4_notches, First_5_notches, First_6_notches, First_7_notches, First_8_notches, First_9_notches, All_10_notches });
			}

			private NumberOfTcoilNotchesStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator NumberOfTcoilNotchesStep_4_2(int id)
			{
				// Example: 10 gives All_10_notches, label "all 10 notches".
				return SignalRouting.NumberOfTcoilNotchesStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator NumberOfTcoilNotchesStep_4_2(string name)
			{
				return SignalRouting.NumberOfTcoilNotchesStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete twin of the 4.1 rear mic converter table, with off at 0 and adc1 to adc3 at 1
		/// to 3.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RearMicAdcDecActivatedStep_4_2 : Step
		{
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_4_2 Off;
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_4_2 Adc1;
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_4_2 Adc2;
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_4_2 Adc3;

			public static readonly Steps<SignalRouting.RearMicAdcDecActivatedStep_4_2> Steps;

			static RearMicAdcDecActivatedStep_4_2()
			{
				UnknownStepValue = new SignalRouting.RearMicAdcDecActivatedStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - RearMicAdcDecActivated");
				Off = new SignalRouting.RearMicAdcDecActivatedStep_4_2(0, "off");
				Adc1 = new SignalRouting.RearMicAdcDecActivatedStep_4_2(1, "adc1");
				Adc2 = new SignalRouting.RearMicAdcDecActivatedStep_4_2(2, "adc2");
				Adc3 = new SignalRouting.RearMicAdcDecActivatedStep_4_2(3, "adc3");
				// Four entries in id order.
				Steps = new Steps<SignalRouting.RearMicAdcDecActivatedStep_4_2>(UnknownStepValue, new SignalRouting.RearMicAdcDecActivatedStep_4_2[] { Off, Adc1, Adc2, Adc3 });
			}

			private RearMicAdcDecActivatedStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator RearMicAdcDecActivatedStep_4_2(int id)
			{
				// Example: 3 resolves to Adc3.
				return SignalRouting.RearMicAdcDecActivatedStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator RearMicAdcDecActivatedStep_4_2(string name)
			{
				return SignalRouting.RearMicAdcDecActivatedStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete twin of the 4.1 current booster table, lo at 0 and hi at 1.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class TcoilFelixCurrBoosterStep_4_2 : Step
		{
			public static readonly SignalRouting.TcoilFelixCurrBoosterStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.TcoilFelixCurrBoosterStep_4_2 Lo_current;
			public static readonly SignalRouting.TcoilFelixCurrBoosterStep_4_2 Hi_current;

			public static readonly Steps<SignalRouting.TcoilFelixCurrBoosterStep_4_2> Steps;

			static TcoilFelixCurrBoosterStep_4_2()
			{
				UnknownStepValue = new SignalRouting.TcoilFelixCurrBoosterStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - TcoilFelixCurrBooster");
				Lo_current = new SignalRouting.TcoilFelixCurrBoosterStep_4_2(0, "lo current");
				Hi_current = new SignalRouting.TcoilFelixCurrBoosterStep_4_2(1, "hi current");
				// Two entries in id order.
				Steps = new Steps<SignalRouting.TcoilFelixCurrBoosterStep_4_2>(UnknownStepValue, new SignalRouting.TcoilFelixCurrBoosterStep_4_2[] { Lo_current, Hi_current });
			}

			private TcoilFelixCurrBoosterStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator TcoilFelixCurrBoosterStep_4_2(int id)
			{
				// Example: 0 resolves to Lo_current.
				return SignalRouting.TcoilFelixCurrBoosterStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator TcoilFelixCurrBoosterStep_4_2(string name)
			{
				return SignalRouting.TcoilFelixCurrBoosterStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete twin of the 4.1 gain booster table, 40k to 132k at ids 0 to 3.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class TcoilFelixGainBoosterStep_4_2 : Step
		{
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_4_2 _40k;
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_4_2 _60k;
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_4_2 _90k;
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_4_2 _132k;

			public static readonly Steps<SignalRouting.TcoilFelixGainBoosterStep_4_2> Steps;

			static TcoilFelixGainBoosterStep_4_2()
			{
				UnknownStepValue = new SignalRouting.TcoilFelixGainBoosterStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - TcoilFelixGainBooster");
				_40k = new SignalRouting.TcoilFelixGainBoosterStep_4_2(0, "40k");
				_60k = new SignalRouting.TcoilFelixGainBoosterStep_4_2(1, "60k");
				_90k = new SignalRouting.TcoilFelixGainBoosterStep_4_2(2, "90k");
				_132k = new SignalRouting.TcoilFelixGainBoosterStep_4_2(3, "132k");
				// Four entries in id order.
				Steps = new Steps<SignalRouting.TcoilFelixGainBoosterStep_4_2>(UnknownStepValue, new SignalRouting.TcoilFelixGainBoosterStep_4_2[] { _40k, _60k, _90k, _132k });
			}

			private TcoilFelixGainBoosterStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator TcoilFelixGainBoosterStep_4_2(int id)
			{
				// Example: 0 resolves to _40k, the first step.
				return SignalRouting.TcoilFelixGainBoosterStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator TcoilFelixGainBoosterStep_4_2(string name)
			{
				return SignalRouting.TcoilFelixGainBoosterStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete twin of the 4.1 input gain table, -14.8dB to 1.5dB at ids 0 to 7.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class TCoilFelixGainPreAmpInStep_4_2 : Step
		{
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_2 Minus14_8dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_2 Minus12_4dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_2 Minus10dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_2 Minus7_6dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_2 Minus5_3dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_2 Minus3dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_2 Minus0_9dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_4_2 _1_5dB;

			public static readonly Steps<SignalRouting.TCoilFelixGainPreAmpInStep_4_2> Steps;

			static TCoilFelixGainPreAmpInStep_4_2()
			{
				UnknownStepValue = new SignalRouting.TCoilFelixGainPreAmpInStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - TCoilFelixGainPreAmpIn");
				Minus14_8dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_2(0, "-14.8dB");
				Minus12_4dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_2(1, "-12.4dB");
				Minus10dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_2(2, "-10dB");
				Minus7_6dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_2(3, "-7.6dB");
				Minus5_3dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_2(4, "-5.3dB");
				Minus3dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_2(5, "-3dB");
				Minus0_9dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_2(6, "-0.9dB");
				_1_5dB = new SignalRouting.TCoilFelixGainPreAmpInStep_4_2(7, "1.5dB");
				// Eight entries, lowest gain first.
				Steps = new Steps<SignalRouting.TCoilFelixGainPreAmpInStep_4_2>(UnknownStepValue, new SignalRouting.TCoilFelixGainPreAmpInStep_4_2[] { Minus14_8dB, Minus12_4dB, Minus10dB, Minus7_6dB, Minus5_3dB, Minus3dB, Minus0_9dB, _1_5dB });
			}

			private TCoilFelixGainPreAmpInStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator TCoilFelixGainPreAmpInStep_4_2(int id)
			{
				// Example: 0 resolves to Minus14_8dB, the lowest gain.
				return SignalRouting.TCoilFelixGainPreAmpInStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator TCoilFelixGainPreAmpInStep_4_2(string name)
			{
				return SignalRouting.TCoilFelixGainPreAmpInStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete twin of the 4.1 T-coil type table.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class TCoilTypeStep_4_2 : Step
		{
			public static readonly SignalRouting.TCoilTypeStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.TCoilTypeStep_4_2 Passive;
			public static readonly SignalRouting.TCoilTypeStep_4_2 Active;

			public static readonly Steps<SignalRouting.TCoilTypeStep_4_2> Steps;

			static TCoilTypeStep_4_2()
			{
				UnknownStepValue = new SignalRouting.TCoilTypeStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - TCoilType");
				Passive = new SignalRouting.TCoilTypeStep_4_2(0, "Passive");
				Active = new SignalRouting.TCoilTypeStep_4_2(1, "Active");
				// Two entries in id order.
				Steps = new Steps<SignalRouting.TCoilTypeStep_4_2>(UnknownStepValue, new SignalRouting.TCoilTypeStep_4_2[] { Passive, Active });
			}

			private TCoilTypeStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator TCoilTypeStep_4_2(int id)
			{
				// Example: 0 resolves to Passive.
				return SignalRouting.TCoilTypeStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator TCoilTypeStep_4_2(string name)
			{
				return SignalRouting.TCoilTypeStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Obsolete twin of the 4.1 voltage table, 900mV at 0 and 916.5mV at 1.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class VmicVcoilVoltageStep_4_2 : Step
		{
			public static readonly SignalRouting.VmicVcoilVoltageStep_4_2 UnknownStepValue;
			public static readonly SignalRouting.VmicVcoilVoltageStep_4_2 _900mV;
			public static readonly SignalRouting.VmicVcoilVoltageStep_4_2 _916_5mV;

			public static readonly Steps<SignalRouting.VmicVcoilVoltageStep_4_2> Steps;

			static VmicVcoilVoltageStep_4_2()
			{
				UnknownStepValue = new SignalRouting.VmicVcoilVoltageStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - VmicVcoilVoltage");
				_900mV = new SignalRouting.VmicVcoilVoltageStep_4_2(0, "900mV");
				_916_5mV = new SignalRouting.VmicVcoilVoltageStep_4_2(1, "916.5mV");
				// Two entries in id order.
				Steps = new Steps<SignalRouting.VmicVcoilVoltageStep_4_2>(UnknownStepValue, new SignalRouting.VmicVcoilVoltageStep_4_2[] { _900mV, _916_5mV });
			}

			private VmicVcoilVoltageStep_4_2(int id, string name) : base(id, name)
			{
			}

			public static explicit operator VmicVcoilVoltageStep_4_2(int id)
			{
				// Example: 0 resolves to _900mV.
				return SignalRouting.VmicVcoilVoltageStep_4_2.Steps.GetStepByID(id);
			}

			public static explicit operator VmicVcoilVoltageStep_4_2(string name)
			{
				return SignalRouting.VmicVcoilVoltageStep_4_2.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Version 8.0 table for the active aux T-coil output. It is not marked Obsolete and has
		/// the same eleven ids and labels as 4.1 and 4.2.
		/// </summary>
		public sealed class ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 : Step
		{
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _0dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _3_3dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _6dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _9_7dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _10_5dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _12_6dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _14_1dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _15_7dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _17_1dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _18_6dB;
			public static readonly SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _20dB;

			public static readonly Steps<SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0> Steps;

			static ActiveAuxTCoilFelixGainPreAmpOutStep_8_0()
			{
				// The sentinel label names version 8.0.
				UnknownStepValue = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - ActiveAuxTCoilFelixGainPreAmpOut");
				_0dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(0, "0dB");
				_3_3dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(1, "3.3dB");
				_6dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(2, "6dB");
				_9_7dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(3, "9.7dB");
				_10_5dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(4, "10.5dB");
				_12_6dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(5, "12.6dB");
				_14_1dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(6, "14.1dB");
				_15_7dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(7, "15.7dB");
				_17_1dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(8, "17.1dB");
				_18_6dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(9, "18.6dB");
				_20dB = new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(10, "20dB");
				// Eleven entries in id order.
				Steps = new Steps<SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0>(UnknownStepValue, new SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
			}

			private ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: 3 resolves to _9_7dB, label "9.7dB".
			/// </summary>
			public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(int id)
			{
				return SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(string name)
			{
				return SignalRouting.ActiveAuxTCoilFelixGainPreAmpOutStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Version 8.0 aux T-coil output table, 0dB at id 0 up to 20dB at id 10.
		/// </summary>
		public sealed class AuxTCoilFelixGainPreAmpOutStep_8_0 : Step
		{
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 _0dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 _3_3dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 _6dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 _9_7dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 _10_5dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 _12_6dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 _14_1dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 _15_7dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 _17_1dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 _18_6dB;
			public static readonly SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0 _20dB;

			public static readonly Steps<SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0> Steps;

			static AuxTCoilFelixGainPreAmpOutStep_8_0()
			{
				UnknownStepValue = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - AuxTCoilFelixGainPreAmpOut");
				_0dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0(0, "0dB");
				_3_3dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0(1, "3.3dB");
				_6dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0(2, "6dB");
				_9_7dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0(3, "9.7dB");
				_10_5dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0(4, "10.5dB");
				_12_6dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0(5, "12.6dB");
				_14_1dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0(6, "14.1dB");
				_15_7dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0(7, "15.7dB");
				_17_1dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0(8, "17.1dB");
				_18_6dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0(9, "18.6dB");
				_20dB = new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0(10, "20dB");
				// Eleven entries in id order.
				Steps = new Steps<SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0>(UnknownStepValue, new SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
			}

			private AuxTCoilFelixGainPreAmpOutStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator AuxTCoilFelixGainPreAmpOutStep_8_0(int id)
			{
				// Example: 6 resolves to _14_1dB.
				return SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator AuxTCoilFelixGainPreAmpOutStep_8_0(string name)
			{
				return SignalRouting.AuxTCoilFelixGainPreAmpOutStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Version 8.0 biquad sets, still with Set_n at id n - 1.
		/// </summary>
		public sealed class BiquadSetConfigurationStep_8_0 : Step
		{
			public static readonly SignalRouting.BiquadSetConfigurationStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.BiquadSetConfigurationStep_8_0 Set_1;
			public static readonly SignalRouting.BiquadSetConfigurationStep_8_0 Set_2;
			public static readonly SignalRouting.BiquadSetConfigurationStep_8_0 Set_3;
			public static readonly SignalRouting.BiquadSetConfigurationStep_8_0 Set_4;

			public static readonly Steps<SignalRouting.BiquadSetConfigurationStep_8_0> Steps;

			static BiquadSetConfigurationStep_8_0()
			{
				UnknownStepValue = new SignalRouting.BiquadSetConfigurationStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - BiquadSetConfiguration");
				Set_1 = new SignalRouting.BiquadSetConfigurationStep_8_0(0, "set 1");
				Set_2 = new SignalRouting.BiquadSetConfigurationStep_8_0(1, "set 2");
				Set_3 = new SignalRouting.BiquadSetConfigurationStep_8_0(2, "set 3");
				Set_4 = new SignalRouting.BiquadSetConfigurationStep_8_0(3, "set 4");
				// Four entries in id order.
				Steps = new Steps<SignalRouting.BiquadSetConfigurationStep_8_0>(UnknownStepValue, new SignalRouting.BiquadSetConfigurationStep_8_0[] { Set_1, Set_2, Set_3, Set_4 });
			}

			private BiquadSetConfigurationStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator BiquadSetConfigurationStep_8_0(int id)
			{
				// Example: 0 resolves to Set_1.
				return SignalRouting.BiquadSetConfigurationStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator BiquadSetConfigurationStep_8_0(string name)
			{
				return SignalRouting.BiquadSetConfigurationStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Version 8.0 mic connection table with the same four ids and labels as 4.x.
		/// </summary>
		public sealed class MicConnectionStep_8_0 : Step
		{
			public static readonly SignalRouting.MicConnectionStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.MicConnectionStep_8_0 NoMic;
			public static readonly SignalRouting.MicConnectionStep_8_0 FrontOnly;
			public static readonly SignalRouting.MicConnectionStep_8_0 RearOnly;
			public static readonly SignalRouting.MicConnectionStep_8_0 Both;

			public static readonly Steps<SignalRouting.MicConnectionStep_8_0> Steps;

			static MicConnectionStep_8_0()
			{
				UnknownStepValue = new SignalRouting.MicConnectionStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - MicConnection");
				NoMic = new SignalRouting.MicConnectionStep_8_0(0, "NoMic");
				FrontOnly = new SignalRouting.MicConnectionStep_8_0(1, "FrontOnly");
				RearOnly = new SignalRouting.MicConnectionStep_8_0(2, "RearOnly");
				Both = new SignalRouting.MicConnectionStep_8_0(3, "Both");
				// Four entries in id order.
				Steps = new Steps<SignalRouting.MicConnectionStep_8_0>(UnknownStepValue, new SignalRouting.MicConnectionStep_8_0[] { NoMic, FrontOnly, RearOnly, Both });
			}

			private MicConnectionStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator MicConnectionStep_8_0(int id)
			{
				// Example: 1 resolves to FrontOnly.
				return SignalRouting.MicConnectionStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator MicConnectionStep_8_0(string name)
			{
				return SignalRouting.MicConnectionStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Version 8.0 single-mic path, with the labels still lower case, "front" and "rear".
		/// </summary>
		public sealed class MicPathSingleMicStep_8_0 : Step
		{
			public static readonly SignalRouting.MicPathSingleMicStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.MicPathSingleMicStep_8_0 Front;
			public static readonly SignalRouting.MicPathSingleMicStep_8_0 Rear;

			public static readonly Steps<SignalRouting.MicPathSingleMicStep_8_0> Steps;

			static MicPathSingleMicStep_8_0()
			{
				UnknownStepValue = new SignalRouting.MicPathSingleMicStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - MicPathSingleMic");
				Front = new SignalRouting.MicPathSingleMicStep_8_0(0, "front");
				Rear = new SignalRouting.MicPathSingleMicStep_8_0(1, "rear");
				// Two entries in id order.
				Steps = new Steps<SignalRouting.MicPathSingleMicStep_8_0>(UnknownStepValue, new SignalRouting.MicPathSingleMicStep_8_0[] { Front, Rear });
			}

			private MicPathSingleMicStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator MicPathSingleMicStep_8_0(int id)
			{
				// Example: 1 resolves to Rear, label "rear".
				return SignalRouting.MicPathSingleMicStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator MicPathSingleMicStep_8_0(string name)
			{
				return SignalRouting.MicPathSingleMicStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Version 8.0 primary mic table, with the capitalised labels "Front" and "Rear".
		/// </summary>
		public sealed class MicPrimaryStep_8_0 : Step
		{
			public static readonly SignalRouting.MicPrimaryStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.MicPrimaryStep_8_0 Front;
			public static readonly SignalRouting.MicPrimaryStep_8_0 Rear;

			public static readonly Steps<SignalRouting.MicPrimaryStep_8_0> Steps;

			static MicPrimaryStep_8_0()
			{
				UnknownStepValue = new SignalRouting.MicPrimaryStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - MicPrimary");
				Front = new SignalRouting.MicPrimaryStep_8_0(0, "Front");
				Rear = new SignalRouting.MicPrimaryStep_8_0(1, "Rear");
				// Two entries in id order.
				Steps = new Steps<SignalRouting.MicPrimaryStep_8_0>(UnknownStepValue, new SignalRouting.MicPrimaryStep_8_0[] { Front, Rear });
			}

			private MicPrimaryStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator MicPrimaryStep_8_0(int id)
			{
				// Example: 0 resolves to Front.
				return SignalRouting.MicPrimaryStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator MicPrimaryStep_8_0(string name)
			{
				return SignalRouting.MicPrimaryStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Version 8.0 notch table, in which the id still equals the notch count.
		/// </summary>
		public sealed class NumberOfTcoilNotchesStep_8_0 : Step
		{
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_8_0 No_notch;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_8_0 First_notch_only;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_8_0 First_2_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_8_0 First_3_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_8_0 First_4_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_8_0 First_5_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_8_0 First_6_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_8_0 First_7_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_8_0 First_8_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_8_0 First_9_notches;
			public static readonly SignalRouting.NumberOfTcoilNotchesStep_8_0 All_10_notches;

			public static readonly Steps<SignalRouting.NumberOfTcoilNotchesStep_8_0> Steps;

			static NumberOfTcoilNotchesStep_8_0()
			{
				UnknownStepValue = new SignalRouting.NumberOfTcoilNotchesStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - NumberOfTcoilNotches");
				No_notch = new SignalRouting.NumberOfTcoilNotchesStep_8_0(0, "no notch");
				First_notch_only = new SignalRouting.NumberOfTcoilNotchesStep_8_0(1, "first notch only");
				First_2_notches = new SignalRouting.NumberOfTcoilNotchesStep_8_0(2, "first 2 notches");
				First_3_notches = new SignalRouting.NumberOfTcoilNotchesStep_8_0(3, "first 3 notches");
				First_4_notches = new SignalRouting.NumberOfTcoilNotchesStep_8_0(4, "first 4 notches");
				First_5_notches = new SignalRouting.NumberOfTcoilNotchesStep_8_0(5, "first 5 notches");
				First_6_notches = new SignalRouting.NumberOfTcoilNotchesStep_8_0(6, "first 6 notches");
				First_7_notches = new SignalRouting.NumberOfTcoilNotchesStep_8_0(7, "first 7 notches");
				First_8_notches = new SignalRouting.NumberOfTcoilNotchesStep_8_0(8, "first 8 notches");
				First_9_notches = new SignalRouting.NumberOfTcoilNotchesStep_8_0(9, "first 9 notches");
				All_10_notches = new SignalRouting.NumberOfTcoilNotchesStep_8_0(10, "all 10 notches");
				// Eleven entries, counts 0 to 10.
				Steps = new Steps<SignalRouting.NumberOfTcoilNotchesStep_8_0>(UnknownStepValue, new SignalRouting.NumberOfTcoilNotchesStep_8_0[] { No_notch, First_notch_only, First_2_notches, First_3_notches, First_4_notches, First_5_notches, First_6_notches, First_7_notches, First_8_notches, First_9_notches, All_10_notches });
			}

			private NumberOfTcoilNotchesStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator NumberOfTcoilNotchesStep_8_0(int id)
			{
				// Example: 1 resolves to First_notch_only, label "first notch only".
				return SignalRouting.NumberOfTcoilNotchesStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator NumberOfTcoilNotchesStep_8_0(string name)
			{
				return SignalRouting.NumberOfTcoilNotchesStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two modes, SecondOrder at 0 and ThirdOrder at 1. This table has no 4.1 or 4.2
		/// counterpart in this file.
		/// </summary>
		public sealed class OutputModeSelectionStep_8_0 : Step
		{
			public static readonly SignalRouting.OutputModeSelectionStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.OutputModeSelectionStep_8_0 SecondOrder;
			public static readonly SignalRouting.OutputModeSelectionStep_8_0 ThirdOrder;

			public static readonly Steps<SignalRouting.OutputModeSelectionStep_8_0> Steps;

			static OutputModeSelectionStep_8_0()
			{
				UnknownStepValue = new SignalRouting.OutputModeSelectionStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - OutputModeSelection");
				SecondOrder = new SignalRouting.OutputModeSelectionStep_8_0(0, "SecondOrder");
				ThirdOrder = new SignalRouting.OutputModeSelectionStep_8_0(1, "ThirdOrder");
				// Two entries in id order.
				Steps = new Steps<SignalRouting.OutputModeSelectionStep_8_0>(UnknownStepValue, new SignalRouting.OutputModeSelectionStep_8_0[] { SecondOrder, ThirdOrder });
			}

			private OutputModeSelectionStep_8_0(int id, string name) : base(id, name)
			{
			}

			/// <summary>
			/// Example: 1 resolves to ThirdOrder.
			/// </summary>
			public static explicit operator OutputModeSelectionStep_8_0(int id)
			{
				return SignalRouting.OutputModeSelectionStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator OutputModeSelectionStep_8_0(string name)
			{
				return SignalRouting.OutputModeSelectionStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Version 8.0 rear mic converter table, with off at 0 and adc1 to adc3 at 1 to 3.
		/// </summary>
		public sealed class RearMicAdcDecActivatedStep_8_0 : Step
		{
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_8_0 Off;
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_8_0 Adc1;
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_8_0 Adc2;
			public static readonly SignalRouting.RearMicAdcDecActivatedStep_8_0 Adc3;

			public static readonly Steps<SignalRouting.RearMicAdcDecActivatedStep_8_0> Steps;

			static RearMicAdcDecActivatedStep_8_0()
			{
				UnknownStepValue = new SignalRouting.RearMicAdcDecActivatedStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - RearMicAdcDecActivated");
				Off = new SignalRouting.RearMicAdcDecActivatedStep_8_0(0, "off");
				Adc1 = new SignalRouting.RearMicAdcDecActivatedStep_8_0(1, "adc1");
				Adc2 = new SignalRouting.RearMicAdcDecActivatedStep_8_0(2, "adc2");
				Adc3 = new SignalRouting.RearMicAdcDecActivatedStep_8_0(3, "adc3");
				// Four entries in id order.
				Steps = new Steps<SignalRouting.RearMicAdcDecActivatedStep_8_0>(UnknownStepValue, new SignalRouting.RearMicAdcDecActivatedStep_8_0[] { Off, Adc1, Adc2, Adc3 });
			}

			private RearMicAdcDecActivatedStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator RearMicAdcDecActivatedStep_8_0(int id)
			{
				// Example: 1 resolves to Adc1.
				return SignalRouting.RearMicAdcDecActivatedStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator RearMicAdcDecActivatedStep_8_0(string name)
			{
				return SignalRouting.RearMicAdcDecActivatedStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Three sources in the order Audio 0, TV 1, Phone 2. The two other source tables below
		/// order their entries differently (there TV is 2 and Audio is 3), so an id read for one
		/// source type gives a different source when cast to another.
		/// </summary>
		public sealed class SbssSourceSelectedStep_8_0 : Step
		{
			public static readonly SignalRouting.SbssSourceSelectedStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.SbssSourceSelectedStep_8_0 Audio;
			public static readonly SignalRouting.SbssSourceSelectedStep_8_0 TV;
			public static readonly SignalRouting.SbssSourceSelectedStep_8_0 Phone;

			public static readonly Steps<SignalRouting.SbssSourceSelectedStep_8_0> Steps;

			static SbssSourceSelectedStep_8_0()
			{
				UnknownStepValue = new SignalRouting.SbssSourceSelectedStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - SbssSourceSelected");
				// Audio comes first here, while the other source tables put it last at id 3.
				Audio = new SignalRouting.SbssSourceSelectedStep_8_0(0, "Audio");
				TV = new SignalRouting.SbssSourceSelectedStep_8_0(1, "TV");
				// The label is "Phone", whereas the other two source tables use "Telephone", so
				// text from them differs from this type's label.
				Phone = new SignalRouting.SbssSourceSelectedStep_8_0(2, "Phone");
				// Three entries in id order.
				Steps = new Steps<SignalRouting.SbssSourceSelectedStep_8_0>(UnknownStepValue, new SignalRouting.SbssSourceSelectedStep_8_0[] { Audio, TV, Phone });
			}

			private SbssSourceSelectedStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator SbssSourceSelectedStep_8_0(int id)
			{
				// Example: 2 resolves to Phone, whereas the same 2 cast to
				// SignalRoutingSbssActiveStreamedSourceStep_8_0 gives TV.
				return SignalRouting.SbssSourceSelectedStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator SbssSourceSelectedStep_8_0(string name)
			{
				return SignalRouting.SbssSourceSelectedStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Four states, none at 0, then Telephone, TV and Audio at 1 to 3. Only id 0 differs from
		/// CommandInput_SbssSourceStep_8_0, where 0 is Auto rather than none.
		/// </summary>
		public sealed class SignalRoutingSbssActiveStreamedSourceStep_8_0 : Step
		{
			public static readonly SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0 None;
			public static readonly SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0 Telephone;
			public static readonly SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0 TV;
			public static readonly SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0 Audio;

			public static readonly Steps<SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0> Steps;

			static SignalRoutingSbssActiveStreamedSourceStep_8_0()
			{
				UnknownStepValue = new SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - SignalRoutingSbssActiveStreamedSource");
				// "none" is the only lower-case label in this table; the field is None.
				None = new SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0(0, "none");
				Telephone = new SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0(1, "Telephone");
				TV = new SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0(2, "TV");
				Audio = new SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0(3, "Audio");
				// Four entries in id order.
				Steps = new Steps<SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0>(UnknownStepValue, new SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0[] { None, Telephone, TV, Audio });
			}

			private SignalRoutingSbssActiveStreamedSourceStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_8_0(int id)
			{
				// Example: 0 resolves to None, which is a real step; the sentinel holds id -1.
				return SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_8_0(string name)
			{
				return SignalRouting.SignalRoutingSbssActiveStreamedSourceStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Version 8.0 current booster table, lo at 0 and hi at 1.
		/// </summary>
		public sealed class TcoilFelixCurrBoosterStep_8_0 : Step
		{
			public static readonly SignalRouting.TcoilFelixCurrBoosterStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.TcoilFelixCurrBoosterStep_8_0 Lo_current;
			public static readonly SignalRouting.TcoilFelixCurrBoosterStep_8_0 Hi_current;

			public static readonly Steps<SignalRouting.TcoilFelixCurrBoosterStep_8_0> Steps;

			static TcoilFelixCurrBoosterStep_8_0()
			{
				UnknownStepValue = new SignalRouting.TcoilFelixCurrBoosterStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - TcoilFelixCurrBooster");
				Lo_current = new SignalRouting.TcoilFelixCurrBoosterStep_8_0(0, "lo current");
				Hi_current = new SignalRouting.TcoilFelixCurrBoosterStep_8_0(1, "hi current");
				// Two entries in id order.
				Steps = new Steps<SignalRouting.TcoilFelixCurrBoosterStep_8_0>(UnknownStepValue, new SignalRouting.TcoilFelixCurrBoosterStep_8_0[] { Lo_current, Hi_current });
			}

			private TcoilFelixCurrBoosterStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator TcoilFelixCurrBoosterStep_8_0(int id)
			{
				// Example: 1 resolves to Hi_current, label "hi current".
				return SignalRouting.TcoilFelixCurrBoosterStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator TcoilFelixCurrBoosterStep_8_0(string name)
			{
				return SignalRouting.TcoilFelixCurrBoosterStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Version 8.0 gain booster table, 40k to 132k at ids 0 to 3.
		/// </summary>
		public sealed class TcoilFelixGainBoosterStep_8_0 : Step
		{
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_8_0 _40k;
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_8_0 _60k;
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_8_0 _90k;
			public static readonly SignalRouting.TcoilFelixGainBoosterStep_8_0 _132k;

			public static readonly Steps<SignalRouting.TcoilFelixGainBoosterStep_8_0> Steps;

			static TcoilFelixGainBoosterStep_8_0()
			{
				UnknownStepValue = new SignalRouting.TcoilFelixGainBoosterStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - TcoilFelixGainBooster");
				_40k = new SignalRouting.TcoilFelixGainBoosterStep_8_0(0, "40k");
				_60k = new SignalRouting.TcoilFelixGainBoosterStep_8_0(1, "60k");
				_90k = new SignalRouting.TcoilFelixGainBoosterStep_8_0(2, "90k");
				_132k = new SignalRouting.TcoilFelixGainBoosterStep_8_0(3, "132k");
				// Four entries in id order.
				Steps = new Steps<SignalRouting.TcoilFelixGainBoosterStep_8_0>(UnknownStepValue, new SignalRouting.TcoilFelixGainBoosterStep_8_0[] { _40k, _60k, _90k, _132k });
			}

			private TcoilFelixGainBoosterStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator TcoilFelixGainBoosterStep_8_0(int id)
			{
				// Example: 1 resolves to _60k.
				return SignalRouting.TcoilFelixGainBoosterStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator TcoilFelixGainBoosterStep_8_0(string name)
			{
				return SignalRouting.TcoilFelixGainBoosterStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Version 8.0 input gain table, -14.8dB to 1.5dB at ids 0 to 7.
		/// </summary>
		public sealed class TCoilFelixGainPreAmpInStep_8_0 : Step
		{
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_8_0 Minus14_8dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_8_0 Minus12_4dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_8_0 Minus10dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_8_0 Minus7_6dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_8_0 Minus5_3dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_8_0 Minus3dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_8_0 Minus0_9dB;
			public static readonly SignalRouting.TCoilFelixGainPreAmpInStep_8_0 _1_5dB;

			public static readonly Steps<SignalRouting.TCoilFelixGainPreAmpInStep_8_0> Steps;

			static TCoilFelixGainPreAmpInStep_8_0()
			{
				UnknownStepValue = new SignalRouting.TCoilFelixGainPreAmpInStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - TCoilFelixGainPreAmpIn");
				Minus14_8dB = new SignalRouting.TCoilFelixGainPreAmpInStep_8_0(0, "-14.8dB");
				Minus12_4dB = new SignalRouting.TCoilFelixGainPreAmpInStep_8_0(1, "-12.4dB");
				Minus10dB = new SignalRouting.TCoilFelixGainPreAmpInStep_8_0(2, "-10dB");
				Minus7_6dB = new SignalRouting.TCoilFelixGainPreAmpInStep_8_0(3, "-7.6dB");
				Minus5_3dB = new SignalRouting.TCoilFelixGainPreAmpInStep_8_0(4, "-5.3dB");
				Minus3dB = new SignalRouting.TCoilFelixGainPreAmpInStep_8_0(5, "-3dB");
				Minus0_9dB = new SignalRouting.TCoilFelixGainPreAmpInStep_8_0(6, "-0.9dB");
				_1_5dB = new SignalRouting.TCoilFelixGainPreAmpInStep_8_0(7, "1.5dB");
				// Eight entries, lowest gain first.
				Steps = new Steps<SignalRouting.TCoilFelixGainPreAmpInStep_8_0>(UnknownStepValue, new SignalRouting.TCoilFelixGainPreAmpInStep_8_0[] { Minus14_8dB, Minus12_4dB, Minus10dB, Minus7_6dB, Minus5_3dB, Minus3dB, Minus0_9dB, _1_5dB });
			}

			private TCoilFelixGainPreAmpInStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator TCoilFelixGainPreAmpInStep_8_0(int id)
			{
				// Example: 2 resolves to Minus10dB, label "-10dB".
				return SignalRouting.TCoilFelixGainPreAmpInStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator TCoilFelixGainPreAmpInStep_8_0(string name)
			{
				return SignalRouting.TCoilFelixGainPreAmpInStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Version 8.0 T-coil type table, Passive at 0 and Active at 1.
		/// </summary>
		public sealed class TCoilTypeStep_8_0 : Step
		{
			public static readonly SignalRouting.TCoilTypeStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.TCoilTypeStep_8_0 Passive;
			public static readonly SignalRouting.TCoilTypeStep_8_0 Active;

			public static readonly Steps<SignalRouting.TCoilTypeStep_8_0> Steps;

			static TCoilTypeStep_8_0()
			{
				UnknownStepValue = new SignalRouting.TCoilTypeStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - TCoilType");
				Passive = new SignalRouting.TCoilTypeStep_8_0(0, "Passive");
				Active = new SignalRouting.TCoilTypeStep_8_0(1, "Active");
				// Two entries in id order.
				Steps = new Steps<SignalRouting.TCoilTypeStep_8_0>(UnknownStepValue, new SignalRouting.TCoilTypeStep_8_0[] { Passive, Active });
			}

			private TCoilTypeStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator TCoilTypeStep_8_0(int id)
			{
				// Example: 1 resolves to Active.
				return SignalRouting.TCoilTypeStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator TCoilTypeStep_8_0(string name)
			{
				return SignalRouting.TCoilTypeStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Same two labels and ids as the 4.x VmicVcoilVoltage tables, under a shorter type name.
		/// Code moving from 4.x changes the type name, not the ids.
		/// </summary>
		public sealed class VcoilVoltageStep_8_0 : Step
		{
			public static readonly SignalRouting.VcoilVoltageStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.VcoilVoltageStep_8_0 _900mV;
			public static readonly SignalRouting.VcoilVoltageStep_8_0 _916_5mV;

			public static readonly Steps<SignalRouting.VcoilVoltageStep_8_0> Steps;

			static VcoilVoltageStep_8_0()
			{
				// The sentinel label says VcoilVoltage, matching this type's name.
				UnknownStepValue = new SignalRouting.VcoilVoltageStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - VcoilVoltage");
				_900mV = new SignalRouting.VcoilVoltageStep_8_0(0, "900mV");
				_916_5mV = new SignalRouting.VcoilVoltageStep_8_0(1, "916.5mV");
				// Two entries in id order.
				Steps = new Steps<SignalRouting.VcoilVoltageStep_8_0>(UnknownStepValue, new SignalRouting.VcoilVoltageStep_8_0[] { _900mV, _916_5mV });
			}

			private VcoilVoltageStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator VcoilVoltageStep_8_0(int id)
			{
				// Example: 0 resolves to _900mV and 1 to _916_5mV.
				return SignalRouting.VcoilVoltageStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator VcoilVoltageStep_8_0(string name)
			{
				return SignalRouting.VcoilVoltageStep_8_0.Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Four choices, Auto at 0 and Telephone, TV and Audio at 1 to 3. From id 1 upward they
		/// line up id for id with SignalRoutingSbssActiveStreamedSourceStep_8_0.
		/// </summary>
		public sealed class CommandInput_SbssSourceStep_8_0 : Step
		{
			public static readonly SignalRouting.CommandInput_SbssSourceStep_8_0 UnknownStepValue;
			public static readonly SignalRouting.CommandInput_SbssSourceStep_8_0 Auto;
			public static readonly SignalRouting.CommandInput_SbssSourceStep_8_0 Telephone;
			public static readonly SignalRouting.CommandInput_SbssSourceStep_8_0 TV;
			public static readonly SignalRouting.CommandInput_SbssSourceStep_8_0 Audio;

			public static readonly Steps<SignalRouting.CommandInput_SbssSourceStep_8_0> Steps;

			static CommandInput_SbssSourceStep_8_0()
			{
				// The sentinel label says "SbssSource" without the CommandInput_ prefix of the
				// type name, so a text search for the type name will not find it.
				UnknownStepValue = new SignalRouting.CommandInput_SbssSourceStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - SbssSource");
				Auto = new SignalRouting.CommandInput_SbssSourceStep_8_0(0, "Auto");
				Telephone = new SignalRouting.CommandInput_SbssSourceStep_8_0(1, "Telephone");
				TV = new SignalRouting.CommandInput_SbssSourceStep_8_0(2, "TV");
				Audio = new SignalRouting.CommandInput_SbssSourceStep_8_0(3, "Audio");
				// Four entries in id order.
				Steps = new Steps<SignalRouting.CommandInput_SbssSourceStep_8_0>(UnknownStepValue, new SignalRouting.CommandInput_SbssSourceStep_8_0[] { Auto, Telephone, TV, Audio });
			}

			private CommandInput_SbssSourceStep_8_0(int id, string name) : base(id, name)
			{
			}

			public static explicit operator CommandInput_SbssSourceStep_8_0(int id)
			{
				// Example: (SignalRouting.CommandInput_SbssSourceStep_8_0)0 gives Auto, while the
				// same 0 in the active-streamed table is None.
				return SignalRouting.CommandInput_SbssSourceStep_8_0.Steps.GetStepByID(id);
			}

			public static explicit operator CommandInput_SbssSourceStep_8_0(string name)
			{
				// Takes the label text, so "Telephone" selects the step with id 1.
				return SignalRouting.CommandInput_SbssSourceStep_8_0.Steps.GetStepByName(name);
			}
		}
	}
}
