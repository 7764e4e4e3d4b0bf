/*
 * Defines five closed sets of named setting values for the MicMode partial class, each a sealed
 * Step subclass labelled as version 3.0. Every instance is built once, during the class's static
 * initialization. In each class, the static Steps initializer does three things. It creates every
 * entry with an integer id and a text label. It stores each entry in its public static readonly
 * field through an inline assignment. It hands an id -1 UnknownStepValue to the Steps collection
 * apart from the array of real entries. Two explicit casts turn an int id or a label string into
 * an instance by delegating to that collection's GetStepByID and GetStepByName.
 */
using System;

using BasicSpecifierName = System.String;
using BasicSpecifierId = System.Int32;
using BasicStepName = System.String;
using BasicStepId = System.Int32;
using FeatureSpecifierName = System.String;
using FeatureSpecifierId = System.Int32;
using FeatureStepName = System.String;
using FeatureStepId = System.Int32;
using FeatureOptionSpecifierName = System.String;
using FeatureOptionSpecifierId = System.Int32;
using FeatureOptionStepName = System.String;
using FeatureOptionStepId = System.Int32;
using ParameterSpecifierName = System.String;
using ParameterSpecifierId = System.Int32;
using ParameterStepName = System.String;
using ParameterStepId = System.Int32;
using DataLogSpecifierName = System.String;
using DataLogSpecifierId = System.Int32;
using DataLogStepName = System.String;
using DataLogStepId = System.Int32;


