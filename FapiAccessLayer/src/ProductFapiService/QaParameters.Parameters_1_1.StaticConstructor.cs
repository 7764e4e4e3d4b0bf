/*
 * Builds a FapiParameter for every QaParameters entry the first time Parameters_1_1 is used, so
 * callers get ready-made objects instead of building IDs themselves. Each FapiParameter pairs a
 * NumericFapiParameterID with a NamedFapiParameterID for the same entry. The numeric ID always has
 * 214 as its first value and FapiParameterType.ClientInput as its type. The named ID always uses
 * "QaParameters" and a string equal to the member being assigned. The second numeric values cover
 * 0 through 164, each used exactly once, but the statements are sorted by name, not by number, and
 * none reads another, so their order has no effect.
 */
namespace FapiAccessLayer.ProductFapiService
{
	public partial class QaParameters : FapiAccessLayer.ProductFapiConfiguration.QaParameters
	{
		public static partial class Parameters_1_1
		{
			/// <summary>
			/// C# runs this body at most once, before the first access to any static member of
			/// Parameters_1_1. A type may have only one static constructor, so other parts of this
			/// partial class cannot add their own and must leave initialisation here. If any
			/// FapiParameter or ID constructor throws, every later access to the type raises
			/// TypeInitializationException instead of retrying.
			/// </summary>
			static Parameters_1_1 ()
			{
				// The AmplFail entries span 46 to 62, and their order follows the numbers, not the
				// alphabet. AmplFailAudio is 57 only because Audio is the twelfth AmplFail slot
				// after Other 46. To find a number, search by value; the row position says
				// nothing.
				AmplFailAudio = new FapiParameter (new NumericFapiParameterID (214, 57, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailAudio"));
				// Each AmplFail number is the matching SmdFail number plus 25. For example, Calib
				// is 25 in the Smd block and 25 + 25 = 50 here, and Vc goes from 37 to 62. A new
				// failure kind added to both blocks should keep that offset if the layouts are to
				// stay parallel.
				AmplFailCalib = new FapiParameter (new NumericFapiParameterID (214, 50, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailCalib"));
				AmplFailCurrent = new FapiParameter (new NumericFapiParameterID (214, 53, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailCurrent"));
				// AmplFailGmr, AmplFailVmic and AmplFailTc have no FinalFail counterparts. In the
				// FinalFail block, their relative positions hold FinalFailMasl, FinalFailRtg and
				// FinalFailFog.
				AmplFailGmr = new FapiParameter (new NumericFapiParameterID (214, 51, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailGmr"));
				AmplFailMic = new FapiParameter (new NumericFapiParameterID (214, 49, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailMic"));
				AmplFailMic3 = new FapiParameter (new NumericFapiParameterID (214, 56, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailMic3"));
				AmplFailMicdir = new FapiParameter (new NumericFapiParameterID (214, 59, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailMicdir"));
				AmplFailNoise = new FapiParameter (new NumericFapiParameterID (214, 48, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailNoise"));
				// AmplFailOther has the lowest AmplFail number, 46. That is one above
				// AmplTestStatusTestUnfinished at 45, so the Ampl numbers run with no gap from
				// AmplTestMode 38 to AmplFailVc 62.
				AmplFailOther = new FapiParameter (new NumericFapiParameterID (214, 46, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailOther"));
				AmplFailPb = new FapiParameter (new NumericFapiParameterID (214, 60, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailPb"));
				AmplFailRec3 = new FapiParameter (new NumericFapiParameterID (214, 55, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailRec3"));
				AmplFailTc = new FapiParameter (new NumericFapiParameterID (214, 47, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailTc"));
				// AmplFailTcoil is 61 and AmplFailTc is 47. The two are separate entries with
				// distinct numbers, so neither may be merged into or swapped for the other.
				AmplFailTcoil = new FapiParameter (new NumericFapiParameterID (214, 61, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailTcoil"));
				AmplFailThd = new FapiParameter (new NumericFapiParameterID (214, 52, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailThd"));
				AmplFailVc = new FapiParameter (new NumericFapiParameterID (214, 62, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailVc"));
				AmplFailVmic = new FapiParameter (new NumericFapiParameterID (214, 54, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailVmic"));
				AmplFailWl = new FapiParameter (new NumericFapiParameterID (214, 58, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplFailWl"));
				// AmplRetested is 39 and AmplTestMode is 38. In the Smd block the same pair is 9
				// and 8, each 30 lower, but there an expansion entry follows at 10. The Ampl
				// expansion entry sits far away instead.
				AmplRetested = new FapiParameter (new NumericFapiParameterID (214, 39, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplRetested"));
				// AmplTestExpansion is 141, far from the other Ampl numbers. It opens the run from
				// 141 to 164, where numbers follow the ordinal, case-sensitive order of the member
				// names: AmplTestExpansion 141, CodeExpansion1 142, then the later Core status
				// flags, and so on up to SmdPlmVersion 164.
				AmplTestExpansion = new FapiParameter (new NumericFapiParameterID (214, 141, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplTestExpansion"));
				AmplTestMode = new FapiParameter (new NumericFapiParameterID (214, 38, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplTestMode"));
				// The AmplTestStatus flags use 40 to 45 in the order IcRetrimmed, DefTestComplete,
				// DefTestPass, LastTestPass, Retest, TestUnfinished. The Smd block uses the same
				// order at 11 to 16 and the Final block at 65 to 70.
				AmplTestStatusDefTestComplete = new FapiParameter (new NumericFapiParameterID (214, 41, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplTestStatusDefTestComplete"));
				AmplTestStatusDefTestPass = new FapiParameter (new NumericFapiParameterID (214, 42, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplTestStatusDefTestPass"));
				AmplTestStatusIcRetrimmed = new FapiParameter (new NumericFapiParameterID (214, 40, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplTestStatusIcRetrimmed"));
				AmplTestStatusLastTestPass = new FapiParameter (new NumericFapiParameterID (214, 43, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplTestStatusLastTestPass"));
				AmplTestStatusRetest = new FapiParameter (new NumericFapiParameterID (214, 44, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplTestStatusRetest"));
				AmplTestStatusTestUnfinished = new FapiParameter (new NumericFapiParameterID (214, 45, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "AmplTestStatusTestUnfinished"));
				// ChipsetUpgradable is 5, within the first eight numbers: LotNum 0, SubLotNum 1,
				// LotNumExpansion 2, WorkOrderNum 3, IcTestPass 4, ChipsetUpgradable 5,
				// FailIcStatus 6, IcTestExpansion 7.
				ChipsetUpgradable = new FapiParameter (new NumericFapiParameterID (214, 5, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "ChipsetUpgradable"));
				// CodeExpansion1 through CodeExpansion4 take the consecutive numbers 142 to 145,
				// so the digit suffix and the number rise together.
				CodeExpansion1 = new FapiParameter (new NumericFapiParameterID (214, 142, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "CodeExpansion1"));
				CodeExpansion2 = new FapiParameter (new NumericFapiParameterID (214, 143, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "CodeExpansion2"));
				CodeExpansion3 = new FapiParameter (new NumericFapiParameterID (214, 144, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "CodeExpansion3"));
				CodeExpansion4 = new FapiParameter (new NumericFapiParameterID (214, 145, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "CodeExpansion4"));
				// The Core status flags are split. DefTestComplete 19 and LastTestPass 20 sit in
				// the low range, just after the Smd status flags that end at 18. The other six
				// Core flags are 146 to 151.
				CoreTestStatusDefTestComplete = new FapiParameter (new NumericFapiParameterID (214, 19, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "CoreTestStatusDefTestComplete"));
				// The six high Core flags are numbered in name order: DefTestPass 146, IcRetrimmed
				// 147, MauCalOk 148, Retest 149, TestNotDefault 150, TestUnfinished 151. This
				// differs from the flag order the Smd and Final blocks share.
				CoreTestStatusDefTestPass = new FapiParameter (new NumericFapiParameterID (214, 146, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "CoreTestStatusDefTestPass"));
				CoreTestStatusIcRetrimmed = new FapiParameter (new NumericFapiParameterID (214, 147, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "CoreTestStatusIcRetrimmed"));
				CoreTestStatusLastTestPass = new FapiParameter (new NumericFapiParameterID (214, 20, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "CoreTestStatusLastTestPass"));
				CoreTestStatusMauCalOk = new FapiParameter (new NumericFapiParameterID (214, 148, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "CoreTestStatusMauCalOk"));
				CoreTestStatusRetest = new FapiParameter (new NumericFapiParameterID (214, 149, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "CoreTestStatusRetest"));
				CoreTestStatusTestNotDefault = new FapiParameter (new NumericFapiParameterID (214, 150, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "CoreTestStatusTestNotDefault"));
				CoreTestStatusTestUnfinished = new FapiParameter (new NumericFapiParameterID (214, 151, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "CoreTestStatusTestUnfinished"));
				// DurationLastRepair 152 and DurationPrevRepair 153 are adjacent numbers, ordered
				// by name within the high run.
				DurationLastRepair = new FapiParameter (new NumericFapiParameterID (214, 152, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "DurationLastRepair"));
				DurationPrevRepair = new FapiParameter (new NumericFapiParameterID (214, 153, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "DurationPrevRepair"));
				// FailIcStatus is 6, between ChipsetUpgradable 5 and IcTestExpansion 7, not near
				// the per-stage failure blocks.
				FailIcStatus = new FapiParameter (new NumericFapiParameterID (214, 6, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FailIcStatus"));
				// The FinalFail block spans 77 to 95 with 19 entries, two more than the 17 in
				// SmdFail and AmplFail. Numbers follow slot order, not the alphabet, so
				// FinalFailAudio is 88.
				FinalFailAudio = new FapiParameter (new NumericFapiParameterID (214, 88, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailAudio"));
				// FinalFailBattery 94 and FinalFailOspl 95 close the block. They have no Smd or
				// Ampl counterparts, and they come after FinalFailVc 93, the last slot the blocks
				// share.
				FinalFailBattery = new FapiParameter (new NumericFapiParameterID (214, 94, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailBattery"));
				// For every failure kind it shares with the Smd block, the Final number is the Smd
				// number plus 56. For example, Calib is 25 + 56 = 81, Other is 21 + 56 = 77 and Vc
				// is 37 + 56 = 93.
				FinalFailCalib = new FapiParameter (new NumericFapiParameterID (214, 81, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailCalib"));
				FinalFailCurrent = new FapiParameter (new NumericFapiParameterID (214, 84, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailCurrent"));
				// FinalFailFog 78 takes the slot that Tc holds in the other blocks: SmdFailTc is
				// 22, and 22 + 56 = 78.
				FinalFailFog = new FapiParameter (new NumericFapiParameterID (214, 78, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailFog"));
				// FinalFailMasl 82 takes Gmr's slot, 26 + 56.
				FinalFailMasl = new FapiParameter (new NumericFapiParameterID (214, 82, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailMasl"));
				FinalFailMic = new FapiParameter (new NumericFapiParameterID (214, 80, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailMic"));
				FinalFailMic3 = new FapiParameter (new NumericFapiParameterID (214, 87, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailMic3"));
				FinalFailMicdir = new FapiParameter (new NumericFapiParameterID (214, 90, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailMicdir"));
				FinalFailNoise = new FapiParameter (new NumericFapiParameterID (214, 79, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailNoise"));
				FinalFailOspl = new FapiParameter (new NumericFapiParameterID (214, 95, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailOspl"));
				FinalFailOther = new FapiParameter (new NumericFapiParameterID (214, 77, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailOther"));
				FinalFailPb = new FapiParameter (new NumericFapiParameterID (214, 91, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailPb"));
				FinalFailRec3 = new FapiParameter (new NumericFapiParameterID (214, 86, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailRec3"));
				// FinalFailRtg 85 takes Vmic's slot, 29 + 56. Together with Fog and Masl, these
				// are the only FinalFail numbers that do not match an Smd entry.
				FinalFailRtg = new FapiParameter (new NumericFapiParameterID (214, 85, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailRtg"));
				FinalFailTcoil = new FapiParameter (new NumericFapiParameterID (214, 92, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailTcoil"));
				FinalFailThd = new FapiParameter (new NumericFapiParameterID (214, 83, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailThd"));
				FinalFailVc = new FapiParameter (new NumericFapiParameterID (214, 93, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailVc"));
				FinalFailWl = new FapiParameter (new NumericFapiParameterID (214, 89, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalFailWl"));
				// FinalPartNumLsb is 120 and FinalPartNumMsb is 121, so the Lsb entry sits one
				// below the Msb entry. SmdPartNumLsb 107 and SmdPartNumMsb 108 follow the same
				// pattern.
				FinalPartNumLsb = new FapiParameter (new NumericFapiParameterID (214, 120, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalPartNumLsb"));
				FinalPartNumMsb = new FapiParameter (new NumericFapiParameterID (214, 121, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalPartNumMsb"));
				// FinalPlmVersion is 154, inside the name-ordered high run, between
				// DurationPrevRepair 153 and OptimeLastPass 155. SmdPlmVersion is 164.
				FinalPlmVersion = new FapiParameter (new NumericFapiParameterID (214, 154, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalPlmVersion"));
				// FinalRetested is 64 and FinalTestExpansion is 63. This is the reverse of the Smd
				// order, where SmdRetested is 9 and SmdTestExpansion is 10. No FinalTestMode entry
				// exists.
				FinalRetested = new FapiParameter (new NumericFapiParameterID (214, 64, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalRetested"));
				// The Final timestamp uses Hour 122, Min 123, Sec 124, Station 125, Year 126,
				// Month 127, Day 128, PcNameLsb 129, PcName 130. Hour through Sec are Smd plus 13,
				// but Station through PcName are Smd plus 11. The Smd block has SmdReportExpansion
				// 112 and SmdSerialNum 113 between the two groups, and the Final block has nothing
				// between them.
				FinalTestDay = new FapiParameter (new NumericFapiParameterID (214, 128, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestDay"));
				FinalTestExpansion = new FapiParameter (new NumericFapiParameterID (214, 63, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestExpansion"));
				FinalTestHour = new FapiParameter (new NumericFapiParameterID (214, 122, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestHour"));
				FinalTestMin = new FapiParameter (new NumericFapiParameterID (214, 123, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestMin"));
				FinalTestMonth = new FapiParameter (new NumericFapiParameterID (214, 127, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestMonth"));
				// FinalTestPcName is 130 and FinalTestPcNameLsb is 129. As with the part numbers,
				// the Lsb entry comes one below.
				FinalTestPcName = new FapiParameter (new NumericFapiParameterID (214, 130, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestPcName"));
				FinalTestPcNameLsb = new FapiParameter (new NumericFapiParameterID (214, 129, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestPcNameLsb"));
				FinalTestSec = new FapiParameter (new NumericFapiParameterID (214, 124, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestSec"));
				FinalTestStation = new FapiParameter (new NumericFapiParameterID (214, 125, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStation"));
				// The FinalTestStatus flags start with the shared order, IcRetrimmed 65 through
				// TestUnfinished 70. Then come TestNotDefault 71 and MauCalOk 72, which match
				// SmdTestStatus 17 and 18 plus 54.
				FinalTestStatusDefTestComplete = new FapiParameter (new NumericFapiParameterID (214, 66, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStatusDefTestComplete"));
				FinalTestStatusDefTestPass = new FapiParameter (new NumericFapiParameterID (214, 67, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStatusDefTestPass"));
				// The calibration flags continue in the order MauCalOk 72, FogCalOk 73, WlCalOk
				// 74, InpCalOk 75, TcoilCalOk 76. FinalFailOther follows at 77.
				FinalTestStatusFogCalOk = new FapiParameter (new NumericFapiParameterID (214, 73, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStatusFogCalOk"));
				FinalTestStatusIcRetrimmed = new FapiParameter (new NumericFapiParameterID (214, 65, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStatusIcRetrimmed"));
				FinalTestStatusInpCalOk = new FapiParameter (new NumericFapiParameterID (214, 75, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStatusInpCalOk"));
				FinalTestStatusLastTestPass = new FapiParameter (new NumericFapiParameterID (214, 68, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStatusLastTestPass"));
				FinalTestStatusMauCalOk = new FapiParameter (new NumericFapiParameterID (214, 72, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStatusMauCalOk"));
				FinalTestStatusRetest = new FapiParameter (new NumericFapiParameterID (214, 69, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStatusRetest"));
				FinalTestStatusTcoilCalOk = new FapiParameter (new NumericFapiParameterID (214, 76, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStatusTcoilCalOk"));
				FinalTestStatusTestNotDefault = new FapiParameter (new NumericFapiParameterID (214, 71, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStatusTestNotDefault"));
				FinalTestStatusTestUnfinished = new FapiParameter (new NumericFapiParameterID (214, 70, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStatusTestUnfinished"));
				FinalTestStatusWlCalOk = new FapiParameter (new NumericFapiParameterID (214, 74, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestStatusWlCalOk"));
				FinalTestYear = new FapiParameter (new NumericFapiParameterID (214, 126, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "FinalTestYear"));
				// The Hyb entries run Year 100, Week 101, Vendor 102, Version 103. That order
				// differs from the Pcb entries just below them, which run Vendor 96, Month 97,
				// Year 98, Version 99.
				HybCodeVendor = new FapiParameter (new NumericFapiParameterID (214, 102, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "HybCodeVendor"));
				HybCodeVersion = new FapiParameter (new NumericFapiParameterID (214, 103, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "HybCodeVersion"));
				HybCodeWeek = new FapiParameter (new NumericFapiParameterID (214, 101, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "HybCodeWeek"));
				HybCodeYear = new FapiParameter (new NumericFapiParameterID (214, 100, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "HybCodeYear"));
				IcTestExpansion = new FapiParameter (new NumericFapiParameterID (214, 7, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "IcTestExpansion"));
				IcTestPass = new FapiParameter (new NumericFapiParameterID (214, 4, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "IcTestPass"));
				// LotNum has the lowest number, 0. SubLotNum 1, LotNumExpansion 2 and WorkOrderNum
				// 3 follow it.
				LotNum = new FapiParameter (new NumericFapiParameterID (214, 0, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "LotNum"));
				LotNumExpansion = new FapiParameter (new NumericFapiParameterID (214, 2, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "LotNumExpansion"));
				// OptimeLastPass 155 and OptimeSinceFresh 156 are consecutive in the name-ordered
				// high run.
				OptimeLastPass = new FapiParameter (new NumericFapiParameterID (214, 155, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "OptimeLastPass"));
				OptimeSinceFresh = new FapiParameter (new NumericFapiParameterID (214, 156, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "OptimeSinceFresh"));
				// The Pcb entries occupy 96 to 99, just after FinalFailOspl 95 and before the Hyb
				// entries at 100.
				PcbMonth = new FapiParameter (new NumericFapiParameterID (214, 97, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "PcbMonth"));
				PcbVendor = new FapiParameter (new NumericFapiParameterID (214, 96, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "PcbVendor"));
				// PcbVendorExpansion is 161 and is listed here before the PDia and PSmx entries,
				// but its number is higher than theirs. Ordinal order puts uppercase 'D' and 'S'
				// before lowercase 'c', so PDiaOscFTrimBackup through PSmxPauMicRStatBackup take
				// 157 to 160 first.
				PcbVendorExpansion = new FapiParameter (new NumericFapiParameterID (214, 161, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "PcbVendorExpansion"));
				PcbVersion = new FapiParameter (new NumericFapiParameterID (214, 99, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "PcbVersion"));
				PcbYear = new FapiParameter (new NumericFapiParameterID (214, 98, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "PcbYear"));
				// The four Backup entries take 157 to 160 in ordinal name order:
				// PDiaOscFTrimBackup, PSmxMauMicRBackup, PSmxPauAmpRStatBackup,
				// PSmxPauMicRStatBackup.
				PDiaOscFTrimBackup = new FapiParameter (new NumericFapiParameterID (214, 157, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "PDiaOscFTrimBackup"));
				PSmxMauMicRBackup = new FapiParameter (new NumericFapiParameterID (214, 158, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "PSmxMauMicRBackup"));
				PSmxPauAmpRStatBackup = new FapiParameter (new NumericFapiParameterID (214, 159, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "PSmxPauAmpRStatBackup"));
				PSmxPauMicRStatBackup = new FapiParameter (new NumericFapiParameterID (214, 160, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "PSmxPauMicRStatBackup"));
				// RepairTestDate is 162, between PcbVendorExpansion 161 and SmdDateExpansion 163.
				RepairTestDate = new FapiParameter (new NumericFapiParameterID (214, 162, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "RepairTestDate"));
				// SmdDateExpansion 163 and SmdPlmVersion 164 end the high run. 164 is the largest
				// number in use, so 165 is the first unused value above it.
				SmdDateExpansion = new FapiParameter (new NumericFapiParameterID (214, 163, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdDateExpansion"));
				// The SmdFail block uses 21 to 37 in slot order: Other, Tc, Noise, Mic, Calib,
				// Gmr, Thd, Current, Vmic, Rec3, Mic3, Audio, Wl, Micdir, Pb, Tcoil, Vc. The
				// AmplFail and FinalFail offsets are counted from these numbers.
				SmdFailAudio = new FapiParameter (new NumericFapiParameterID (214, 32, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailAudio"));
				SmdFailCalib = new FapiParameter (new NumericFapiParameterID (214, 25, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailCalib"));
				SmdFailCurrent = new FapiParameter (new NumericFapiParameterID (214, 28, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailCurrent"));
				SmdFailGmr = new FapiParameter (new NumericFapiParameterID (214, 26, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailGmr"));
				SmdFailMic = new FapiParameter (new NumericFapiParameterID (214, 24, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailMic"));
				SmdFailMic3 = new FapiParameter (new NumericFapiParameterID (214, 31, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailMic3"));
				SmdFailMicdir = new FapiParameter (new NumericFapiParameterID (214, 34, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailMicdir"));
				SmdFailNoise = new FapiParameter (new NumericFapiParameterID (214, 23, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailNoise"));
				SmdFailOther = new FapiParameter (new NumericFapiParameterID (214, 21, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailOther"));
				SmdFailPb = new FapiParameter (new NumericFapiParameterID (214, 35, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailPb"));
				SmdFailRec3 = new FapiParameter (new NumericFapiParameterID (214, 30, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailRec3"));
				SmdFailTc = new FapiParameter (new NumericFapiParameterID (214, 22, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailTc"));
				SmdFailTcoil = new FapiParameter (new NumericFapiParameterID (214, 36, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailTcoil"));
				SmdFailThd = new FapiParameter (new NumericFapiParameterID (214, 27, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailThd"));
				SmdFailVc = new FapiParameter (new NumericFapiParameterID (214, 37, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailVc"));
				SmdFailVmic = new FapiParameter (new NumericFapiParameterID (214, 29, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailVmic"));
				SmdFailWl = new FapiParameter (new NumericFapiParameterID (214, 33, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFailWl"));
				// The SmdFirstTest date runs Year 104, Month 105, Day 106, the same year-month-day
				// order as SmdTestYear 115, SmdTestMonth 116 and SmdTestDay 117.
				SmdFirstTestDay = new FapiParameter (new NumericFapiParameterID (214, 106, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFirstTestDay"));
				SmdFirstTestMonth = new FapiParameter (new NumericFapiParameterID (214, 105, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFirstTestMonth"));
				SmdFirstTestYear = new FapiParameter (new NumericFapiParameterID (214, 104, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdFirstTestYear"));
				SmdPartNumLsb = new FapiParameter (new NumericFapiParameterID (214, 107, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdPartNumLsb"));
				SmdPartNumMsb = new FapiParameter (new NumericFapiParameterID (214, 108, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdPartNumMsb"));
				SmdPlmVersion = new FapiParameter (new NumericFapiParameterID (214, 164, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdPlmVersion"));
				SmdReportExpansion = new FapiParameter (new NumericFapiParameterID (214, 112, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdReportExpansion"));
				// SmdTestMode 8, SmdRetested 9 and SmdTestExpansion 10 come directly before the
				// Smd status flags that start at 11.
				SmdRetested = new FapiParameter (new NumericFapiParameterID (214, 9, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdRetested"));
				// SmdSerialNum 113 and SmdReportExpansion 112 appear only in the Smd timestamp
				// range. They explain why Station through PcName are offset by 11 rather than 13
				// in the Final block.
				SmdSerialNum = new FapiParameter (new NumericFapiParameterID (214, 113, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdSerialNum"));
				SmdTestDay = new FapiParameter (new NumericFapiParameterID (214, 117, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestDay"));
				SmdTestExpansion = new FapiParameter (new NumericFapiParameterID (214, 10, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestExpansion"));
				SmdTestHour = new FapiParameter (new NumericFapiParameterID (214, 109, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestHour"));
				SmdTestMin = new FapiParameter (new NumericFapiParameterID (214, 110, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestMin"));
				SmdTestMode = new FapiParameter (new NumericFapiParameterID (214, 8, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestMode"));
				SmdTestMonth = new FapiParameter (new NumericFapiParameterID (214, 116, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestMonth"));
				SmdTestPcName = new FapiParameter (new NumericFapiParameterID (214, 119, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestPcName"));
				SmdTestPcNameLsb = new FapiParameter (new NumericFapiParameterID (214, 118, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestPcNameLsb"));
				SmdTestSec = new FapiParameter (new NumericFapiParameterID (214, 111, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestSec"));
				SmdTestStation = new FapiParameter (new NumericFapiParameterID (214, 114, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestStation"));
				// The SmdTestStatus flags 11 to 18 follow the shared order, then TestNotDefault 17
				// and MauCalOk 18. Core's DefTestComplete 19 follows immediately.
				SmdTestStatusDefTestComplete = new FapiParameter (new NumericFapiParameterID (214, 12, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestStatusDefTestComplete"));
				SmdTestStatusDefTestPass = new FapiParameter (new NumericFapiParameterID (214, 13, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestStatusDefTestPass"));
				SmdTestStatusIcRetrimmed = new FapiParameter (new NumericFapiParameterID (214, 11, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestStatusIcRetrimmed"));
				SmdTestStatusLastTestPass = new FapiParameter (new NumericFapiParameterID (214, 14, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestStatusLastTestPass"));
				SmdTestStatusMauCalOk = new FapiParameter (new NumericFapiParameterID (214, 18, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestStatusMauCalOk"));
				SmdTestStatusRetest = new FapiParameter (new NumericFapiParameterID (214, 15, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestStatusRetest"));
				SmdTestStatusTestNotDefault = new FapiParameter (new NumericFapiParameterID (214, 17, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestStatusTestNotDefault"));
				SmdTestStatusTestUnfinished = new FapiParameter (new NumericFapiParameterID (214, 16, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestStatusTestUnfinished"));
				SmdTestYear = new FapiParameter (new NumericFapiParameterID (214, 115, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SmdTestYear"));
				// The Special entries take 131 to 135 in the order Process, RawMaterial, Smd,
				// Ampl, Final. They do not follow the name order used on this page.
				SpecialAmpl = new FapiParameter (new NumericFapiParameterID (214, 134, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SpecialAmpl"));
				SpecialFinal = new FapiParameter (new NumericFapiParameterID (214, 135, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SpecialFinal"));
				SpecialProcess = new FapiParameter (new NumericFapiParameterID (214, 131, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SpecialProcess"));
				SpecialRawMaterial = new FapiParameter (new NumericFapiParameterID (214, 132, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SpecialRawMaterial"));
				SpecialSmd = new FapiParameter (new NumericFapiParameterID (214, 133, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SpecialSmd"));
				// Each SpecialStatus number is the matching Special number plus 5. For example,
				// SpecialAmpl 134 pairs with SpecialStatusAmpl 139, and SpecialProcess 131 pairs
				// with SpecialStatusProcess 136.
				SpecialStatusAmpl = new FapiParameter (new NumericFapiParameterID (214, 139, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SpecialStatusAmpl"));
				SpecialStatusFinal = new FapiParameter (new NumericFapiParameterID (214, 140, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SpecialStatusFinal"));
				SpecialStatusProcess = new FapiParameter (new NumericFapiParameterID (214, 136, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SpecialStatusProcess"));
				SpecialStatusRawMaterial = new FapiParameter (new NumericFapiParameterID (214, 137, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SpecialStatusRawMaterial"));
				SpecialStatusSmd = new FapiParameter (new NumericFapiParameterID (214, 138, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SpecialStatusSmd"));
				// SubLotNum is 1 and WorkOrderNum is 3. LotNumExpansion 2 sits between them, so
				// the lot-related entries do not form one run with a gap.
				SubLotNum = new FapiParameter (new NumericFapiParameterID (214, 1, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "SubLotNum"));
				WorkOrderNum = new FapiParameter (new NumericFapiParameterID (214, 3, FapiParameterType.ClientInput), new NamedFapiParameterID ("QaParameters", "WorkOrderNum"));
			}
		}
	}
}
