/*
 * Defines four closed sets of named values for the MicMode 3.0 settings: two millimetre distance
 * tables, a frequency offset table and a microphone mode table. Each set is a sealed Step subclass
 * whose only instances are its static readonly fields, and each field pairs an integer id with a
 * display name. Every class also gathers its instances into a shared Steps collection, together
 * with a separate -1 entry. Its two explicit conversion operators turn an int id or a string name
 * into an instance by asking that collection. All fields are assigned once, during static
 * initialization.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;


namespace FapiAccessLayer.ProductFapiConfiguration
{
	public partial class MicMode 
	{

		#region MicBinauralDistanceIndex
		
		/// <summary>
		/// Maps ids 0 to 63 onto 64 named distance steps. The names grow by roughly two thirds of a
		/// millimetre per id, so ids 3, 6 and 9 carry "2.0mm", "4mm" and "6mm".
		/// </summary>
		public sealed class MicBinauralDistanceIndexStep_3_0 : Step
		{
			/// <summary>
			/// The constructor is private and the class sealed, so the static fields below are the
			/// only instances that can exist. Adding a value means adding a field here and also
			/// listing it in Steps.
			/// </summary>
			private MicBinauralDistanceIndexStep_3_0 (int id, string name) : base (id, name) {}
		
			/// <summary>
			/// Id -1 lies below the 0 to 63 range used by the real steps. It is handed to Steps as
			/// a separate first argument rather than inside the array, so it is not one of the
			/// listed values. Its name includes the mode version and the setting, and only that
			/// last part differs from the -1 entries of the other three classes.
			/// </summary>
			public static readonly MicBinauralDistanceIndexStep_3_0 UnknownStepValue = new MicBinauralDistanceIndexStep_3_0( -1, "UnknownStepValue - MicMode 3.0 - MicBinauralDistanceIndex" );
		
			/// <summary>
			/// Field names write the label with underscores, because identifiers cannot contain
			/// dots or start with digits. Some names drop the trailing ".0", such as _4mm for
			/// "4mm", while _0_0mm and _2_0mm keep it.
			/// </summary>
			public static readonly MicBinauralDistanceIndexStep_3_0 _0_0mm = new MicBinauralDistanceIndexStep_3_0( 0, "0.0mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _0_7mm = new MicBinauralDistanceIndexStep_3_0( 1, "0.7mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _1_3mm = new MicBinauralDistanceIndexStep_3_0( 2, "1.3mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _2_0mm = new MicBinauralDistanceIndexStep_3_0( 3, "2.0mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _2_7mm = new MicBinauralDistanceIndexStep_3_0( 4, "2.7mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _3_3mm = new MicBinauralDistanceIndexStep_3_0( 5, "3.3mm" );
			/// <summary>
			/// This step is named "4mm" rather than "4.0mm". The name conversion hands strings to
			/// the lookup as written, so "4.0mm" is a name that no field here carries.
			/// </summary>
			public static readonly MicBinauralDistanceIndexStep_3_0 _4mm = new MicBinauralDistanceIndexStep_3_0( 6, "4mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _4_7mm = new MicBinauralDistanceIndexStep_3_0( 7, "4.7mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _5_4mm = new MicBinauralDistanceIndexStep_3_0( 8, "5.4mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _6mm = new MicBinauralDistanceIndexStep_3_0( 9, "6mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _6_7mm = new MicBinauralDistanceIndexStep_3_0( 10, "6.7mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _7_4mm = new MicBinauralDistanceIndexStep_3_0( 11, "7.4mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _8mm = new MicBinauralDistanceIndexStep_3_0( 12, "8mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _8_7mm = new MicBinauralDistanceIndexStep_3_0( 13, "8.7mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _9_4mm = new MicBinauralDistanceIndexStep_3_0( 14, "9.4mm" );
			/// <summary>
			/// _10mm at id 15 sits where the two-thirds-per-id pattern puts it: 15 × 2/3 = 10.
			/// </summary>
			public static readonly MicBinauralDistanceIndexStep_3_0 _10mm = new MicBinauralDistanceIndexStep_3_0( 15, "10mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _10_7mm = new MicBinauralDistanceIndexStep_3_0( 16, "10.7mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _11_4mm = new MicBinauralDistanceIndexStep_3_0( 17, "11.4mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _12_1mm = new MicBinauralDistanceIndexStep_3_0( 18, "12.1mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _12_7mm = new MicBinauralDistanceIndexStep_3_0( 19, "12.7mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _13_4mm = new MicBinauralDistanceIndexStep_3_0( 20, "13.4mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _14_1mm = new MicBinauralDistanceIndexStep_3_0( 21, "14.1mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _14_7mm = new MicBinauralDistanceIndexStep_3_0( 22, "14.7mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _15_4mm = new MicBinauralDistanceIndexStep_3_0( 23, "15.4mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _16_1mm = new MicBinauralDistanceIndexStep_3_0( 24, "16.1mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _16_7mm = new MicBinauralDistanceIndexStep_3_0( 25, "16.7mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _17_4mm = new MicBinauralDistanceIndexStep_3_0( 26, "17.4mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _18_1mm = new MicBinauralDistanceIndexStep_3_0( 27, "18.1mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _18_8mm = new MicBinauralDistanceIndexStep_3_0( 28, "18.8mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _19_4mm = new MicBinauralDistanceIndexStep_3_0( 29, "19.4mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _20_1mm = new MicBinauralDistanceIndexStep_3_0( 30, "20.1mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _20_8mm = new MicBinauralDistanceIndexStep_3_0( 31, "20.8mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _21_4mm = new MicBinauralDistanceIndexStep_3_0( 32, "21.4mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _22_1mm = new MicBinauralDistanceIndexStep_3_0( 33, "22.1mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _22_8mm = new MicBinauralDistanceIndexStep_3_0( 34, "22.8mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _23_4mm = new MicBinauralDistanceIndexStep_3_0( 35, "23.4mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _24_1mm = new MicBinauralDistanceIndexStep_3_0( 36, "24.1mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _24_8mm = new MicBinauralDistanceIndexStep_3_0( 37, "24.8mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _25_5mm = new MicBinauralDistanceIndexStep_3_0( 38, "25.5mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _26_1mm = new MicBinauralDistanceIndexStep_3_0( 39, "26.1mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _26_8mm = new MicBinauralDistanceIndexStep_3_0( 40, "26.8mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _27_5mm = new MicBinauralDistanceIndexStep_3_0( 41, "27.5mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _28_1mm = new MicBinauralDistanceIndexStep_3_0( 42, "28,1mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _28_8mm = new MicBinauralDistanceIndexStep_3_0( 43, "28.8mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _29_5mm = new MicBinauralDistanceIndexStep_3_0( 44, "29.5mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _30_1mm = new MicBinauralDistanceIndexStep_3_0( 45, "30.1mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _30_8mm = new MicBinauralDistanceIndexStep_3_0( 46, "30.8mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _31_5mm = new MicBinauralDistanceIndexStep_3_0( 47, "31.5mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _32_3mm = new MicBinauralDistanceIndexStep_3_0( 48, "32.3mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _32_8mm = new MicBinauralDistanceIndexStep_3_0( 49, "32.8mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _33_5mm = new MicBinauralDistanceIndexStep_3_0( 50, "33.5mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _34_2mm = new MicBinauralDistanceIndexStep_3_0( 51, "34.2mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _34_8mm = new MicBinauralDistanceIndexStep_3_0( 52, "34.8mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _35_5mm = new MicBinauralDistanceIndexStep_3_0( 53, "35.5mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _36_2mm = new MicBinauralDistanceIndexStep_3_0( 54, "36.2mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _36_8mm = new MicBinauralDistanceIndexStep_3_0( 55, "36.8mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _37_5mm = new MicBinauralDistanceIndexStep_3_0( 56, "37.5mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _38_2mm = new MicBinauralDistanceIndexStep_3_0( 57, "38.2mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _38_9mm = new MicBinauralDistanceIndexStep_3_0( 58, "38.9mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _39_5mm = new MicBinauralDistanceIndexStep_3_0( 59, "39.5mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _40_2mm = new MicBinauralDistanceIndexStep_3_0( 60, "40.2mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _40_9mm = new MicBinauralDistanceIndexStep_3_0( 61, "40.9mm" );
			public static readonly MicBinauralDistanceIndexStep_3_0 _41_5mm = new MicBinauralDistanceIndexStep_3_0( 62, "41.5mm" );
			/// <summary>
			/// Id 63 is the highest listed step, giving 64 entries in all, ids 0 through 63.
			/// </summary>
			public static readonly MicBinauralDistanceIndexStep_3_0 _42_2mm = new MicBinauralDistanceIndexStep_3_0( 63, "42.2mm" );
		
			/// <summary>
			/// Static field initializers run in the order they appear, so this collection must stay
			/// below every step field; if moved above them, the array would capture null
			/// references. The array lists the 64 steps in id order, so each step's position equals
			/// its id, e.g. _6mm is at position 9 with id 9.
			/// </summary>
			public static readonly Steps< MicBinauralDistanceIndexStep_3_0 > Steps = new Steps< MicBinauralDistanceIndexStep_3_0 >( UnknownStepValue, new MicBinauralDistanceIndexStep_3_0[]{ 
		
				_0_0mm,
				_0_7mm,
				_1_3mm,
				_2_0mm,
				_2_7mm,
				_3_3mm,
				_4mm,
				_4_7mm,
				_5_4mm,
				_6mm,
				_6_7mm,
				_7_4mm,
				_8mm,
				_8_7mm,
				_9_4mm,
				_10mm,
				_10_7mm,
				_11_4mm,
				_12_1mm,
				_12_7mm,
				_13_4mm,
				_14_1mm,
				_14_7mm,
				_15_4mm,
				_16_1mm,
				_16_7mm,
				_17_4mm,
				_18_1mm,
				_18_8mm,
				_19_4mm,
				_20_1mm,
				_20_8mm,
				_21_4mm,
				_22_1mm,
				_22_8mm,
				_23_4mm,
				_24_1mm,
				_24_8mm,
				_25_5mm,
				_26_1mm,
				_26_8mm,
				_27_5mm,
				_28_1mm,
				_28_8mm,
				_29_5mm,
				_30_1mm,
				_30_8mm,
				_31_5mm,
				_32_3mm,
				_32_8mm,
				_33_5mm,
				_34_2mm,
				_34_8mm,
				_35_5mm,
				_36_2mm,
				_36_8mm,
				_37_5mm,
				_38_2mm,
				_38_9mm,
				_39_5mm,
				_40_2mm,
				_40_9mm,
				_41_5mm,
				_42_2mm,
		
			} );
		
			/// <summary>
			/// Lets callers write (MicBinauralDistanceIndexStep_3_0)9 to get a step from a raw id.
			/// The conversion is explicit, so an int never becomes a step without a cast.
			/// </summary>
			public static explicit operator MicBinauralDistanceIndexStep_3_0( int id )
			{
				// The lookup goes entirely through the shared Steps collection. An id that no
				// field declares, such as 64 or -2, gets whatever GetStepByID gives for an
				// unlisted id, and -1 is not in the listed array.
				return Steps.GetStepByID ( id );
			}
		
			/// <summary>
			/// Same conversion keyed on the display name. For example,
			/// (MicBinauralDistanceIndexStep_3_0)"6mm" asks Steps for the entry named "6mm", which
			/// in the table is id 9.
			/// </summary>
			public static explicit operator MicBinauralDistanceIndexStep_3_0( string name )
			{
				// The string is passed unchanged to GetStepByName, so the name strings declared
				// above are what this conversion is looked up against.
				return Steps.GetStepByName ( name );
			}
		}
		
		#endregion MicBinauralDistanceIndex
		
		#region MicFrequencyCompensationOffset
		
		/// <summary>
		/// Four frequency offset steps with ids 0 to 3. After the 0 Hz entry, each name roughly
		/// doubles the previous one: 63, 125 and 250 Hz.
		/// </summary>
		public sealed class MicFrequencyCompensationOffsetStep_3_0 : Step
		{
			/// <summary>
			/// Same closed-set pattern as the distance steps: only the fields of this class can be
			/// instances.
			/// </summary>
			private MicFrequencyCompensationOffsetStep_3_0 (int id, string name) : base (id, name) {}
		
			/// <summary>
			/// The -1 entry for this setting, kept out of the listed array like the one in the
			/// distance class.
			/// </summary>
			public static readonly MicFrequencyCompensationOffsetStep_3_0 UnknownStepValue = new MicFrequencyCompensationOffsetStep_3_0( -1, "UnknownStepValue - MicMode 3.0 - MicFrequencyCompensationOffset" );
		
			/// <summary>
			/// Field names lead with an underscore because an identifier cannot start with a digit.
			/// _0_Hz is id 0 and _250_Hz is id 3.
			/// </summary>
			public static readonly MicFrequencyCompensationOffsetStep_3_0 _0_Hz = new MicFrequencyCompensationOffsetStep_3_0( 0, "0 Hz" );
			public static readonly MicFrequencyCompensationOffsetStep_3_0 _63_Hz = new MicFrequencyCompensationOffsetStep_3_0( 1, "63 Hz" );
			public static readonly MicFrequencyCompensationOffsetStep_3_0 _125_Hz = new MicFrequencyCompensationOffsetStep_3_0( 2, "125 Hz" );
			/// <summary>
			/// Highest id of this setting; the table has no entry above 250 Hz.
			/// </summary>
			public static readonly MicFrequencyCompensationOffsetStep_3_0 _250_Hz = new MicFrequencyCompensationOffsetStep_3_0( 3, "250 Hz" );
		
			/// <summary>
			/// Declared after the four fields for the same initialization-order reason as the
			/// distance table. The array order 0, 63, 125, 250 Hz matches ids 0, 1, 2, 3.
			/// </summary>
			public static readonly Steps< MicFrequencyCompensationOffsetStep_3_0 > Steps = new Steps< MicFrequencyCompensationOffsetStep_3_0 >( UnknownStepValue, new MicFrequencyCompensationOffsetStep_3_0[]{ 
		
				_0_Hz,
				_63_Hz,
				_125_Hz,
				_250_Hz,
		
			} );
		
			/// <summary>
			/// (MicFrequencyCompensationOffsetStep_3_0)2 looks up id 2, which the table gives to
			/// _125_Hz. Ids outside 0 to 3 are not declared here.
			/// </summary>
			public static explicit operator MicFrequencyCompensationOffsetStep_3_0( int id )
			{
				return Steps.GetStepByID ( id );
			}
		
			/// <summary>
			/// A string such as "63 Hz", including its space, is passed as is to the name lookup.
			/// </summary>
			public static explicit operator MicFrequencyCompensationOffsetStep_3_0( string name )
			{
				return Steps.GetStepByName ( name );
			}
		}
		
		#endregion MicFrequencyCompensationOffset
		
		#region MicMode
		
		/// <summary>
		/// Thirty-five microphone mode steps with ids 0 to 34. Unlike the other three classes, the
		/// names here are plain words with no unit, and each field name equals its name string.
		/// </summary>
		public sealed class MicModeStep_3_0 : Step
		{
			/// <summary>
			/// Private constructor, so new modes can only be added as fields of this class.
			/// </summary>
			private MicModeStep_3_0 (int id, string name) : base (id, name) {}
		
			/// <summary>
			/// The -1 entry for the mode setting. As in the other classes, its id lies below the
			/// first listed id, 0.
			/// </summary>
			public static readonly MicModeStep_3_0 UnknownStepValue = new MicModeStep_3_0( -1, "UnknownStepValue - MicMode 3.0 - MicMode" );
		
			/// <summary>
			/// Id 0 is named Disabled. The ids climb by one through every field down to
			/// AutoSingleBinDirAdap at 34, with no gaps or repeats.
			/// </summary>
			public static readonly MicModeStep_3_0 Disabled = new MicModeStep_3_0( 0, "Disabled" );
			public static readonly MicModeStep_3_0 OmniSingle = new MicModeStep_3_0( 1, "OmniSingle" );
			public static readonly MicModeStep_3_0 OmniDual = new MicModeStep_3_0( 2, "OmniDual" );
			public static readonly MicModeStep_3_0 SpatialOmni = new MicModeStep_3_0( 3, "SpatialOmni" );
			public static readonly MicModeStep_3_0 SingleBinDirOmni = new MicModeStep_3_0( 4, "SingleBinDirOmni" );
			public static readonly MicModeStep_3_0 DirStaticHP = new MicModeStep_3_0( 5, "DirStaticHP" );
			public static readonly MicModeStep_3_0 DirStaticFlat = new MicModeStep_3_0( 6, "DirStaticFlat" );
			public static readonly MicModeStep_3_0 DirAdapHP = new MicModeStep_3_0( 7, "DirAdapHP" );
			public static readonly MicModeStep_3_0 DirAdapFlat = new MicModeStep_3_0( 8, "DirAdapFlat" );
			public static readonly MicModeStep_3_0 AutoAdap = new MicModeStep_3_0( 9, "AutoAdap" );
			public static readonly MicModeStep_3_0 AutoFix = new MicModeStep_3_0( 10, "AutoFix" );
			public static readonly MicModeStep_3_0 SelDir = new MicModeStep_3_0( 11, "SelDir" );
			public static readonly MicModeStep_3_0 AutoSelDir = new MicModeStep_3_0( 12, "AutoSelDir" );
			public static readonly MicModeStep_3_0 NfcStatic = new MicModeStep_3_0( 13, "NfcStatic" );
			public static readonly MicModeStep_3_0 NfcAdap = new MicModeStep_3_0( 14, "NfcAdap" );
			public static readonly MicModeStep_3_0 AutoNfcAdap = new MicModeStep_3_0( 15, "AutoNfcAdap" );
			public static readonly MicModeStep_3_0 SlkStatic = new MicModeStep_3_0( 16, "SlkStatic" );
			public static readonly MicModeStep_3_0 SlkAdap = new MicModeStep_3_0( 17, "SlkAdap" );
			public static readonly MicModeStep_3_0 AutoSlkAdap = new MicModeStep_3_0( 18, "AutoSlkAdap" );
			public static readonly MicModeStep_3_0 AutoNfcSlkAdap = new MicModeStep_3_0( 19, "AutoNfcSlkAdap" );
			public static readonly MicModeStep_3_0 AutoNfcSelDirAdap = new MicModeStep_3_0( 20, "AutoNfcSelDirAdap" );
			/// <summary>
			/// Ids 21 to 24 carry names starting with "Cal" and ids 25 to 31 names starting with
			/// "Test". The last three ids, 32 to 34, return to names without either prefix.
			/// </summary>
			public static readonly MicModeStep_3_0 CalOmniF = new MicModeStep_3_0( 21, "CalOmniF" );
			public static readonly MicModeStep_3_0 CalOmniR = new MicModeStep_3_0( 22, "CalOmniR" );
			public static readonly MicModeStep_3_0 CalDualOmni = new MicModeStep_3_0( 23, "CalDualOmni" );
			public static readonly MicModeStep_3_0 CalDir = new MicModeStep_3_0( 24, "CalDir" );
			public static readonly MicModeStep_3_0 TestDirHP = new MicModeStep_3_0( 25, "TestDirHP" );
			public static readonly MicModeStep_3_0 TestDirFlat = new MicModeStep_3_0( 26, "TestDirFlat" );
			public static readonly MicModeStep_3_0 TestAntiCard = new MicModeStep_3_0( 27, "TestAntiCard" );
			public static readonly MicModeStep_3_0 TestCrosTDmic = new MicModeStep_3_0( 28, "TestCrosTDmic" );
			public static readonly MicModeStep_3_0 TestBinEightDirStatic = new MicModeStep_3_0( 29, "TestBinEightDirStatic" );
			public static readonly MicModeStep_3_0 TestBinEightOmniSingle = new MicModeStep_3_0( 30, "TestBinEightOmniSingle" );
			public static readonly MicModeStep_3_0 TestWlaNoiser = new MicModeStep_3_0( 31, "TestWlaNoiser" );
			/// <summary>
			/// Names sharing the SingleBinDir prefix are not adjacent: SingleBinDirOmni is id 4,
			/// while these three take ids 32 to 34. Ids therefore cannot be assumed to group by
			/// name.
			/// </summary>
			public static readonly MicModeStep_3_0 SingleBinDirStatic = new MicModeStep_3_0( 32, "SingleBinDirStatic" );
			public static readonly MicModeStep_3_0 SingleBinDirAdap = new MicModeStep_3_0( 33, "SingleBinDirAdap" );
			/// <summary>
			/// Last mode, id 34. A mode appended after it would take id 35 and would also need to
			/// go at the end of the array below.
			/// </summary>
			public static readonly MicModeStep_3_0 AutoSingleBinDirAdap = new MicModeStep_3_0( 34, "AutoSingleBinDirAdap" );
		
			/// <summary>
			/// The array repeats all 35 fields in id order, from Disabled at position 0 to
			/// AutoSingleBinDirAdap at 34. A mode added as a field but left out of this array is
			/// not passed to Steps at all.
			/// </summary>
			public static readonly Steps< MicModeStep_3_0 > Steps = new Steps< MicModeStep_3_0 >( UnknownStepValue, new MicModeStep_3_0[]{ 
		
				Disabled,
				OmniSingle,
				OmniDual,
				SpatialOmni,
				SingleBinDirOmni,
				DirStaticHP,
				DirStaticFlat,
				DirAdapHP,
				DirAdapFlat,
				AutoAdap,
				AutoFix,
				SelDir,
				AutoSelDir,
				NfcStatic,
				NfcAdap,
				AutoNfcAdap,
				SlkStatic,
				SlkAdap,
				AutoSlkAdap,
				AutoNfcSlkAdap,
				AutoNfcSelDirAdap,
				CalOmniF,
				CalOmniR,
				CalDualOmni,
				CalDir,
				TestDirHP,
				TestDirFlat,
				TestAntiCard,
				TestCrosTDmic,
				TestBinEightDirStatic,
				TestBinEightOmniSingle,
				TestWlaNoiser,
				SingleBinDirStatic,
				SingleBinDirAdap,
				AutoSingleBinDirAdap,
		
			} );
		
			/// <summary>
			/// Example: (MicModeStep_3_0)5 passes 5 to GetStepByID, and id 5 in the table is
			/// DirStaticHP.
			/// </summary>
			public static explicit operator MicModeStep_3_0( int id )
			{
				return Steps.GetStepByID ( id );
			}
		
			/// <summary>
			/// The name form, e.g. (MicModeStep_3_0)"AutoFix", hands the string to GetStepByName;
			/// AutoFix is id 10 here.
			/// </summary>
			public static explicit operator MicModeStep_3_0( string name )
			{
				return Steps.GetStepByName ( name );
			}
		}
		
		#endregion MicMode
		
		#region MicrophoneDistanceIndex
		
		public sealed partial class MicrophoneDistanceIndexStep_3_0 : Step
		{
			/// <summary>
			/// Same 64 ids and the same name strings as MicBinauralDistanceIndexStep_3_0, but a
			/// separate type. A value of one class cannot be assigned to a variable of the other,
			/// and each has its own Steps collection.
			/// </summary>
			private MicrophoneDistanceIndexStep_3_0 (int id, string name) : base (id, name) {}
		
			/// <summary>
			/// Only the last part of the name separates this -1 entry from the binaural distance
			/// one.
			/// </summary>
			public static readonly MicrophoneDistanceIndexStep_3_0 UnknownStepValue = new MicrophoneDistanceIndexStep_3_0( -1, "UnknownStepValue - MicMode 3.0 - MicrophoneDistanceIndex" );
		
			/// <summary>
			/// These fields mirror the binaural table entry for entry. A change to one table's
			/// values is not carried over to the other.
			/// </summary>
			public static readonly MicrophoneDistanceIndexStep_3_0 _0_0mm = new MicrophoneDistanceIndexStep_3_0( 0, "0.0mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _0_7mm = new MicrophoneDistanceIndexStep_3_0( 1, "0.7mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _1_3mm = new MicrophoneDistanceIndexStep_3_0( 2, "1.3mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _2_0mm = new MicrophoneDistanceIndexStep_3_0( 3, "2.0mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _2_7mm = new MicrophoneDistanceIndexStep_3_0( 4, "2.7mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _3_3mm = new MicrophoneDistanceIndexStep_3_0( 5, "3.3mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _4mm = new MicrophoneDistanceIndexStep_3_0( 6, "4mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _4_7mm = new MicrophoneDistanceIndexStep_3_0( 7, "4.7mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _5_4mm = new MicrophoneDistanceIndexStep_3_0( 8, "5.4mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _6mm = new MicrophoneDistanceIndexStep_3_0( 9, "6mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _6_7mm = new MicrophoneDistanceIndexStep_3_0( 10, "6.7mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _7_4mm = new MicrophoneDistanceIndexStep_3_0( 11, "7.4mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _8mm = new MicrophoneDistanceIndexStep_3_0( 12, "8mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _8_7mm = new MicrophoneDistanceIndexStep_3_0( 13, "8.7mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _9_4mm = new MicrophoneDistanceIndexStep_3_0( 14, "9.4mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _10mm = new MicrophoneDistanceIndexStep_3_0( 15, "10mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _10_7mm = new MicrophoneDistanceIndexStep_3_0( 16, "10.7mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _11_4mm = new MicrophoneDistanceIndexStep_3_0( 17, "11.4mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _12_1mm = new MicrophoneDistanceIndexStep_3_0( 18, "12.1mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _12_7mm = new MicrophoneDistanceIndexStep_3_0( 19, "12.7mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _13_4mm = new MicrophoneDistanceIndexStep_3_0( 20, "13.4mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _14_1mm = new MicrophoneDistanceIndexStep_3_0( 21, "14.1mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _14_7mm = new MicrophoneDistanceIndexStep_3_0( 22, "14.7mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _15_4mm = new MicrophoneDistanceIndexStep_3_0( 23, "15.4mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _16_1mm = new MicrophoneDistanceIndexStep_3_0( 24, "16.1mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _16_7mm = new MicrophoneDistanceIndexStep_3_0( 25, "16.7mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _17_4mm = new MicrophoneDistanceIndexStep_3_0( 26, "17.4mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _18_1mm = new MicrophoneDistanceIndexStep_3_0( 27, "18.1mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _18_8mm = new MicrophoneDistanceIndexStep_3_0( 28, "18.8mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _19_4mm = new MicrophoneDistanceIndexStep_3_0( 29, "19.4mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _20_1mm = new MicrophoneDistanceIndexStep_3_0( 30, "20.1mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _20_8mm = new MicrophoneDistanceIndexStep_3_0( 31, "20.8mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _21_4mm = new MicrophoneDistanceIndexStep_3_0( 32, "21.4mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _22_1mm = new MicrophoneDistanceIndexStep_3_0( 33, "22.1mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _22_8mm = new MicrophoneDistanceIndexStep_3_0( 34, "22.8mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _23_4mm = new MicrophoneDistanceIndexStep_3_0( 35, "23.4mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _24_1mm = new MicrophoneDistanceIndexStep_3_0( 36, "24.1mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _24_8mm = new MicrophoneDistanceIndexStep_3_0( 37, "24.8mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _25_5mm = new MicrophoneDistanceIndexStep_3_0( 38, "25.5mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _26_1mm = new MicrophoneDistanceIndexStep_3_0( 39, "26.1mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _26_8mm = new MicrophoneDistanceIndexStep_3_0( 40, "26.8mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _27_5mm = new MicrophoneDistanceIndexStep_3_0( 41, "27.5mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _28_1mm = new MicrophoneDistanceIndexStep_3_0( 42, "28,1mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _28_8mm = new MicrophoneDistanceIndexStep_3_0( 43, "28.8mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _29_5mm = new MicrophoneDistanceIndexStep_3_0( 44, "29.5mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _30_1mm = new MicrophoneDistanceIndexStep_3_0( 45, "30.1mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _30_8mm = new MicrophoneDistanceIndexStep_3_0( 46, "30.8mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _31_5mm = new MicrophoneDistanceIndexStep_3_0( 47, "31.5mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _32_3mm = new MicrophoneDistanceIndexStep_3_0( 48, "32.3mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _32_8mm = new MicrophoneDistanceIndexStep_3_0( 49, "32.8mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _33_5mm = new MicrophoneDistanceIndexStep_3_0( 50, "33.5mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _34_2mm = new MicrophoneDistanceIndexStep_3_0( 51, "34.2mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _34_8mm = new MicrophoneDistanceIndexStep_3_0( 52, "34.8mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _35_5mm = new MicrophoneDistanceIndexStep_3_0( 53, "35.5mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _36_2mm = new MicrophoneDistanceIndexStep_3_0( 54, "36.2mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _36_8mm = new MicrophoneDistanceIndexStep_3_0( 55, "36.8mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _37_5mm = new MicrophoneDistanceIndexStep_3_0( 56, "37.5mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _38_2mm = new MicrophoneDistanceIndexStep_3_0( 57, "38.2mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _38_9mm = new MicrophoneDistanceIndexStep_3_0( 58, "38.9mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _39_5mm = new MicrophoneDistanceIndexStep_3_0( 59, "39.5mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _40_2mm = new MicrophoneDistanceIndexStep_3_0( 60, "40.2mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _40_9mm = new MicrophoneDistanceIndexStep_3_0( 61, "40.9mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _41_5mm = new MicrophoneDistanceIndexStep_3_0( 62, "41.5mm" );
			public static readonly MicrophoneDistanceIndexStep_3_0 _42_2mm = new MicrophoneDistanceIndexStep_3_0( 63, "42.2mm" );
		
			/// <summary>
			/// Built from this class's own fields, so it must follow them in the file as the other
			/// tables do. Position in the array equals id, e.g. _42_2mm is last at position 63.
			/// </summary>
			public static readonly Steps< MicrophoneDistanceIndexStep_3_0 > Steps = new Steps< MicrophoneDistanceIndexStep_3_0 >( UnknownStepValue, new MicrophoneDistanceIndexStep_3_0[]{ 
		
				_0_0mm,
				_0_7mm,
				_1_3mm,
				_2_0mm,
				_2_7mm,
				_3_3mm,
				_4mm,
				_4_7mm,
				_5_4mm,
				_6mm,
				_6_7mm,
				_7_4mm,
				_8mm,
				_8_7mm,
				_9_4mm,
				_10mm,
				_10_7mm,
				_11_4mm,
				_12_1mm,
				_12_7mm,
				_13_4mm,
				_14_1mm,
				_14_7mm,
				_15_4mm,
				_16_1mm,
				_16_7mm,
				_17_4mm,
				_18_1mm,
				_18_8mm,
				_19_4mm,
				_20_1mm,
				_20_8mm,
				_21_4mm,
				_22_1mm,
				_22_8mm,
				_23_4mm,
				_24_1mm,
				_24_8mm,
				_25_5mm,
				_26_1mm,
				_26_8mm,
				_27_5mm,
				_28_1mm,
				_28_8mm,
				_29_5mm,
				_30_1mm,
				_30_8mm,
				_31_5mm,
				_32_3mm,
				_32_8mm,
				_33_5mm,
				_34_2mm,
				_34_8mm,
				_35_5mm,
				_36_2mm,
				_36_8mm,
				_37_5mm,
				_38_2mm,
				_38_9mm,
				_39_5mm,
				_40_2mm,
				_40_9mm,
				_41_5mm,
				_42_2mm,
		
			} );
		
			/// <summary>
			/// (MicrophoneDistanceIndexStep_3_0)15 resolves through this class's Steps, and its
			/// result is typed as this class. It is never the binaural step, even though both
			/// classes declare id 15 as "10mm".
			/// </summary>
			public static explicit operator MicrophoneDistanceIndexStep_3_0( int id )
			{
				// Same lookup path as the binaural class, but against this type's own collection.
				return Steps.GetStepByID ( id );
			}
		
			/// <summary>
			/// Name lookup against this class's collection, so "10mm" resolves here independently
			/// of the binaural table that uses the same string.
			/// </summary>
			public static explicit operator MicrophoneDistanceIndexStep_3_0( string name )
			{
				return Steps.GetStepByName ( name );
			}
		}
		#endregion MicrophoneDistanceIndex
	}
}
