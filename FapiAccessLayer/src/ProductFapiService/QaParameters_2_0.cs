#pragma warning disable 1591

namespace FapiAccessLayer.ProductFapiService {
	public partial class QaParameters {
		// static class with the available parameters based on the version number of the module
		public static partial class Parameters_2_0 {
			/// <summary>
			/// The C# runtime runs this constructor at most once, before the first access to any
			/// static member of Parameters_2_0. The assignments run top to bottom and no member
			/// here depends on another, so their alphabetical order is not required by anything in
			/// this constructor. If any constructor call below throws, the runtime raises
			/// TypeInitializationException, and every later access to this class fails the same
			/// way, so an exception from one entry makes all of them unreachable.
			/// </summary>
			static Parameters_2_0() {
				// Each line follows one pattern: the numeric identifier takes 214, an entry number
				// and ClientInput, and the named identifier takes the group "QaParameters" and the
				// member name as a string literal. Here AmplFailAudio gets entry number 57 and the
				// name "AmplFailAudio". The literal is not produced with nameof, so renaming the
				// member leaves the string unchanged; the number, the literal and the member name
				// are kept matching by hand.
				AmplFailAudio = new FapiParameter(new NumericFapiParameterID(214, 57, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailAudio"));
				AmplFailCalib = new FapiParameter(new NumericFapiParameterID(214, 50, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailCalib"));
				AmplFailCurrent = new FapiParameter(new NumericFapiParameterID(214, 53, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailCurrent"));
				AmplFailGmr = new FapiParameter(new NumericFapiParameterID(214, 51, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailGmr"));
				// The Ampl fail entries 46 through 62 repeat the seventeen suffixes of the Smd
				// fail entries 21 through 37 in the same numeric order, shifted by 25: SmdFailMic
				// is 24 and AmplFailMic is 24 + 25 = 49, and SmdFailVc 37 maps to AmplFailVc 62.
				AmplFailMic = new FapiParameter(new NumericFapiParameterID(214, 49, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailMic"));
				AmplFailMic3 = new FapiParameter(new NumericFapiParameterID(214, 56, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailMic3"));
				AmplFailMicdir = new FapiParameter(new NumericFapiParameterID(214, 59, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailMicdir"));
				AmplFailNoise = new FapiParameter(new NumericFapiParameterID(214, 48, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailNoise"));
				// AmplFailOther holds 46, the lowest Ampl fail number, and AmplFailVc holds 62,
				// the highest; the alphabetical line order hides this, since the numbers down this
				// block read 57, 50, 53, 51 and so on rather than counting up.
				AmplFailOther = new FapiParameter(new NumericFapiParameterID(214, 46, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailOther"));
				AmplFailPb = new FapiParameter(new NumericFapiParameterID(214, 60, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailPb"));
				AmplFailRec3 = new FapiParameter(new NumericFapiParameterID(214, 55, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailRec3"));
				AmplFailTc = new FapiParameter(new NumericFapiParameterID(214, 47, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailTc"));
				AmplFailTcoil = new FapiParameter(new NumericFapiParameterID(214, 61, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailTcoil"));
				AmplFailThd = new FapiParameter(new NumericFapiParameterID(214, 52, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailThd"));
				AmplFailVc = new FapiParameter(new NumericFapiParameterID(214, 62, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailVc"));
				AmplFailVmic = new FapiParameter(new NumericFapiParameterID(214, 54, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailVmic"));
				AmplFailWl = new FapiParameter(new NumericFapiParameterID(214, 58, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplFailWl"));
				// AmplTestMode 38 and AmplRetested 39 sit directly below the Ampl status block 40
				// through 45, mirroring SmdTestMode 8 and SmdRetested 9 below the Smd status block
				// that starts at 11.
				AmplRetested = new FapiParameter(new NumericFapiParameterID(214, 39, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplRetested"));
				// AmplTestExpansion is 141, far from the other Ampl numbers in the 38 to 62 range,
				// and sits directly before CodeExpansion1 at 142.
				AmplTestExpansion = new FapiParameter(new NumericFapiParameterID(214, 141, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplTestExpansion"));
				AmplTestMode = new FapiParameter(new NumericFapiParameterID(214, 38, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplTestMode"));
				// The six Ampl status entries 40 through 45 follow the order of the first six Smd
				// status entries 11 through 16 (IcRetrimmed, DefTestComplete, DefTestPass,
				// LastTestPass, Retest, TestUnfinished) shifted by 29: SmdTestStatusRetest 15
				// becomes AmplTestStatusRetest 44. No Ampl TestNotDefault or MauCalOk entry is
				// assigned here.
				AmplTestStatusDefTestComplete = new FapiParameter(new NumericFapiParameterID(214, 41, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplTestStatusDefTestComplete"));
				AmplTestStatusDefTestPass = new FapiParameter(new NumericFapiParameterID(214, 42, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplTestStatusDefTestPass"));
				AmplTestStatusIcRetrimmed = new FapiParameter(new NumericFapiParameterID(214, 40, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplTestStatusIcRetrimmed"));
				AmplTestStatusLastTestPass = new FapiParameter(new NumericFapiParameterID(214, 43, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplTestStatusLastTestPass"));
				AmplTestStatusRetest = new FapiParameter(new NumericFapiParameterID(214, 44, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplTestStatusRetest"));
				AmplTestStatusTestUnfinished = new FapiParameter(new NumericFapiParameterID(214, 45, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "AmplTestStatusTestUnfinished"));
				// ChipsetUpgradable takes 5 inside the low block 0 through 7, which also holds
				// LotNum, SubLotNum, LotNumExpansion, WorkOrderNum, IcTestPass, FailIcStatus and
				// IcTestExpansion.
				ChipsetUpgradable = new FapiParameter(new NumericFapiParameterID(214, 5, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "ChipsetUpgradable"));
				// CodeExpansion1 to CodeExpansion4 take the consecutive numbers 142 to 145 in
				// suffix order, so CodeExpansion3 is 142 + 2 = 144.
				CodeExpansion1 = new FapiParameter(new NumericFapiParameterID(214, 142, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "CodeExpansion1"));
				CodeExpansion2 = new FapiParameter(new NumericFapiParameterID(214, 143, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "CodeExpansion2"));
				CodeExpansion3 = new FapiParameter(new NumericFapiParameterID(214, 144, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "CodeExpansion3"));
				CodeExpansion4 = new FapiParameter(new NumericFapiParameterID(214, 145, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "CodeExpansion4"));
				// The Core status entries do not form one range: DefTestComplete and LastTestPass
				// take 19 and 20, right after the Smd status block, while DefTestPass,
				// IcRetrimmed, MauCalOk, Retest, TestNotDefault and TestUnfinished take 146
				// through 151 in alphabetical order. No single offset maps the Smd status numbers
				// onto these, since SmdTestStatusDefTestComplete 12 gives 19 by adding 7 but
				// SmdTestStatusLastTestPass 14 gives 20 by adding 6.
				CoreTestStatusDefTestComplete = new FapiParameter(new NumericFapiParameterID(214, 19, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "CoreTestStatusDefTestComplete"));
				CoreTestStatusDefTestPass = new FapiParameter(new NumericFapiParameterID(214, 146, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "CoreTestStatusDefTestPass"));
				CoreTestStatusIcRetrimmed = new FapiParameter(new NumericFapiParameterID(214, 147, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "CoreTestStatusIcRetrimmed"));
				CoreTestStatusLastTestPass = new FapiParameter(new NumericFapiParameterID(214, 20, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "CoreTestStatusLastTestPass"));
				CoreTestStatusMauCalOk = new FapiParameter(new NumericFapiParameterID(214, 148, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "CoreTestStatusMauCalOk"));
				CoreTestStatusRetest = new FapiParameter(new NumericFapiParameterID(214, 149, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "CoreTestStatusRetest"));
				CoreTestStatusTestNotDefault = new FapiParameter(new NumericFapiParameterID(214, 150, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "CoreTestStatusTestNotDefault"));
				CoreTestStatusTestUnfinished = new FapiParameter(new NumericFapiParameterID(214, 151, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "CoreTestStatusTestUnfinished"));
				// DurationLastRepair 152 and DurationPrevRepair 153 follow the Core status block
				// that ends at 151.
				DurationLastRepair = new FapiParameter(new NumericFapiParameterID(214, 152, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "DurationLastRepair"));
				DurationPrevRepair = new FapiParameter(new NumericFapiParameterID(214, 153, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "DurationPrevRepair"));
				// FailIcStatus takes 6, between ChipsetUpgradable 5 and IcTestExpansion 7.
				FailIcStatus = new FapiParameter(new NumericFapiParameterID(214, 6, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FailIcStatus"));
				// The Final fail entries span 77 through 95, nineteen numbers. Suffixes shared
				// with the Ampl fail block sit at the Ampl number plus 31, for example
				// AmplFailAudio 57 and FinalFailAudio 88; the slots that Tc, Gmr and Vmic take in
				// the Ampl block hold Fog 78, Masl 82 and Rtg 85 here, and Battery 94 and Ospl 95
				// come after Vc 93.
				FinalFailAudio = new FapiParameter(new NumericFapiParameterID(214, 88, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailAudio"));
				FinalFailBattery = new FapiParameter(new NumericFapiParameterID(214, 94, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailBattery"));
				FinalFailCalib = new FapiParameter(new NumericFapiParameterID(214, 81, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailCalib"));
				FinalFailCurrent = new FapiParameter(new NumericFapiParameterID(214, 84, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailCurrent"));
				FinalFailFog = new FapiParameter(new NumericFapiParameterID(214, 78, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailFog"));
				FinalFailMasl = new FapiParameter(new NumericFapiParameterID(214, 82, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailMasl"));
				FinalFailMic = new FapiParameter(new NumericFapiParameterID(214, 80, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailMic"));
				FinalFailMic3 = new FapiParameter(new NumericFapiParameterID(214, 87, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailMic3"));
				FinalFailMicdir = new FapiParameter(new NumericFapiParameterID(214, 90, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailMicdir"));
				FinalFailNoise = new FapiParameter(new NumericFapiParameterID(214, 79, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailNoise"));
				FinalFailOspl = new FapiParameter(new NumericFapiParameterID(214, 95, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailOspl"));
				FinalFailOther = new FapiParameter(new NumericFapiParameterID(214, 77, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailOther"));
				FinalFailPb = new FapiParameter(new NumericFapiParameterID(214, 91, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailPb"));
				FinalFailRec3 = new FapiParameter(new NumericFapiParameterID(214, 86, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailRec3"));
				FinalFailRtg = new FapiParameter(new NumericFapiParameterID(214, 85, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailRtg"));
				FinalFailTcoil = new FapiParameter(new NumericFapiParameterID(214, 92, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailTcoil"));
				FinalFailThd = new FapiParameter(new NumericFapiParameterID(214, 83, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailThd"));
				FinalFailVc = new FapiParameter(new NumericFapiParameterID(214, 93, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailVc"));
				FinalFailWl = new FapiParameter(new NumericFapiParameterID(214, 89, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalFailWl"));
				// In both part number pairs the Lsb member has the lower number: FinalPartNumLsb
				// 120 and FinalPartNumMsb 121 here, SmdPartNumLsb 107 and SmdPartNumMsb 108 in the
				// Smd block.
				FinalPartNumLsb = new FapiParameter(new NumericFapiParameterID(214, 120, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalPartNumLsb"));
				FinalPartNumMsb = new FapiParameter(new NumericFapiParameterID(214, 121, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalPartNumMsb"));
				// FinalPlmVersion takes 154 and SmdPlmVersion takes 164, so the two version
				// entries are not adjacent.
				FinalPlmVersion = new FapiParameter(new NumericFapiParameterID(214, 154, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalPlmVersion"));
				// FinalTestExpansion 63 and FinalRetested 64 sit directly below the Final status
				// block at 65; unlike the Smd and Ampl groups, this constructor assigns no
				// FinalTestMode entry.
				FinalRetested = new FapiParameter(new NumericFapiParameterID(214, 64, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalRetested"));
				// The Final test stamp entries run contiguously from 122 to 130 as Hour, Min, Sec,
				// Station, Year, Month, Day, PcNameLsb, PcName, so FinalTestDay is 128. The
				// matching Smd entries keep that order from 109 to 119 but with SmdReportExpansion
				// 112 and SmdSerialNum 113 inserted after Sec, so no single offset maps one set
				// onto the other: Hour is 109 against 122, Station 114 against 125.
				FinalTestDay = new FapiParameter(new NumericFapiParameterID(214, 128, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestDay"));
				FinalTestExpansion = new FapiParameter(new NumericFapiParameterID(214, 63, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestExpansion"));
				FinalTestHour = new FapiParameter(new NumericFapiParameterID(214, 122, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestHour"));
				FinalTestMin = new FapiParameter(new NumericFapiParameterID(214, 123, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestMin"));
				FinalTestMonth = new FapiParameter(new NumericFapiParameterID(214, 127, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestMonth"));
				// FinalTestPcName takes 130 and FinalTestPcNameLsb the lower 129, the same
				// Lsb-first order as SmdTestPcNameLsb 118 and SmdTestPcName 119.
				FinalTestPcName = new FapiParameter(new NumericFapiParameterID(214, 130, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestPcName"));
				FinalTestPcNameLsb = new FapiParameter(new NumericFapiParameterID(214, 129, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestPcNameLsb"));
				FinalTestSec = new FapiParameter(new NumericFapiParameterID(214, 124, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestSec"));
				FinalTestStation = new FapiParameter(new NumericFapiParameterID(214, 125, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStation"));
				// The Final status entries cover 65 through 76. The first eight follow the Smd
				// status order 11 through 18 shifted by 54, so SmdTestStatusMauCalOk 18 matches
				// FinalTestStatusMauCalOk 72; the last four, FogCalOk 73, WlCalOk 74, InpCalOk 75
				// and TcoilCalOk 76, have no Smd counterpart in this constructor.
				FinalTestStatusDefTestComplete = new FapiParameter(new NumericFapiParameterID(214, 66, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStatusDefTestComplete"));
				FinalTestStatusDefTestPass = new FapiParameter(new NumericFapiParameterID(214, 67, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStatusDefTestPass"));
				FinalTestStatusFogCalOk = new FapiParameter(new NumericFapiParameterID(214, 73, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStatusFogCalOk"));
				FinalTestStatusIcRetrimmed = new FapiParameter(new NumericFapiParameterID(214, 65, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStatusIcRetrimmed"));
				FinalTestStatusInpCalOk = new FapiParameter(new NumericFapiParameterID(214, 75, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStatusInpCalOk"));
				FinalTestStatusLastTestPass = new FapiParameter(new NumericFapiParameterID(214, 68, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStatusLastTestPass"));
				FinalTestStatusMauCalOk = new FapiParameter(new NumericFapiParameterID(214, 72, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStatusMauCalOk"));
				FinalTestStatusRetest = new FapiParameter(new NumericFapiParameterID(214, 69, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStatusRetest"));
				FinalTestStatusTcoilCalOk = new FapiParameter(new NumericFapiParameterID(214, 76, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStatusTcoilCalOk"));
				FinalTestStatusTestNotDefault = new FapiParameter(new NumericFapiParameterID(214, 71, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStatusTestNotDefault"));
				FinalTestStatusTestUnfinished = new FapiParameter(new NumericFapiParameterID(214, 70, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStatusTestUnfinished"));
				FinalTestStatusWlCalOk = new FapiParameter(new NumericFapiParameterID(214, 74, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestStatusWlCalOk"));
				FinalTestYear = new FapiParameter(new NumericFapiParameterID(214, 126, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "FinalTestYear"));
				// The Hyb entries take 100 through 103 in the numeric order Year, Week, Vendor,
				// Version, which differs from the alphabetical order of these lines.
				HybCodeVendor = new FapiParameter(new NumericFapiParameterID(214, 102, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "HybCodeVendor"));
				HybCodeVersion = new FapiParameter(new NumericFapiParameterID(214, 103, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "HybCodeVersion"));
				HybCodeWeek = new FapiParameter(new NumericFapiParameterID(214, 101, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "HybCodeWeek"));
				HybCodeYear = new FapiParameter(new NumericFapiParameterID(214, 100, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "HybCodeYear"));
				// IcTestPass is 4 and IcTestExpansion is 7, with ChipsetUpgradable 5 and
				// FailIcStatus 6 between them.
				IcTestExpansion = new FapiParameter(new NumericFapiParameterID(214, 7, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "IcTestExpansion"));
				IcTestPass = new FapiParameter(new NumericFapiParameterID(214, 4, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "IcTestPass"));
				// LotNum takes 0, the lowest number in the table, and LotNumExpansion takes 2;
				// SubLotNum 1 and WorkOrderNum 3, assigned at the end of the constructor, complete
				// the block 0 through 3.
				LotNum = new FapiParameter(new NumericFapiParameterID(214, 0, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "LotNum"));
				LotNumExpansion = new FapiParameter(new NumericFapiParameterID(214, 2, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "LotNumExpansion"));
				// OptimeLastPass 155 and OptimeSinceFresh 156 follow FinalPlmVersion 154.
				OptimeLastPass = new FapiParameter(new NumericFapiParameterID(214, 155, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "OptimeLastPass"));
				OptimeSinceFresh = new FapiParameter(new NumericFapiParameterID(214, 156, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "OptimeSinceFresh"));
				// The Pcb entries take 96 through 99 in the numeric order Vendor, Month, Year,
				// Version, so PcbMonth 97 is lower than PcbYear 98; PcbVendorExpansion stands
				// apart at 161.
				PcbMonth = new FapiParameter(new NumericFapiParameterID(214, 97, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "PcbMonth"));
				PcbVendor = new FapiParameter(new NumericFapiParameterID(214, 96, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "PcbVendor"));
				PcbVendorExpansion = new FapiParameter(new NumericFapiParameterID(214, 161, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "PcbVendorExpansion"));
				PcbVersion = new FapiParameter(new NumericFapiParameterID(214, 99, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "PcbVersion"));
				PcbYear = new FapiParameter(new NumericFapiParameterID(214, 98, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "PcbYear"));
				// The four Backup entries take the consecutive numbers 157 to 160 in the order
				// these lines list them.
				PDiaOscFTrimBackup = new FapiParameter(new NumericFapiParameterID(214, 157, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "PDiaOscFTrimBackup"));
				PSmxMauMicRBackup = new FapiParameter(new NumericFapiParameterID(214, 158, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "PSmxMauMicRBackup"));
				PSmxPauAmpRStatBackup = new FapiParameter(new NumericFapiParameterID(214, 159, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "PSmxPauAmpRStatBackup"));
				PSmxPauMicRStatBackup = new FapiParameter(new NumericFapiParameterID(214, 160, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "PSmxPauMicRStatBackup"));
				// RepairTestDate 162, SmdDateExpansion 163 and SmdPlmVersion 164 fill the top of
				// the numeric range.
				RepairTestDate = new FapiParameter(new NumericFapiParameterID(214, 162, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "RepairTestDate"));
				SmdDateExpansion = new FapiParameter(new NumericFapiParameterID(214, 163, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdDateExpansion"));
				// The Smd fail entries span 21 through 37 in the numeric order Other, Tc, Noise,
				// Mic, Calib, Gmr, Thd, Current, Vmic, Rec3, Mic3, Audio, Wl, Micdir, Pb, Tcoil,
				// Vc; SmdFailAudio, eleven places after Other, is therefore 21 + 11 = 32.
				SmdFailAudio = new FapiParameter(new NumericFapiParameterID(214, 32, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailAudio"));
				SmdFailCalib = new FapiParameter(new NumericFapiParameterID(214, 25, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailCalib"));
				SmdFailCurrent = new FapiParameter(new NumericFapiParameterID(214, 28, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailCurrent"));
				// SmdFailGmr 26 and AmplFailGmr 51 have no Final counterpart in this constructor;
				// the matching slot 82 in the Final block holds FinalFailMasl.
				SmdFailGmr = new FapiParameter(new NumericFapiParameterID(214, 26, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailGmr"));
				SmdFailMic = new FapiParameter(new NumericFapiParameterID(214, 24, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailMic"));
				SmdFailMic3 = new FapiParameter(new NumericFapiParameterID(214, 31, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailMic3"));
				SmdFailMicdir = new FapiParameter(new NumericFapiParameterID(214, 34, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailMicdir"));
				SmdFailNoise = new FapiParameter(new NumericFapiParameterID(214, 23, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailNoise"));
				SmdFailOther = new FapiParameter(new NumericFapiParameterID(214, 21, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailOther"));
				SmdFailPb = new FapiParameter(new NumericFapiParameterID(214, 35, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailPb"));
				SmdFailRec3 = new FapiParameter(new NumericFapiParameterID(214, 30, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailRec3"));
				SmdFailTc = new FapiParameter(new NumericFapiParameterID(214, 22, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailTc"));
				SmdFailTcoil = new FapiParameter(new NumericFapiParameterID(214, 36, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailTcoil"));
				SmdFailThd = new FapiParameter(new NumericFapiParameterID(214, 27, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailThd"));
				SmdFailVc = new FapiParameter(new NumericFapiParameterID(214, 37, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailVc"));
				SmdFailVmic = new FapiParameter(new NumericFapiParameterID(214, 29, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailVmic"));
				SmdFailWl = new FapiParameter(new NumericFapiParameterID(214, 33, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFailWl"));
				// SmdFirstTestYear 104, Month 105 and Day 106 run year first, as do the Smd and
				// Final test dates, which take Year, Month, Day at 115 to 117 and 126 to 128.
				SmdFirstTestDay = new FapiParameter(new NumericFapiParameterID(214, 106, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFirstTestDay"));
				SmdFirstTestMonth = new FapiParameter(new NumericFapiParameterID(214, 105, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFirstTestMonth"));
				SmdFirstTestYear = new FapiParameter(new NumericFapiParameterID(214, 104, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdFirstTestYear"));
				SmdPartNumLsb = new FapiParameter(new NumericFapiParameterID(214, 107, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdPartNumLsb"));
				SmdPartNumMsb = new FapiParameter(new NumericFapiParameterID(214, 108, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdPartNumMsb"));
				SmdPlmVersion = new FapiParameter(new NumericFapiParameterID(214, 164, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdPlmVersion"));
				SmdReportExpansion = new FapiParameter(new NumericFapiParameterID(214, 112, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdReportExpansion"));
				// SmdTestMode 8, SmdRetested 9 and SmdTestExpansion 10 sit directly below the Smd
				// status block that starts at 11.
				SmdRetested = new FapiParameter(new NumericFapiParameterID(214, 9, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdRetested"));
				// SmdSerialNum 113 and SmdReportExpansion 112 sit inside the Smd test stamp range,
				// between SmdTestSec 111 and SmdTestStation 114.
				SmdSerialNum = new FapiParameter(new NumericFapiParameterID(214, 113, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdSerialNum"));
				SmdTestDay = new FapiParameter(new NumericFapiParameterID(214, 117, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestDay"));
				SmdTestExpansion = new FapiParameter(new NumericFapiParameterID(214, 10, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestExpansion"));
				// SmdTestHour, SmdTestMin and SmdTestSec take 109, 110 and 111 in that order.
				SmdTestHour = new FapiParameter(new NumericFapiParameterID(214, 109, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestHour"));
				SmdTestMin = new FapiParameter(new NumericFapiParameterID(214, 110, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestMin"));
				SmdTestMode = new FapiParameter(new NumericFapiParameterID(214, 8, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestMode"));
				SmdTestMonth = new FapiParameter(new NumericFapiParameterID(214, 116, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestMonth"));
				SmdTestPcName = new FapiParameter(new NumericFapiParameterID(214, 119, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestPcName"));
				SmdTestPcNameLsb = new FapiParameter(new NumericFapiParameterID(214, 118, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestPcNameLsb"));
				SmdTestSec = new FapiParameter(new NumericFapiParameterID(214, 111, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestSec"));
				SmdTestStation = new FapiParameter(new NumericFapiParameterID(214, 114, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestStation"));
				// The Smd status entries take 11 through 18 in the numeric order IcRetrimmed,
				// DefTestComplete, DefTestPass, LastTestPass, Retest, TestUnfinished,
				// TestNotDefault, MauCalOk, the order the Ampl and Final status blocks reuse.
				SmdTestStatusDefTestComplete = new FapiParameter(new NumericFapiParameterID(214, 12, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestStatusDefTestComplete"));
				SmdTestStatusDefTestPass = new FapiParameter(new NumericFapiParameterID(214, 13, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestStatusDefTestPass"));
				SmdTestStatusIcRetrimmed = new FapiParameter(new NumericFapiParameterID(214, 11, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestStatusIcRetrimmed"));
				SmdTestStatusLastTestPass = new FapiParameter(new NumericFapiParameterID(214, 14, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestStatusLastTestPass"));
				SmdTestStatusMauCalOk = new FapiParameter(new NumericFapiParameterID(214, 18, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestStatusMauCalOk"));
				SmdTestStatusRetest = new FapiParameter(new NumericFapiParameterID(214, 15, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestStatusRetest"));
				SmdTestStatusTestNotDefault = new FapiParameter(new NumericFapiParameterID(214, 17, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestStatusTestNotDefault"));
				SmdTestStatusTestUnfinished = new FapiParameter(new NumericFapiParameterID(214, 16, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestStatusTestUnfinished"));
				SmdTestYear = new FapiParameter(new NumericFapiParameterID(214, 115, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SmdTestYear"));
				// The Special entries take 131 to 135 in the order Process, RawMaterial, Smd,
				// Ampl, Final, and the SpecialStatus entries repeat that order at 136 to 140, a
				// shift of 5: SpecialSmd 133 pairs with SpecialStatusSmd 138.
				SpecialAmpl = new FapiParameter(new NumericFapiParameterID(214, 134, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SpecialAmpl"));
				SpecialFinal = new FapiParameter(new NumericFapiParameterID(214, 135, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SpecialFinal"));
				SpecialProcess = new FapiParameter(new NumericFapiParameterID(214, 131, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SpecialProcess"));
				SpecialRawMaterial = new FapiParameter(new NumericFapiParameterID(214, 132, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SpecialRawMaterial"));
				SpecialSmd = new FapiParameter(new NumericFapiParameterID(214, 133, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SpecialSmd"));
				SpecialStatusAmpl = new FapiParameter(new NumericFapiParameterID(214, 139, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SpecialStatusAmpl"));
				SpecialStatusFinal = new FapiParameter(new NumericFapiParameterID(214, 140, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SpecialStatusFinal"));
				SpecialStatusProcess = new FapiParameter(new NumericFapiParameterID(214, 136, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SpecialStatusProcess"));
				SpecialStatusRawMaterial = new FapiParameter(new NumericFapiParameterID(214, 137, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SpecialStatusRawMaterial"));
				SpecialStatusSmd = new FapiParameter(new NumericFapiParameterID(214, 138, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SpecialStatusSmd"));
				// SubLotNum takes 1, between LotNum 0 and LotNumExpansion 2.
				SubLotNum = new FapiParameter(new NumericFapiParameterID(214, 1, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "SubLotNum"));
				// WorkOrderNum takes 3 and is the last assignment; once it runs, every member set
				// here holds its parameter. The entry numbers used in this constructor cover 0
				// through 164 without gaps or repeats, so reusing one of them would give two
				// entries the same numeric identifier, and 165 is the lowest value not yet taken.
				WorkOrderNum = new FapiParameter(new NumericFapiParameterID(214, 3, FapiParameterType.ClientInput),  new NamedFapiParameterID("QaParameters", "WorkOrderNum"));
			}
		}
	}
}
