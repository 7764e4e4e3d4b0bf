/*
 * Defines closed sets of named values for four ElectroAcousticTest 2.0 settings. Each set is a
 * nested class deriving from Step, whose instances pair an integer id with a display name. Where a
 * static constructor appears, it builds every instance, stores each one in its static readonly
 * field, and hands the list to a Steps<T> collection kept in the class's static Steps field,
 * together with a separate UnknownStepValue whose id is -1. Explicit casts from Int32 or String
 * look the value up in that collection. Three of the four classes carry Obsolete, so any code that
 * references them gets a build warning.
 */
using System;


namespace FapiAccessLayer.ProductFapiConfiguration
{
	public partial class ElectroAcousticTest
	{
		#region Feature Steps

		#region AmixerStatDirStep
		/// <summary>
		/// AmixerStatDir
		/// </summary>
		public sealed partial class AmixerStatDirStep_2_0 : Step
		{
			/// <summary>
			/// Creates the 128 values and the unknown value. The field assignments sit inside the
			/// argument list because static readonly fields can only be set during type
			/// initialisation. C# evaluates arguments left to right, so UnknownStepValue is set
			/// first, then the array elements in id order. The Steps collection is constructed and
			/// stored only after all of them exist. Until this constructor returns, reading Steps
			/// gives null.
			/// </summary>
			static AmixerStatDirStep_2_0()
            {
				// Ids 0 to 63 are named id/32, so id 40 gives 40/32 = 1.25, "1.250000". Ids 64 to
				// 127 are named (id - 128)/32, so id 64 gives -64/32 = -2.0 and id 127 gives -1/32
				// = -0.03125. This is the id read as a signed 7-bit number with five fractional
				// bits: the list climbs from 0 to 1.96875, wraps to -2.0, and climbs back toward
				// zero. The names are six-decimal strings such as "0.500000", not "0.5".
				Steps = new Steps<AmixerStatDirStep_2_0>
                            (
                                UnknownStepValue = new AmixerStatDirStep_2_0(-1,    "UnknownStepValue - ElectroAcousticTest 2.0 - AmixerStatDir"),
                                new AmixerStatDirStep_2_0[] 
                                    {
                                        _0_000000 = new AmixerStatDirStep_2_0(0,    "0.000000"),
                                        _0_031250 = new AmixerStatDirStep_2_0(1,    "0.031250"),
                                        _0_062500 = new AmixerStatDirStep_2_0(2,    "0.062500"),
                                        _0_093750 = new AmixerStatDirStep_2_0(3,    "0.093750"),
                                        _0_125000 = new AmixerStatDirStep_2_0(4,    "0.125000"),
                                        _0_156250 = new AmixerStatDirStep_2_0(5,    "0.156250"),
                                        _0_187500 = new AmixerStatDirStep_2_0(6,    "0.187500"),
                                        _0_218750 = new AmixerStatDirStep_2_0(7,    "0.218750"),
                                        _0_250000 = new AmixerStatDirStep_2_0(8,    "0.250000"),
                                        _0_281250 = new AmixerStatDirStep_2_0(9,    "0.281250"),
                                        _0_312500 = new AmixerStatDirStep_2_0(10,   "0.312500"),
                                        _0_343750 = new AmixerStatDirStep_2_0(11,   "0.343750"),
                                        _0_375000 = new AmixerStatDirStep_2_0(12,   "0.375000"),
                                        _0_406250 = new AmixerStatDirStep_2_0(13,   "0.406250"),
                                        _0_437500 = new AmixerStatDirStep_2_0(14,   "0.437500"),
                                        _0_468750 = new AmixerStatDirStep_2_0(15,   "0.468750"),
                                        _0_500000 = new AmixerStatDirStep_2_0(16,   "0.500000"),
                                        _0_531250 = new AmixerStatDirStep_2_0(17,   "0.531250"),
                                        _0_562500 = new AmixerStatDirStep_2_0(18,   "0.562500"),
                                        _0_593750 = new AmixerStatDirStep_2_0(19,   "0.593750"),
                                        _0_625000 = new AmixerStatDirStep_2_0(20,   "0.625000"),
                                        _0_656250 = new AmixerStatDirStep_2_0(21,   "0.656250"),
                                        _0_687500 = new AmixerStatDirStep_2_0(22,   "0.687500"),
                                        _0_718750 = new AmixerStatDirStep_2_0(23,   "0.718750"),
                                        _0_750000 = new AmixerStatDirStep_2_0(24,   "0.750000"),
                                        _0_781250 = new AmixerStatDirStep_2_0(25,   "0.781250"),
                                        _0_812500 = new AmixerStatDirStep_2_0(26,   "0.812500"),
                                        _0_843750 = new AmixerStatDirStep_2_0(27,   "0.843750"),
                                        _0_875000 = new AmixerStatDirStep_2_0(28,   "0.875000"),
                                        _0_906250 = new AmixerStatDirStep_2_0(29,   "0.906250"),
                                        _0_937500 = new AmixerStatDirStep_2_0(30,   "0.937500"),
                                        _0_968750 = new AmixerStatDirStep_2_0(31,   "0.968750"),
                                        _1_000000 = new AmixerStatDirStep_2_0(32,   "1.000000"),
                                        _1_031250 = new AmixerStatDirStep_2_0(33,   "1.031250"),
                                        _1_062500 = new AmixerStatDirStep_2_0(34,   "1.062500"),
                                        _1_093750 = new AmixerStatDirStep_2_0(35,   "1.093750"),
                                        _1_125000 = new AmixerStatDirStep_2_0(36,   "1.125000"),
                                        _1_156250 = new AmixerStatDirStep_2_0(37,   "1.156250"),
                                        _1_187500 = new AmixerStatDirStep_2_0(38,   "1.187500"),
                                        _1_218750 = new AmixerStatDirStep_2_0(39,   "1.218750"),
                                        _1_250000 = new AmixerStatDirStep_2_0(40,   "1.250000"),
                                        _1_281250 = new AmixerStatDirStep_2_0(41,   "1.281250"),
                                        _1_312500 = new AmixerStatDirStep_2_0(42,   "1.312500"),
                                        _1_343750 = new AmixerStatDirStep_2_0(43,   "1.343750"),
                                        _1_375000 = new AmixerStatDirStep_2_0(44,   "1.375000"),
                                        _1_406250 = new AmixerStatDirStep_2_0(45,   "1.406250"),
                                        _1_437500 = new AmixerStatDirStep_2_0(46,   "1.437500"),
                                        _1_468750 = new AmixerStatDirStep_2_0(47,   "1.468750"),
                                        _1_500000 = new AmixerStatDirStep_2_0(48,   "1.500000"),
                                        _1_531250 = new AmixerStatDirStep_2_0(49,   "1.531250"),
                                        _1_562500 = new AmixerStatDirStep_2_0(50,   "1.562500"),
                                        _1_593750 = new AmixerStatDirStep_2_0(51,   "1.593750"),
                                        _1_625000 = new AmixerStatDirStep_2_0(52,   "1.625000"),
                                        _1_656250 = new AmixerStatDirStep_2_0(53,   "1.656250"),
                                        _1_687500 = new AmixerStatDirStep_2_0(54,   "1.687500"),
                                        _1_718750 = new AmixerStatDirStep_2_0(55,   "1.718750"),
                                        _1_750000 = new AmixerStatDirStep_2_0(56,   "1.750000"),
                                        _1_781250 = new AmixerStatDirStep_2_0(57,   "1.781250"),
                                        _1_812500 = new AmixerStatDirStep_2_0(58,   "1.812500"),
                                        _1_843750 = new AmixerStatDirStep_2_0(59,   "1.843750"),
                                        _1_875000 = new AmixerStatDirStep_2_0(60,   "1.875000"),
                                        _1_906250 = new AmixerStatDirStep_2_0(61,   "1.906250"),
                                        _1_937500 = new AmixerStatDirStep_2_0(62,   "1.937500"),
                                        _1_968750 = new AmixerStatDirStep_2_0(63,   "1.968750"),
                                        Minus2_000000     = new AmixerStatDirStep_2_0( 64, "-2.000000"),
                                        Minus1_968750     = new AmixerStatDirStep_2_0( 65, "-1.968750"),
                                        Minus1_937500     = new AmixerStatDirStep_2_0( 66, "-1.937500"),
                                        Minus1_906250     = new AmixerStatDirStep_2_0( 67, "-1.906250"),
                                        Minus1_875000     = new AmixerStatDirStep_2_0( 68, "-1.875000"),
                                        Minus1_843750     = new AmixerStatDirStep_2_0( 69, "-1.843750"),
                                        Minus1_812500     = new AmixerStatDirStep_2_0( 70, "-1.812500"),
                                        Minus1_781250     = new AmixerStatDirStep_2_0( 71, "-1.781250"),
                                        Minus1_750000     = new AmixerStatDirStep_2_0( 72, "-1.750000"),
                                        Minus1_718750     = new AmixerStatDirStep_2_0( 73, "-1.718750"),
                                        Minus1_687500     = new AmixerStatDirStep_2_0( 74, "-1.687500"),
                                        Minus1_656250     = new AmixerStatDirStep_2_0( 75, "-1.656250"),
                                        Minus1_625000     = new AmixerStatDirStep_2_0( 76, "-1.625000"),
                                        Minus1_593750     = new AmixerStatDirStep_2_0( 77, "-1.593750"),
                                        Minus1_562500     = new AmixerStatDirStep_2_0( 78, "-1.562500"),
                                        Minus1_531250     = new AmixerStatDirStep_2_0( 79, "-1.531250"),
                                        Minus1_500000     = new AmixerStatDirStep_2_0( 80, "-1.500000"),
                                        Minus1_468750     = new AmixerStatDirStep_2_0( 81, "-1.468750"),
                                        Minus1_437500     = new AmixerStatDirStep_2_0( 82, "-1.437500"),
                                        Minus1_406250     = new AmixerStatDirStep_2_0( 83, "-1.406250"),
                                        Minus1_375000     = new AmixerStatDirStep_2_0( 84, "-1.375000"),
                                        Minus1_343750     = new AmixerStatDirStep_2_0( 85, "-1.343750"),
                                        Minus1_312500     = new AmixerStatDirStep_2_0( 86, "-1.312500"),
                                        Minus1_281250     = new AmixerStatDirStep_2_0( 87, "-1.281250"),
                                        Minus1_250000     = new AmixerStatDirStep_2_0( 88, "-1.250000"),
                                        Minus1_218750     = new AmixerStatDirStep_2_0( 89, "-1.218750"),
                                        Minus1_187500     = new AmixerStatDirStep_2_0( 90, "-1.187500"),
                                        Minus1_156250     = new AmixerStatDirStep_2_0( 91, "-1.156250"),
                                        Minus1_125000     = new AmixerStatDirStep_2_0( 92, "-1.125000"),
                                        Minus1_093750     = new AmixerStatDirStep_2_0( 93, "-1.093750"),
                                        Minus1_062500     = new AmixerStatDirStep_2_0( 94, "-1.062500"),
                                        Minus1_031250     = new AmixerStatDirStep_2_0( 95, "-1.031250"),
                                        Minus1_000000     = new AmixerStatDirStep_2_0( 96, "-1.000000"),
                                        Minus0_968750     = new AmixerStatDirStep_2_0( 97, "-0.968750"),
                                        Minus0_937500     = new AmixerStatDirStep_2_0( 98, "-0.937500"),
                                        Minus0_906250     = new AmixerStatDirStep_2_0( 99, "-0.906250"),
                                        Minus0_875000     = new AmixerStatDirStep_2_0(100, "-0.875000"),
                                        Minus0_843750     = new AmixerStatDirStep_2_0(101, "-0.843750"),
                                        Minus0_812500     = new AmixerStatDirStep_2_0(102, "-0.812500"),
                                        Minus0_781250     = new AmixerStatDirStep_2_0(103, "-0.781250"),
                                        Minus0_750000     = new AmixerStatDirStep_2_0(104, "-0.750000"),
                                        Minus0_718750     = new AmixerStatDirStep_2_0(105, "-0.718750"),
                                        Minus0_687500     = new AmixerStatDirStep_2_0(106, "-0.687500"),
                                        Minus0_656250     = new AmixerStatDirStep_2_0(107, "-0.656250"),
                                        Minus0_625000     = new AmixerStatDirStep_2_0(108, "-0.625000"),
                                        Minus0_593750     = new AmixerStatDirStep_2_0(109, "-0.593750"),
                                        Minus0_562500     = new AmixerStatDirStep_2_0(110, "-0.562500"),
                                        Minus0_531250     = new AmixerStatDirStep_2_0(111, "-0.531250"),
                                        Minus0_500000     = new AmixerStatDirStep_2_0(112, "-0.500000"),
                                        Minus0_468750     = new AmixerStatDirStep_2_0(113, "-0.468750"),
                                        Minus0_437500     = new AmixerStatDirStep_2_0(114, "-0.437500"),
                                        Minus0_406250     = new AmixerStatDirStep_2_0(115, "-0.406250"),
                                        Minus0_375000     = new AmixerStatDirStep_2_0(116, "-0.375000"),
                                        Minus0_343750     = new AmixerStatDirStep_2_0(117, "-0.343750"),
                                        Minus0_312500     = new AmixerStatDirStep_2_0(118, "-0.312500"),
                                        Minus0_281250     = new AmixerStatDirStep_2_0(119, "-0.281250"),
                                        Minus0_250000     = new AmixerStatDirStep_2_0(120, "-0.250000"),
                                        Minus0_218750     = new AmixerStatDirStep_2_0(121, "-0.218750"),
                                        Minus0_187500     = new AmixerStatDirStep_2_0(122, "-0.187500"),
                                        Minus0_156250     = new AmixerStatDirStep_2_0(123, "-0.156250"),
                                        Minus0_125000     = new AmixerStatDirStep_2_0(124, "-0.125000"),
                                        Minus0_093750     = new AmixerStatDirStep_2_0(125, "-0.093750"),
                                        Minus0_062500     = new AmixerStatDirStep_2_0(126, "-0.062500"),
                                        Minus0_031250     = new AmixerStatDirStep_2_0(127, "-0.031250")
				                    } 
                            );
            }