using System.Xml.Serialization;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiConfiguration
{
	public partial class MicMode 
    {
        #region Directional mic_frequency_correction_offset TYPE

		/// <summary>
		/// Frequency correction offset choices: four steps with ids 0 to 3, labelled "0 Hz", "63
		/// Hz", "125 Hz" and "250 Hz". Because the constructor is private, callers obtain an
		/// instance only through one of the static fields below or through one of the two explicit
		/// casts.
		/// </summary>
		public sealed class DirectionalMicFrequencyCorrectionOffsetStep_3_0 : Step
		{
            /// <summary>
            /// Holds the entry with id -1. It has no initializer of its own. It is set by the
            /// assignment written as the first argument of the Steps initializer, so it reaches the
            /// Steps constructor as a separate argument and is not in the array of four real
            /// entries.
            /// </summary>
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_3_0 UnknownStepValue;
            /// <summary>
            /// An int cast such as (DirectionalMicFrequencyCorrectionOffsetStep_3_0)2 is looked up
            /// in Steps, and in the table below id 2 carries the label "125 Hz". What comes back
            /// for an id outside 0 to 3 is decided by GetStepByID, not here.
            /// </summary>
            public static explicit operator DirectionalMicFrequencyCorrectionOffsetStep_3_0(BasicStepId id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// A string cast looks up by label. The labels registered below are strings such as "63
            /// Hz", with a space and a unit, rather than the field identifiers such as _63_Hz.
            /// </summary>
            public static explicit operator DirectionalMicFrequencyCorrectionOffsetStep_3_0(BasicStepName name) { return Steps.GetStepByName(name); }

			/// <summary>
			/// Private, so no code outside this class can add a step. The id and label are passed
			/// to the Step base unchanged.
			/// </summary>
			private DirectionalMicFrequencyCorrectionOffsetStep_3_0(BasicStepId id, BasicStepName name) : base(id, name) { }

			/// <summary>
			/// The leading underscore is there because a C# identifier cannot start with a digit.
			/// Like the fields after it, this one receives its instance inside the Steps
			/// initializer, not on this line.
			/// </summary>
			public static readonly DirectionalMicFrequencyCorrectionOffsetStep_3_0 _0_Hz;
			public static readonly DirectionalMicFrequencyCorrectionOffsetStep_3_0 _63_Hz;
			public static readonly DirectionalMicFrequencyCorrectionOffsetStep_3_0 _125_Hz;
			public static readonly DirectionalMicFrequencyCorrectionOffsetStep_3_0 _250_Hz;

            /// <summary>
            /// This single static initializer builds every instance. C# evaluates constructor
            /// arguments left to right, so UnknownStepValue and then each array element (with its
            /// field) are assigned before the Steps constructor runs. Steps itself stays null until
            /// that constructor returns, so the casts above cannot resolve anything while the type
            /// initializer is still running.
            /// </summary>
            public static readonly Steps<DirectionalMicFrequencyCorrectionOffsetStep_3_0> Steps = new Steps<DirectionalMicFrequencyCorrectionOffsetStep_3_0>
			(
                UnknownStepValue = new DirectionalMicFrequencyCorrectionOffsetStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - DirectionalMicFrequencyCorrectionOffset"),
				new DirectionalMicFrequencyCorrectionOffsetStep_3_0[]
				{
					_0_Hz  	=new DirectionalMicFrequencyCorrectionOffsetStep_3_0(  0,  "0 Hz"  	),
					_63_Hz 	=new DirectionalMicFrequencyCorrectionOffsetStep_3_0(  1,  "63 Hz"  ),
					_125_Hz	=new DirectionalMicFrequencyCorrectionOffsetStep_3_0(  2,  "125 Hz" ),
					_250_Hz	=new DirectionalMicFrequencyCorrectionOffsetStep_3_0(  3,  "250 Hz" ),
				}
			);
		}
        #endregion		
		
        #region Directional mic_matching_threshold TYPE

		/// <summary>
		/// Mic matching threshold choices in four 6 dB increments. Id n carries the label for 24 +
		/// 6·n dBspl, so id 3 gives 24 + 18 = 42 dBspl, matching the last entry below.
		/// </summary>
		public sealed class DirectionalMicMicMatchingThresholdStep_3_0 : Step
		{
            /// <summary>
            /// Id -1 entry, assigned inside the Steps initializer below like the other fields and
            /// kept out of the array of selectable thresholds.
            /// </summary>
            public static readonly DirectionalMicMicMatchingThresholdStep_3_0 UnknownStepValue;
            /// <summary>
            /// Forwards an int id to Steps.GetStepByID; for example, id 1 matches the entry
            /// labelled "30 dBspl".
            /// </summary>
            public static explicit operator DirectionalMicMicMatchingThresholdStep_3_0(BasicStepId id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Forwards a label to Steps.GetStepByName. The labels registered here include the
            /// unit, as in "36 dBspl", not the field spelling _36_dBspl.
            /// </summary>
            public static explicit operator DirectionalMicMicMatchingThresholdStep_3_0(BasicStepName name) { return Steps.GetStepByName(name); }

			/// <summary>
			/// Reachable only from this class's own initializer, which fixes the table at four
			/// thresholds plus the id -1 entry.
			/// </summary>
			private DirectionalMicMicMatchingThresholdStep_3_0(BasicStepId id, BasicStepName name) : base(id, name) { }

			/// <summary>
			/// These four fields are filled in by the Steps initializer. Their ids come from the
			/// integer literals written there, not from the order of these declarations.
			/// </summary>
			public static readonly DirectionalMicMicMatchingThresholdStep_3_0 _24_dBspl;
			public static readonly DirectionalMicMicMatchingThresholdStep_3_0 _30_dBspl;
			public static readonly DirectionalMicMicMatchingThresholdStep_3_0 _36_dBspl;
			public static readonly DirectionalMicMicMatchingThresholdStep_3_0 _42_dBspl;

            /// <summary>
            /// Builds the id -1 entry and the four thresholds in one expression. The ids run 0 to 3
            /// in array order, which is also ascending dBspl, so a larger id means a higher
            /// threshold in this table.
            /// </summary>
            public static readonly Steps<DirectionalMicMicMatchingThresholdStep_3_0> Steps = new Steps<DirectionalMicMicMatchingThresholdStep_3_0>
			(
                UnknownStepValue = new DirectionalMicMicMatchingThresholdStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - DirectionalMicMicMatchingThreshold"),
				new DirectionalMicMicMatchingThresholdStep_3_0[]
				{
					 _24_dBspl = new DirectionalMicMicMatchingThresholdStep_3_0(0,  "24 dBspl" ),
					 _30_dBspl = new DirectionalMicMicMatchingThresholdStep_3_0(1,  "30 dBspl" ),
					 _36_dBspl = new DirectionalMicMicMatchingThresholdStep_3_0(2,  "36 dBspl" ),
					 _42_dBspl = new DirectionalMicMicMatchingThresholdStep_3_0(3,  "42 dBspl" ),
				}
			);
		}
        #endregion		
		
        #region Directional mic_manual_output_signal_selection TYPE

		/// <summary>
		/// Output signal selection with five choices, ids 0 to 4. Here each label has the same text
		/// as its field identifier, so the string for a name cast is spelled like the field, e.g.
		/// "FixedCardioid".
		/// </summary>
		public sealed class DirectionalMicManualOutputSignalSelectionStep_3_0 : Step
		{
            /// <summary>
            /// Id -1 entry for this table, set as the first argument of the Steps initializer and
            /// not counted among the five choices.
            /// </summary>
            public static readonly DirectionalMicManualOutputSignalSelectionStep_3_0 UnknownStepValue;
            /// <summary>
            /// An int id goes to Steps.GetStepByID; in the table below, id 0 is
            /// AutomaticOrSelectiveDirection and id 4 is FixedAnticardioid.
            /// </summary>
            public static explicit operator DirectionalMicManualOutputSignalSelectionStep_3_0(BasicStepId id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Looks a label up through Steps.GetStepByName. The registered labels here are the
            /// identifier-style strings listed in the initializer below.
            /// </summary>
            public static explicit operator DirectionalMicManualOutputSignalSelectionStep_3_0(BasicStepName name) { return Steps.GetStepByName(name); }

			/// <summary>
			/// Private, so the five choices and the id -1 entry built below are the only instances
			/// of this type.
			/// </summary>
			private DirectionalMicManualOutputSignalSelectionStep_3_0(BasicStepId id, BasicStepName name) : base(id, name) { }

			/// <summary>
			/// Receives id 0 when the Steps initializer runs. Each of the five fields below is
			/// likewise set there, not on its declaration line.
			/// </summary>
			public static readonly DirectionalMicManualOutputSignalSelectionStep_3_0 AutomaticOrSelectiveDirection;
			public static readonly DirectionalMicManualOutputSignalSelectionStep_3_0 SpatialOmniOrOmni;
			public static readonly DirectionalMicManualOutputSignalSelectionStep_3_0 AdaptiveDirectionOrStaticDirection;
			public static readonly DirectionalMicManualOutputSignalSelectionStep_3_0 FixedCardioid;
			public static readonly DirectionalMicManualOutputSignalSelectionStep_3_0 FixedAnticardioid;
            /// <summary>
            /// Array order gives AutomaticOrSelectiveDirection id 0 through FixedAnticardioid id 4.
            /// Each id is written as a literal rather than taken from the element's position, so
            /// moving a line within the array does not change that entry's id; only editing the
            /// literal does.
            /// </summary>
            public static readonly Steps<DirectionalMicManualOutputSignalSelectionStep_3_0> Steps = new Steps<DirectionalMicManualOutputSignalSelectionStep_3_0>
			(
                UnknownStepValue = new DirectionalMicManualOutputSignalSelectionStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - DirectionalMicManualOutputSignalSelection"),
				new DirectionalMicManualOutputSignalSelectionStep_3_0[]
				{
					AutomaticOrSelectiveDirection = new DirectionalMicManualOutputSignalSelectionStep_3_0(0,  "AutomaticOrSelectiveDirection" ),
					SpatialOmniOrOmni 			  = new DirectionalMicManualOutputSignalSelectionStep_3_0(1,  "SpatialOmniOrOmni" 			),
					AdaptiveDirectionOrStaticDirection = new DirectionalMicManualOutputSignalSelectionStep_3_0(2,  "AdaptiveDirectionOrStaticDirection" ),
					FixedCardioid  = new DirectionalMicManualOutputSignalSelectionStep_3_0(3,  "FixedCardioid" 	 ),
					FixedAnticardioid  = new DirectionalMicManualOutputSignalSelectionStep_3_0(4,  "FixedAnticardioid" 	 ),
				}
			);
		}
        #endregion		
		
        #region Directional bwnc_not_available TYPE

		/// <summary>
		/// Two-state flag with id 0 labelled "feature available" and id 1 labelled "feature not
		/// available", so id 1 is the value that marks the feature as absent.
		/// </summary>
		public sealed class BwncNotAvailableStep_3_0 : Step
		{
            /// <summary>
            /// Id -1 entry, passed to Steps apart from the two real states, so this type has three
            /// instances in all.
            /// </summary>
            public static readonly BwncNotAvailableStep_3_0 UnknownStepValue;
            /// <summary>
            /// An int cast maps 0 and 1 through Steps.GetStepByID to the two states below; any
            /// other id is left to GetStepByID.
            /// </summary>
            public static explicit operator BwncNotAvailableStep_3_0(BasicStepId id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// The labels are lowercase with spaces, e.g. "feature not available", and differ from
            /// the field identifiers. A name cast given "Feature_not_available" therefore passes a
            /// string that is not one of the registered labels.
            /// </summary>
            public static explicit operator BwncNotAvailableStep_3_0(BasicStepName name) { return Steps.GetStepByName(name); }

			/// <summary>
			/// Private; only the Steps initializer below calls it.
			/// </summary>
			private BwncNotAvailableStep_3_0(BasicStepId id, BasicStepName name) : base(id, name) { }

			/// <summary>
			/// Set to the id 0 instance inside the Steps initializer.
			/// </summary>
			public static readonly BwncNotAvailableStep_3_0 Feature_available;
			/// <summary>
			/// Set to the id 1 instance inside the Steps initializer.
			/// </summary>
			public static readonly BwncNotAvailableStep_3_0 Feature_not_available;

            /// <summary>
            /// Builds the id -1 entry and the two states. As in the other tables, each field
            /// assignment happens while the array is built, before the Steps constructor is
            /// entered.
            /// </summary>
            public static readonly Steps<BwncNotAvailableStep_3_0> Steps = new Steps<BwncNotAvailableStep_3_0>
			(
                UnknownStepValue = new BwncNotAvailableStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - BwncNotAvailable"),
				new BwncNotAvailableStep_3_0[]
				{
					Feature_available      = new BwncNotAvailableStep_3_0(0,  "feature available"      ),
					Feature_not_available  = new BwncNotAvailableStep_3_0(1,  "feature not available"  ),
				}
			);
		}
        #endregion		
		
        #region Directional amixer_stat_dir TYPE

		/// <summary>
		/// AmixerStatDir table: 128 steps with ids 0 to 127 and labels that move in increments of
		/// 1/32 = 0.03125. The ids read as a 7-bit two's-complement code divided by 32. Ids 0 to 63
		/// give id/32, so id 33 → 1.031250. Ids 64 to 127 give (id − 128)/32, so id 64 → −2.000000
		/// and id 127 → −0.031250. The covered range is therefore −2.0 to 1.96875.
		/// </summary>
		public sealed class AmixerStatDirStep_3_0 : Step
		{
            /// <summary>
            /// The id -1 entry lies outside the 0 to 127 range that the 7-bit code uses, so it
            /// cannot share an id with a real entry.
            /// </summary>
            public static readonly AmixerStatDirStep_3_0 UnknownStepValue;
            /// <summary>
            /// The int here is the raw code, not the value. For example, (AmixerStatDirStep_3_0)96
            /// resolves to the entry labelled "-1.000000", since 96 − 128 = −32 and −32/32 = −1.
            /// </summary>
            public static explicit operator AmixerStatDirStep_3_0(BasicStepId id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// The labels use six decimals and a leading minus sign, e.g. "-0.500000". The field
            /// identifiers spell the sign as Minus and the decimal point as an underscore, so a
            /// name cast needs the label form, not the identifier form.
            /// </summary>
            public static explicit operator AmixerStatDirStep_3_0(BasicStepName name) { return Steps.GetStepByName(name); }

			/// <summary>
			/// Private, so the 128 entries and the id -1 entry built below are the only instances
			/// of this type.
			/// </summary>
			private AmixerStatDirStep_3_0(BasicStepId id, BasicStepName name) : base(id, name) { }

			/// <summary>
			/// Non-negative steps, ids 0 to 63. Each field name spells its label with underscores,
			/// and its id equals the value × 32; for example, _0_500000 has id 16 because 0.5 × 32
			/// = 16.
			/// </summary>
			public static readonly AmixerStatDirStep_3_0 _0_000000;
			public static readonly AmixerStatDirStep_3_0 _0_031250;
			public static readonly AmixerStatDirStep_3_0 _0_062500;
			public static readonly AmixerStatDirStep_3_0 _0_093750;
			public static readonly AmixerStatDirStep_3_0 _0_125000;
			public static readonly AmixerStatDirStep_3_0 _0_156250;
			public static readonly AmixerStatDirStep_3_0 _0_187500;
			public static readonly AmixerStatDirStep_3_0 _0_218750;
			public static readonly AmixerStatDirStep_3_0 _0_250000;
			public static readonly AmixerStatDirStep_3_0 _0_281250;
			public static readonly AmixerStatDirStep_3_0 _0_312500;
			public static readonly AmixerStatDirStep_3_0 _0_343750;
			public static readonly AmixerStatDirStep_3_0 _0_375000;
			public static readonly AmixerStatDirStep_3_0 _0_406250;
			public static readonly AmixerStatDirStep_3_0 _0_437500;
			public static readonly AmixerStatDirStep_3_0 _0_468750;
			public static readonly AmixerStatDirStep_3_0 _0_500000;
			public static readonly AmixerStatDirStep_3_0 _0_531250;
			public static readonly AmixerStatDirStep_3_0 _0_562500;
			public static readonly AmixerStatDirStep_3_0 _0_593750;
			public static readonly AmixerStatDirStep_3_0 _0_625000;
			public static readonly AmixerStatDirStep_3_0 _0_656250;
			public static readonly AmixerStatDirStep_3_0 _0_687500;
			public static readonly AmixerStatDirStep_3_0 _0_718750;
			public static readonly AmixerStatDirStep_3_0 _0_750000;
			public static readonly AmixerStatDirStep_3_0 _0_781250;
			public static readonly AmixerStatDirStep_3_0 _0_812500;
			public static readonly AmixerStatDirStep_3_0 _0_843750;
			public static readonly AmixerStatDirStep_3_0 _0_875000;
			public static readonly AmixerStatDirStep_3_0 _0_906250;
			public static readonly AmixerStatDirStep_3_0 _0_937500;
			public static readonly AmixerStatDirStep_3_0 _0_968750;
			/// <summary>
			/// Id 32, where the value reaches 1.0 (32/32).
			/// </summary>
			public static readonly AmixerStatDirStep_3_0 _1_000000;
			public static readonly AmixerStatDirStep_3_0 _1_031250;
			public static readonly AmixerStatDirStep_3_0 _1_062500;
			public static readonly AmixerStatDirStep_3_0 _1_093750;
			public static readonly AmixerStatDirStep_3_0 _1_125000;
			public static readonly AmixerStatDirStep_3_0 _1_156250;
			public static readonly AmixerStatDirStep_3_0 _1_187500;
			public static readonly AmixerStatDirStep_3_0 _1_218750;
			public static readonly AmixerStatDirStep_3_0 _1_250000;
			public static readonly AmixerStatDirStep_3_0 _1_281250;
			public static readonly AmixerStatDirStep_3_0 _1_312500;
			public static readonly AmixerStatDirStep_3_0 _1_343750;
			public static readonly AmixerStatDirStep_3_0 _1_375000;
			public static readonly AmixerStatDirStep_3_0 _1_406250;
			public static readonly AmixerStatDirStep_3_0 _1_437500;
			public static readonly AmixerStatDirStep_3_0 _1_468750;
			public static readonly AmixerStatDirStep_3_0 _1_500000;
			public static readonly AmixerStatDirStep_3_0 _1_531250;
			public static readonly AmixerStatDirStep_3_0 _1_562500;
			public static readonly AmixerStatDirStep_3_0 _1_593750;
			public static readonly AmixerStatDirStep_3_0 _1_625000;
			public static readonly AmixerStatDirStep_3_0 _1_656250;
			public static readonly AmixerStatDirStep_3_0 _1_687500;
			public static readonly AmixerStatDirStep_3_0 _1_718750;
			public static readonly AmixerStatDirStep_3_0 _1_750000;
			public static readonly AmixerStatDirStep_3_0 _1_781250;
			public static readonly AmixerStatDirStep_3_0 _1_812500;
			public static readonly AmixerStatDirStep_3_0 _1_843750;
			public static readonly AmixerStatDirStep_3_0 _1_875000;
			public static readonly AmixerStatDirStep_3_0 _1_906250;
			public static readonly AmixerStatDirStep_3_0 _1_937500;
			/// <summary>
			/// Id 63, the largest value in the table (63/32 = 1.96875). The next id, 64, wraps to
			/// the smallest value.
			/// </summary>
			public static readonly AmixerStatDirStep_3_0 _1_968750;
			/// <summary>
			/// Negative steps start here at id 64 with −2.0 and rise by 0.03125 per id to −0.031250
			/// at id 127. The declarations follow id order, not numeric order, so comparing two ids
			/// does not compare their values across the 63/64 boundary.
			/// </summary>
			public static readonly AmixerStatDirStep_3_0 Minus2_000000;
			public static readonly AmixerStatDirStep_3_0 Minus1_968750;
			public static readonly AmixerStatDirStep_3_0 Minus1_937500;
			public static readonly AmixerStatDirStep_3_0 Minus1_906250;
			public static readonly AmixerStatDirStep_3_0 Minus1_875000;
			public static readonly AmixerStatDirStep_3_0 Minus1_843750;
			public static readonly AmixerStatDirStep_3_0 Minus1_812500;
			public static readonly AmixerStatDirStep_3_0 Minus1_781250;
			public static readonly AmixerStatDirStep_3_0 Minus1_750000;
			public static readonly AmixerStatDirStep_3_0 Minus1_718750;
			public static readonly AmixerStatDirStep_3_0 Minus1_687500;
			public static readonly AmixerStatDirStep_3_0 Minus1_656250;
			public static readonly AmixerStatDirStep_3_0 Minus1_625000;
			public static readonly AmixerStatDirStep_3_0 Minus1_593750;
			public static readonly AmixerStatDirStep_3_0 Minus1_562500;
			public static readonly AmixerStatDirStep_3_0 Minus1_531250;
			/// <summary>
			/// Id 80: (80 − 128)/32 = −48/32 = −1.5.
			/// </summary>
			public static readonly AmixerStatDirStep_3_0 Minus1_500000;
			public static readonly AmixerStatDirStep_3_0 Minus1_468750;
			public static readonly AmixerStatDirStep_3_0 Minus1_437500;
			public static readonly AmixerStatDirStep_3_0 Minus1_406250;
			public static readonly AmixerStatDirStep_3_0 Minus1_375000;
			public static readonly AmixerStatDirStep_3_0 Minus1_343750;
			public static readonly AmixerStatDirStep_3_0 Minus1_312500;
			public static readonly AmixerStatDirStep_3_0 Minus1_281250;
			public static readonly AmixerStatDirStep_3_0 Minus1_250000;
			public static readonly AmixerStatDirStep_3_0 Minus1_218750;
			public static readonly AmixerStatDirStep_3_0 Minus1_187500;
			public static readonly AmixerStatDirStep_3_0 Minus1_156250;
			public static readonly AmixerStatDirStep_3_0 Minus1_125000;
			public static readonly AmixerStatDirStep_3_0 Minus1_093750;
			public static readonly AmixerStatDirStep_3_0 Minus1_062500;
			public static readonly AmixerStatDirStep_3_0 Minus1_031250;
			/// <summary>
			/// Id 96: (96 − 128)/32 = −1.
			/// </summary>
			public static readonly AmixerStatDirStep_3_0 Minus1_000000;
			public static readonly AmixerStatDirStep_3_0 Minus0_968750;
			public static readonly AmixerStatDirStep_3_0 Minus0_937500;
			public static readonly AmixerStatDirStep_3_0 Minus0_906250;
			public static readonly AmixerStatDirStep_3_0 Minus0_875000;
			public static readonly AmixerStatDirStep_3_0 Minus0_843750;
			public static readonly AmixerStatDirStep_3_0 Minus0_812500;
			public static readonly AmixerStatDirStep_3_0 Minus0_781250;
			public static readonly AmixerStatDirStep_3_0 Minus0_750000;
			public static readonly AmixerStatDirStep_3_0 Minus0_718750;
			public static readonly AmixerStatDirStep_3_0 Minus0_687500;
			public static readonly AmixerStatDirStep_3_0 Minus0_656250;
			public static readonly AmixerStatDirStep_3_0 Minus0_625000;
			public static readonly AmixerStatDirStep_3_0 Minus0_593750;
			public static readonly AmixerStatDirStep_3_0 Minus0_562500;
			public static readonly AmixerStatDirStep_3_0 Minus0_531250;
			/// <summary>
			/// Id 112: (112 − 128)/32 = −0.5.
			/// </summary>
			public static readonly AmixerStatDirStep_3_0 Minus0_500000;
			public static readonly AmixerStatDirStep_3_0 Minus0_468750;
			public static readonly AmixerStatDirStep_3_0 Minus0_437500;
			public static readonly AmixerStatDirStep_3_0 Minus0_406250;
			public static readonly AmixerStatDirStep_3_0 Minus0_375000;
			public static readonly AmixerStatDirStep_3_0 Minus0_343750;
			public static readonly AmixerStatDirStep_3_0 Minus0_312500;
			public static readonly AmixerStatDirStep_3_0 Minus0_281250;
			public static readonly AmixerStatDirStep_3_0 Minus0_250000;
			public static readonly AmixerStatDirStep_3_0 Minus0_218750;
			public static readonly AmixerStatDirStep_3_0 Minus0_187500;
			public static readonly AmixerStatDirStep_3_0 Minus0_156250;
			public static readonly AmixerStatDirStep_3_0 Minus0_125000;
			public static readonly AmixerStatDirStep_3_0 Minus0_093750;
			public static readonly AmixerStatDirStep_3_0 Minus0_062500;
			/// <summary>
			/// Id 127, the last entry and the negative value closest to zero. There is no negative
			/// zero, because 0.0 appears only as id 0.
			/// </summary>
			public static readonly AmixerStatDirStep_3_0 Minus0_031250;

            /// <summary>
            /// Builds all 128 entries in one array. Each id is a literal rather than the element's
            /// position, so the literal, the label and the field name have to agree with one
            /// another by hand whenever an entry is edited. Every label has six decimal places,
            /// although 1/32 steps need only five, so the registered strings look like "0.031250"
            /// rather than "0.03125".
            /// </summary>
            public static readonly Steps<AmixerStatDirStep_3_0> Steps = new Steps<AmixerStatDirStep_3_0>
			(
                UnknownStepValue = new AmixerStatDirStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - AmixerStatDir"),
				new AmixerStatDirStep_3_0[]
				{
					_0_000000 = new AmixerStatDirStep_3_0(  0,  "0.000000"  ),
					_0_031250 = new AmixerStatDirStep_3_0(  1,  "0.031250"  ),
					_0_062500 = new AmixerStatDirStep_3_0(  2,  "0.062500"  ),
					_0_093750 = new AmixerStatDirStep_3_0(  3,  "0.093750"  ),
					_0_125000 = new AmixerStatDirStep_3_0(  4,  "0.125000"  ),
					_0_156250 = new AmixerStatDirStep_3_0(  5,  "0.156250"  ),
					_0_187500 = new AmixerStatDirStep_3_0(  6,  "0.187500"  ),
					_0_218750 = new AmixerStatDirStep_3_0(  7,  "0.218750"  ),
					_0_250000 = new AmixerStatDirStep_3_0(  8,  "0.250000"  ),
					_0_281250 = new AmixerStatDirStep_3_0(  9,  "0.281250"  ),
					_0_312500 = new AmixerStatDirStep_3_0(  10,  "0.312500"  ),
					_0_343750 = new AmixerStatDirStep_3_0(  11,  "0.343750"  ),
					_0_375000 = new AmixerStatDirStep_3_0(  12,  "0.375000"  ),
					_0_406250 = new AmixerStatDirStep_3_0(  13,  "0.406250"  ),
					_0_437500 = new AmixerStatDirStep_3_0(  14,  "0.437500"  ),
					_0_468750 = new AmixerStatDirStep_3_0(  15,  "0.468750"  ),
					_0_500000 = new AmixerStatDirStep_3_0(  16,  "0.500000"  ),
					_0_531250 = new AmixerStatDirStep_3_0(  17,  "0.531250"  ),
					_0_562500 = new AmixerStatDirStep_3_0(  18,  "0.562500"  ),
					_0_593750 = new AmixerStatDirStep_3_0(  19,  "0.593750"  ),
					_0_625000 = new AmixerStatDirStep_3_0(  20,  "0.625000"  ),
					_0_656250 = new AmixerStatDirStep_3_0(  21,  "0.656250"  ),
					_0_687500 = new AmixerStatDirStep_3_0(  22,  "0.687500"  ),
					_0_718750 = new AmixerStatDirStep_3_0(  23,  "0.718750"  ),
					_0_750000 = new AmixerStatDirStep_3_0(  24,  "0.750000"  ),
					_0_781250 = new AmixerStatDirStep_3_0(  25,  "0.781250"  ),
					_0_812500 = new AmixerStatDirStep_3_0(  26,  "0.812500"  ),
					_0_843750 = new AmixerStatDirStep_3_0(  27,  "0.843750"  ),
					_0_875000 = new AmixerStatDirStep_3_0(  28,  "0.875000"  ),
					_0_906250 = new AmixerStatDirStep_3_0(  29,  "0.906250"  ),
					_0_937500 = new AmixerStatDirStep_3_0(  30,  "0.937500"  ),
					_0_968750 = new AmixerStatDirStep_3_0(  31,  "0.968750"  ),
					_1_000000 = new AmixerStatDirStep_3_0(  32,  "1.000000"  ),
					_1_031250 = new AmixerStatDirStep_3_0(  33,  "1.031250"  ),
					_1_062500 = new AmixerStatDirStep_3_0(  34,  "1.062500"  ),
					_1_093750 = new AmixerStatDirStep_3_0(  35,  "1.093750"  ),
					_1_125000 = new AmixerStatDirStep_3_0(  36,  "1.125000"  ),
					_1_156250 = new AmixerStatDirStep_3_0(  37,  "1.156250"  ),
					_1_187500 = new AmixerStatDirStep_3_0(  38,  "1.187500"  ),
					_1_218750 = new AmixerStatDirStep_3_0(  39,  "1.218750"  ),
					_1_250000 = new AmixerStatDirStep_3_0(  40,  "1.250000"  ),
					_1_281250 = new AmixerStatDirStep_3_0(  41,  "1.281250"  ),
					_1_312500 = new AmixerStatDirStep_3_0(  42,  "1.312500"  ),
					_1_343750 = new AmixerStatDirStep_3_0(  43,  "1.343750"  ),
					_1_375000 = new AmixerStatDirStep_3_0(  44,  "1.375000"  ),
					_1_406250 = new AmixerStatDirStep_3_0(  45,  "1.406250"  ),
					_1_437500 = new AmixerStatDirStep_3_0(  46,  "1.437500"  ),
					_1_468750 = new AmixerStatDirStep_3_0(  47,  "1.468750"  ),
					_1_500000 = new AmixerStatDirStep_3_0(  48,  "1.500000"  ),
					_1_531250 = new AmixerStatDirStep_3_0(  49,  "1.531250"  ),
					_1_562500 = new AmixerStatDirStep_3_0(  50,  "1.562500"  ),
					_1_593750 = new AmixerStatDirStep_3_0(  51,  "1.593750"  ),
					_1_625000 = new AmixerStatDirStep_3_0(  52,  "1.625000"  ),
					_1_656250 = new AmixerStatDirStep_3_0(  53,  "1.656250"  ),
					_1_687500 = new AmixerStatDirStep_3_0(  54,  "1.687500"  ),
					_1_718750 = new AmixerStatDirStep_3_0(  55,  "1.718750"  ),
					_1_750000 = new AmixerStatDirStep_3_0(  56,  "1.750000"  ),
					_1_781250 = new AmixerStatDirStep_3_0(  57,  "1.781250"  ),
					_1_812500 = new AmixerStatDirStep_3_0(  58,  "1.812500"  ),
					_1_843750 = new AmixerStatDirStep_3_0(  59,  "1.843750"  ),
					_1_875000 = new AmixerStatDirStep_3_0(  60,  "1.875000"  ),
					_1_906250 = new AmixerStatDirStep_3_0(  61,  "1.906250"  ),
					_1_937500 = new AmixerStatDirStep_3_0(  62,  "1.937500"  ),
					_1_968750 = new AmixerStatDirStep_3_0(  63,  "1.968750"  ),
					Minus2_000000	=new AmixerStatDirStep_3_0(  64,  "-2.000000"	),
					Minus1_968750	=new AmixerStatDirStep_3_0(  65,  "-1.968750"	),
					Minus1_937500	=new AmixerStatDirStep_3_0(  66,  "-1.937500"	),
					Minus1_906250	=new AmixerStatDirStep_3_0(  67,  "-1.906250"	),
					Minus1_875000	=new AmixerStatDirStep_3_0(  68,  "-1.875000"	),
					Minus1_843750	=new AmixerStatDirStep_3_0(  69,  "-1.843750"	),
					Minus1_812500	=new AmixerStatDirStep_3_0(  70,  "-1.812500"	),
					Minus1_781250	=new AmixerStatDirStep_3_0(  71,  "-1.781250"	),
					Minus1_750000	=new AmixerStatDirStep_3_0(  72,  "-1.750000"	),
					Minus1_718750	=new AmixerStatDirStep_3_0(  73,  "-1.718750"	),
					Minus1_687500	=new AmixerStatDirStep_3_0(  74,  "-1.687500"	),
					Minus1_656250	=new AmixerStatDirStep_3_0(  75,  "-1.656250"	),
					Minus1_625000	=new AmixerStatDirStep_3_0(  76,  "-1.625000"	),
					Minus1_593750	=new AmixerStatDirStep_3_0(  77,  "-1.593750"	),
					Minus1_562500	=new AmixerStatDirStep_3_0(  78,  "-1.562500"	),
					Minus1_531250	=new AmixerStatDirStep_3_0(  79,  "-1.531250"	),
					Minus1_500000	=new AmixerStatDirStep_3_0(  80,  "-1.500000"	),
					Minus1_468750	=new AmixerStatDirStep_3_0(  81,  "-1.468750"	),
					Minus1_437500	=new AmixerStatDirStep_3_0(  82,  "-1.437500"	),
					Minus1_406250	=new AmixerStatDirStep_3_0(  83,  "-1.406250"	),
					Minus1_375000	=new AmixerStatDirStep_3_0(  84,  "-1.375000"	),
					Minus1_343750	=new AmixerStatDirStep_3_0(  85,  "-1.343750"	),
					Minus1_312500	=new AmixerStatDirStep_3_0(  86,  "-1.312500"	),
					Minus1_281250	=new AmixerStatDirStep_3_0(  87,  "-1.281250"	),
					Minus1_250000	=new AmixerStatDirStep_3_0(  88,  "-1.250000"	),
					Minus1_218750	=new AmixerStatDirStep_3_0(  89,  "-1.218750"	),
					Minus1_187500	=new AmixerStatDirStep_3_0(  90,  "-1.187500"	),
					Minus1_156250	=new AmixerStatDirStep_3_0(  91,  "-1.156250"	),
					Minus1_125000	=new AmixerStatDirStep_3_0(  92,  "-1.125000"	),
					Minus1_093750	=new AmixerStatDirStep_3_0(  93,  "-1.093750"	),
					Minus1_062500	=new AmixerStatDirStep_3_0(  94,  "-1.062500"	),
					Minus1_031250	=new AmixerStatDirStep_3_0(  95,  "-1.031250"	),
					Minus1_000000	=new AmixerStatDirStep_3_0(  96,  "-1.000000"	),
					Minus0_968750	=new AmixerStatDirStep_3_0(  97,  "-0.968750"	),
					Minus0_937500	=new AmixerStatDirStep_3_0(  98,  "-0.937500"	),
					Minus0_906250	=new AmixerStatDirStep_3_0(  99,  "-0.906250"	),
					Minus0_875000	=new AmixerStatDirStep_3_0(  100,  "-0.875000"	),
					Minus0_843750	=new AmixerStatDirStep_3_0(  101,  "-0.843750"	),
					Minus0_812500	=new AmixerStatDirStep_3_0(  102,  "-0.812500"	),
					Minus0_781250	=new AmixerStatDirStep_3_0(  103,  "-0.781250"	),
					Minus0_750000	=new AmixerStatDirStep_3_0(  104,  "-0.750000"	),
					Minus0_718750	=new AmixerStatDirStep_3_0(  105,  "-0.718750"	),
					Minus0_687500	=new AmixerStatDirStep_3_0(  106,  "-0.687500"	),
					Minus0_656250	=new AmixerStatDirStep_3_0(  107,  "-0.656250"	),
					Minus0_625000	=new AmixerStatDirStep_3_0(  108,  "-0.625000"	),
					Minus0_593750	=new AmixerStatDirStep_3_0(  109,  "-0.593750"	),
					Minus0_562500	=new AmixerStatDirStep_3_0(  110,  "-0.562500"	),
					Minus0_531250	=new AmixerStatDirStep_3_0(  111,  "-0.531250"	),
					Minus0_500000	=new AmixerStatDirStep_3_0(  112,  "-0.500000"	),
					Minus0_468750	=new AmixerStatDirStep_3_0(  113,  "-0.468750"	),
					Minus0_437500	=new AmixerStatDirStep_3_0(  114,  "-0.437500"	),
					Minus0_406250	=new AmixerStatDirStep_3_0(  115,  "-0.406250"	),
					Minus0_375000	=new AmixerStatDirStep_3_0(  116,  "-0.375000"	),
					Minus0_343750	=new AmixerStatDirStep_3_0(  117,  "-0.343750"	),
					Minus0_312500	=new AmixerStatDirStep_3_0(  118,  "-0.312500"	),
					Minus0_281250	=new AmixerStatDirStep_3_0(  119,  "-0.281250"	),
					Minus0_250000	=new AmixerStatDirStep_3_0(  120,  "-0.250000"	),
					Minus0_218750	=new AmixerStatDirStep_3_0(  121,  "-0.218750"	),
					Minus0_187500	=new AmixerStatDirStep_3_0(  122,  "-0.187500"	),
					Minus0_156250	=new AmixerStatDirStep_3_0(  123,  "-0.156250"	),
					Minus0_125000	=new AmixerStatDirStep_3_0(  124,  "-0.125000"	),
					Minus0_093750	=new AmixerStatDirStep_3_0(  125,  "-0.093750"	),
					Minus0_062500	=new AmixerStatDirStep_3_0(  126,  "-0.062500"	),
					Minus0_031250	=new AmixerStatDirStep_3_0(  127,  "-0.031250"	),
				}
			);
		}
        #endregion		
		
    }
}