            /// <summary>
            /// Being private, this constructor lets only code inside the class create values, so
            /// callers can only obtain the listed instances. The id and name pass unchanged to the
            /// Step base constructor.
            /// </summary>
            private AmixerStatDirStep_2_0( int id, String name )
                : base( id, name ) { }
        }
		#endregion

		#region AuxTCoilFelixGainPreAmpOutStep
		/// <summary>
		/// AuxTCoilFelixGainPreAmpOut
		/// </summary>
		[Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
		public sealed class AuxTCoilFelixGainPreAmpOutStep_2_0 : Step
		{
			/// <summary>
			/// Sentinel value with id -1, which lies outside the valid range of 0 to 10. The static
			/// constructor passes it to the Steps collection as its own argument, apart from the
			/// array of real values. Its name contains the setting name, so it can be told apart
			/// from the sentinels of the other step classes.
			/// </summary>
			public static readonly AuxTCoilFelixGainPreAmpOutStep_2_0 UnknownStepValue;
			/// <summary>
			/// The eleven gain steps use ids 0 to 10 in rising order of gain, but the spacing is
			/// uneven: 3.3 dB from id 0 to id 1, yet only 0.8 dB from id 3 (9.7dB) to id 4
			/// (10.5dB). The gain therefore cannot be computed from the id, and the name string is
			/// the only place it is recorded.
			/// </summary>
			public static readonly AuxTCoilFelixGainPreAmpOutStep_2_0 _0dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_2_0 _3_3dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_2_0 _6dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_2_0 _9_7dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_2_0 _10_5dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_2_0 _12_6dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_2_0 _14_1dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_2_0 _15_7dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_2_0 _17_1dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_2_0 _18_6dB;
			/// <summary>
			/// Top of the range with id 10. No field exists for a higher id.
			/// </summary>
			public static readonly AuxTCoilFelixGainPreAmpOutStep_2_0 _20dB;

			/// <summary>
			/// Registry shared by both cast operators. It is static readonly, so it is assigned
			/// once in the static constructor and never replaced afterwards.
			/// </summary>
			public static readonly Steps<AuxTCoilFelixGainPreAmpOutStep_2_0> Steps;

			/// <summary>
			/// Converts a raw id, for example (AuxTCoilFelixGainPreAmpOutStep_2_0)3 asks Steps for
			/// id 3, which was registered with the name "9.7dB". Because the operator is explicit,
			/// every such conversion needs a visible cast at the call site. The operator does no
			/// range check of its own; GetStepByID decides what an id outside 0 to 10 produces.
			/// </summary>
			public static explicit operator AuxTCoilFelixGainPreAmpOutStep_2_0(Int32 id)
			{
				// Calling this static operator first runs the static constructor if it has not run
				// yet, so Steps is already populated when GetStepByID is reached.
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Converts a name, for example "12.6dB" is the name given to id 5. The registered
			/// names use a dot as decimal separator and end in "dB", exactly as written in the
			/// static constructor. Steps.GetStepByName decides the result for any other spelling.
			/// </summary>
			public static explicit operator AuxTCoilFelixGainPreAmpOutStep_2_0(String name)
			{
				return Steps.GetStepByName(name);
			}
            
            /// <summary>
            /// Builds the sentinel and the eleven gain values in a single expression. Each readonly
            /// field is assigned as a side effect of building the array, so the fields and the
            /// registry can never get out of step with each other.
            /// </summary>
            static AuxTCoilFelixGainPreAmpOutStep_2_0()
            {
				// The array lists the values in id order 0 through 10, so each value's position in
				// the array equals its id. Each instance still carries its own id, so the registry
				// does not depend on the order for its lookups.
				Steps = new Steps<AuxTCoilFelixGainPreAmpOutStep_2_0>
                            (
                                UnknownStepValue = new AuxTCoilFelixGainPreAmpOutStep_2_0(-1,   "UnknownStepValue - ElectroAcousticTest 2.0 - AuxTCoilFelixGainPreAmpOut"),
                                new AuxTCoilFelixGainPreAmpOutStep_2_0[] 
                                    {
                                        _0dB = new AuxTCoilFelixGainPreAmpOutStep_2_0(0,    "0dB"),
                                        _3_3dB = new AuxTCoilFelixGainPreAmpOutStep_2_0(1,  "3.3dB"),
                                        _6dB = new AuxTCoilFelixGainPreAmpOutStep_2_0(2,    "6dB"),
                                        _9_7dB = new AuxTCoilFelixGainPreAmpOutStep_2_0(3,  "9.7dB"),
                                        _10_5dB = new AuxTCoilFelixGainPreAmpOutStep_2_0(4, "10.5dB"),
                                        _12_6dB = new AuxTCoilFelixGainPreAmpOutStep_2_0(5, "12.6dB"),
                                        _14_1dB = new AuxTCoilFelixGainPreAmpOutStep_2_0(6, "14.1dB"),
                                        _15_7dB = new AuxTCoilFelixGainPreAmpOutStep_2_0(7, "15.7dB"),
                                        _17_1dB = new AuxTCoilFelixGainPreAmpOutStep_2_0(8, "17.1dB"),
                                        _18_6dB = new AuxTCoilFelixGainPreAmpOutStep_2_0(9, "18.6dB"),
                                        _20dB = new AuxTCoilFelixGainPreAmpOutStep_2_0(10,  "20dB")
				                    } 
                            );
            }

			/// <summary>
			/// Private, so only code inside this class can create values. Every instance comes from
			/// the static constructor with a fixed id and name, which go to the Step base.
			/// </summary>
			private AuxTCoilFelixGainPreAmpOutStep_2_0( Int32 id, String name )
				: base( id, name ) { }
		}
		#endregion

		#region BroadbandGainStep
		/// <summary>
		/// BroadbandGain
		/// </summary>
		[Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
		public sealed class BroadbandGainStep_2_0 : Step
		{
			/// <summary>
			/// Sentinel with id -1. It is registered separately from the 64 real gain steps and is
			/// not one of them.
			/// </summary>
			public static readonly BroadbandGainStep_2_0 UnknownStepValue;
			/// <summary>
			/// One field per step, with ids 0 to 63 and no gaps; 64 values fill exactly six bits.
			/// Each step's name is its id written as a decimal string, so _17 has id 17 and the
			/// name "17".
			/// </summary>
			public static readonly BroadbandGainStep_2_0 _0;
			public static readonly BroadbandGainStep_2_0 _1;
			public static readonly BroadbandGainStep_2_0 _2;
			public static readonly BroadbandGainStep_2_0 _3;
			public static readonly BroadbandGainStep_2_0 _4;
			public static readonly BroadbandGainStep_2_0 _5;
			public static readonly BroadbandGainStep_2_0 _6;
			public static readonly BroadbandGainStep_2_0 _7;
			public static readonly BroadbandGainStep_2_0 _8;
			public static readonly BroadbandGainStep_2_0 _9;
			public static readonly BroadbandGainStep_2_0 _10;
			public static readonly BroadbandGainStep_2_0 _11;
			public static readonly BroadbandGainStep_2_0 _12;
			public static readonly BroadbandGainStep_2_0 _13;
			public static readonly BroadbandGainStep_2_0 _14;
			public static readonly BroadbandGainStep_2_0 _15;
			public static readonly BroadbandGainStep_2_0 _16;
			public static readonly BroadbandGainStep_2_0 _17;
			public static readonly BroadbandGainStep_2_0 _18;
			public static readonly BroadbandGainStep_2_0 _19;
			public static readonly BroadbandGainStep_2_0 _20;
			public static readonly BroadbandGainStep_2_0 _21;
			public static readonly BroadbandGainStep_2_0 _22;
			public static readonly BroadbandGainStep_2_0 _23;
			public static readonly BroadbandGainStep_2_0 _24;
			public static readonly BroadbandGainStep_2_0 _25;
			public static readonly BroadbandGainStep_2_0 _26;
			public static readonly BroadbandGainStep_2_0 _27;
			public static readonly BroadbandGainStep_2_0 _28;
			public static readonly BroadbandGainStep_2_0 _29;
			public static readonly BroadbandGainStep_2_0 _30;
			public static readonly BroadbandGainStep_2_0 _31;
			public static readonly BroadbandGainStep_2_0 _32;
			public static readonly BroadbandGainStep_2_0 _33;
			public static readonly BroadbandGainStep_2_0 _34;
			public static readonly BroadbandGainStep_2_0 _35;
			public static readonly BroadbandGainStep_2_0 _36;
			public static readonly BroadbandGainStep_2_0 _37;
			public static readonly BroadbandGainStep_2_0 _38;
			public static readonly BroadbandGainStep_2_0 _39;
			public static readonly BroadbandGainStep_2_0 _40;
			public static readonly BroadbandGainStep_2_0 _41;
			public static readonly BroadbandGainStep_2_0 _42;
			public static readonly BroadbandGainStep_2_0 _43;
			public static readonly BroadbandGainStep_2_0 _44;
			public static readonly BroadbandGainStep_2_0 _45;
			public static readonly BroadbandGainStep_2_0 _46;
			public static readonly BroadbandGainStep_2_0 _47;
			public static readonly BroadbandGainStep_2_0 _48;
			public static readonly BroadbandGainStep_2_0 _49;
			public static readonly BroadbandGainStep_2_0 _50;
			public static readonly BroadbandGainStep_2_0 _51;
			public static readonly BroadbandGainStep_2_0 _52;
			public static readonly BroadbandGainStep_2_0 _53;
			public static readonly BroadbandGainStep_2_0 _54;
			public static readonly BroadbandGainStep_2_0 _55;
			public static readonly BroadbandGainStep_2_0 _56;
			public static readonly BroadbandGainStep_2_0 _57;
			public static readonly BroadbandGainStep_2_0 _58;
			public static readonly BroadbandGainStep_2_0 _59;
			public static readonly BroadbandGainStep_2_0 _60;
			public static readonly BroadbandGainStep_2_0 _61;
			public static readonly BroadbandGainStep_2_0 _62;
			/// <summary>
			/// Highest step, with id 63. There is no _64, so the valid range ends here.
			/// </summary>
			public static readonly BroadbandGainStep_2_0 _63;

			/// <summary>
			/// Registry read by both cast operators. The static constructor assigns it once, after
			/// all 64 steps and the sentinel have been created.
			/// </summary>
			public static readonly Steps<BroadbandGainStep_2_0> Steps;

			/// <summary>
			/// Converts an id, for example (BroadbandGainStep_2_0)42 looks up id 42, which is the
			/// instance stored in _42. The operator passes the id straight to GetStepByID with no
			/// bounds check; an id such as 64 or -5 is handled entirely by Steps.
			/// </summary>
			public static explicit operator BroadbandGainStep_2_0(Int32 id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Converts a name. Because each name is the id's decimal text,
			/// (BroadbandGainStep_2_0)"42" and (BroadbandGainStep_2_0)42 refer to the same
			/// registered entry, _42.
			/// </summary>
			public static explicit operator BroadbandGainStep_2_0(String name)
			{
				return Steps.GetStepByName(name);
			}
            
            /// <summary>
            /// Creates the sentinel and all 64 steps in one expression. Left-to-right argument
            /// evaluation means every field already holds its instance by the time the Steps
            /// collection is constructed from them.
            /// </summary>
            static BroadbandGainStep_2_0()
            {
				// The entries run from id 0 to 63 with names "0" to "63". Adding a value means
				// adding a field above, an element here, and keeping its id unique. A repeated id
				// or name would give the registry two entries for one key.
				Steps = new Steps<BroadbandGainStep_2_0>
                           (
                                UnknownStepValue = new BroadbandGainStep_2_0(-1,    "UnknownStepValue - ElectroAcousticTest 2.0 - BroadbandGain"),
                                new BroadbandGainStep_2_0[] 
                                    {
                                        _0 = new BroadbandGainStep_2_0(0,   "0"),
                                        _1 = new BroadbandGainStep_2_0(1,   "1"),
                                        _2 = new BroadbandGainStep_2_0(2,   "2"),
                                        _3 = new BroadbandGainStep_2_0(3,   "3"),
                                        _4 = new BroadbandGainStep_2_0(4,   "4"),
                                        _5 = new BroadbandGainStep_2_0(5,   "5"),
                                        _6 = new BroadbandGainStep_2_0(6,   "6"),
                                        _7 = new BroadbandGainStep_2_0(7,   "7"),
                                        _8 = new BroadbandGainStep_2_0(8,   "8"),
                                        _9 = new BroadbandGainStep_2_0(9,   "9"),
                                        _10 = new BroadbandGainStep_2_0(10, "10"),
                                        _11 = new BroadbandGainStep_2_0(11, "11"),
                                        _12 = new BroadbandGainStep_2_0(12, "12"),
                                        _13 = new BroadbandGainStep_2_0(13, "13"),
                                        _14 = new BroadbandGainStep_2_0(14, "14"),
                                        _15 = new BroadbandGainStep_2_0(15, "15"),
                                        _16 = new BroadbandGainStep_2_0(16, "16"),
                                        _17 = new BroadbandGainStep_2_0(17, "17"),
                                        _18 = new BroadbandGainStep_2_0(18, "18"),
                                        _19 = new BroadbandGainStep_2_0(19, "19"),
                                        _20 = new BroadbandGainStep_2_0(20, "20"),
                                        _21 = new BroadbandGainStep_2_0(21, "21"),
                                        _22 = new BroadbandGainStep_2_0(22, "22"),
                                        _23 = new BroadbandGainStep_2_0(23, "23"),
                                        _24 = new BroadbandGainStep_2_0(24, "24"),
                                        _25 = new BroadbandGainStep_2_0(25, "25"),
                                        _26 = new BroadbandGainStep_2_0(26, "26"),
                                        _27 = new BroadbandGainStep_2_0(27, "27"),
                                        _28 = new BroadbandGainStep_2_0(28, "28"),
                                        _29 = new BroadbandGainStep_2_0(29, "29"),
                                        _30 = new BroadbandGainStep_2_0(30, "30"),
                                        _31 = new BroadbandGainStep_2_0(31, "31"),
                                        _32 = new BroadbandGainStep_2_0(32, "32"),
                                        _33 = new BroadbandGainStep_2_0(33, "33"),
                                        _34 = new BroadbandGainStep_2_0(34, "34"),
                                        _35 = new BroadbandGainStep_2_0(35, "35"),
                                        _36 = new BroadbandGainStep_2_0(36, "36"),
                                        _37 = new BroadbandGainStep_2_0(37, "37"),
                                        _38 = new BroadbandGainStep_2_0(38, "38"),
                                        _39 = new BroadbandGainStep_2_0(39, "39"),
                                        _40 = new BroadbandGainStep_2_0(40, "40"),
                                        _41 = new BroadbandGainStep_2_0(41, "41"),
                                        _42 = new BroadbandGainStep_2_0(42, "42"),
                                        _43 = new BroadbandGainStep_2_0(43, "43"),
                                        _44 = new BroadbandGainStep_2_0(44, "44"),
                                        _45 = new BroadbandGainStep_2_0(45, "45"),
                                        _46 = new BroadbandGainStep_2_0(46, "46"),
                                        _47 = new BroadbandGainStep_2_0(47, "47"),
                                        _48 = new BroadbandGainStep_2_0(48, "48"),
                                        _49 = new BroadbandGainStep_2_0(49, "49"),
                                        _50 = new BroadbandGainStep_2_0(50, "50"),
                                        _51 = new BroadbandGainStep_2_0(51, "51"),
                                        _52 = new BroadbandGainStep_2_0(52, "52"),
                                        _53 = new BroadbandGainStep_2_0(53, "53"),
                                        _54 = new BroadbandGainStep_2_0(54, "54"),
                                        _55 = new BroadbandGainStep_2_0(55, "55"),
                                        _56 = new BroadbandGainStep_2_0(56, "56"),
                                        _57 = new BroadbandGainStep_2_0(57, "57"),
                                        _58 = new BroadbandGainStep_2_0(58, "58"),
                                        _59 = new BroadbandGainStep_2_0(59, "59"),
                                        _60 = new BroadbandGainStep_2_0(60, "60"),
                                        _61 = new BroadbandGainStep_2_0(61, "61"),
                                        _62 = new BroadbandGainStep_2_0(62, "62"),
                                        _63 = new BroadbandGainStep_2_0(63, "63")
				                    } 
                            );
            }

			/// <summary>
			/// Private, so values can be created only from within the class, and each one forwards
			/// its id and name to the Step base.
			/// </summary>
			private BroadbandGainStep_2_0( Int32 id, String name )
				: base( id, name ) { }
		}
		#endregion        

		#region MpoModeStep
		/// <summary>
		/// BroadbandMpoMode
		/// </summary>
		[Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
		public sealed partial class BroadbandMpoModeStep_2_0 : Step
		{
			/// <summary>
			/// Field for the sentinel that represents a value outside the known modes. It is kept
			/// apart from the three named modes below.
			/// </summary>
			public static readonly BroadbandMpoModeStep_2_0 UnknownStepValue;
			/// <summary>
			/// Three modes are declared: AGCo, PC and AGCo_and_PC. The combined mode is a distinct
			/// instance of its own and is not assembled from the other two, since Step values here
			/// are single objects, not bit flags.
			/// </summary>
			public static readonly BroadbandMpoModeStep_2_0 AGCo;
			public static readonly BroadbandMpoModeStep_2_0 PC;
			public static readonly BroadbandMpoModeStep_2_0 AGCo_and_PC;

			/// <summary>
			/// Registry read by the two casts below. It is static readonly, so it can only be
			/// assigned during type initialisation of this class.
			/// </summary>
			public static readonly Steps<BroadbandMpoModeStep_2_0> Steps;

			/// <summary>
			/// Converts a stored integer into one of the mode instances through Steps.GetStepByID.
			/// No range check happens here.
			/// </summary>
			public static explicit operator BroadbandMpoModeStep_2_0(Int32 id)
			{
				// Reading Steps inside this static operator makes sure the class is initialised
				// before the lookup runs.
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Converts a mode's text form into its instance through Steps.GetStepByName, so a
			/// caller holding only the name does not need to know the id.
			/// </summary>
			public static explicit operator BroadbandMpoModeStep_2_0(String name)
			{
				return Steps.GetStepByName(name);
			}
		}
		#endregion

		#endregion
	}
}
