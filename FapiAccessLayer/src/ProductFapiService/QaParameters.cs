/*
 * Declares the QaParameters service descriptor and, in the nested Parameters_1_0 class, a catalog
 * of read-only FapiParameter rows. The class extends the configuration-namespace class of the same
 * name. That base is written fully qualified because, inside this namespace, the bare name
 * QaParameters would resolve to the class being declared. Service carries version 2.0, while
 * Parameters_1_0 is marked Obsolete and holds 141 rows with identifiers 3366 to 3506, one per row,
 * in ordinal alphabetical order of name. Every row is Optional, and the rows do not refer to
 * Service or to each other. All static fields are initialized once, before any of them is first
 * read.
 */
using System;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
  public partial class QaParameters : ProductFapiConfiguration.QaParameters
  {
    /// <summary>
    /// Built from the name "QaParameters", the number 214 and version 2.0. The nested parameter set
    /// carries a 1_0 suffix and the Obsolete mark, so its version label differs from the one given
    /// here. Editing any of the three arguments changes the identity this class reports, and
    /// nothing in the rows below would change with it.
    /// </summary>
    public static readonly FapiServiceVersion Service = new FapiServiceVersion("QaParameters", 214, new Version(2, 0));
    
    #region older versions
#region Parameters_1_0
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public static partial class Parameters_1_0
    {
        /// <summary>
        /// Each row passes, in order: a numeric identifier, the value 1, a name string, a
        /// value-shape descriptor and an availability. The name string is separate from the field
        /// name, so renaming a field leaves the string unchanged unless it is edited too.
        /// Parameters_1_0 carries Obsolete without the error flag, so each use of it draws a
        /// warning with that message, not a build failure. The Ampl fail group spans 3366 to 3382:
        /// seventeen rows that all share the FapiUint8Vector(6, 2, 8) shape.
        /// </summary>
        public static readonly FapiParameter AmplFailAudio = new FapiParameter( 3366,  1, "AmplFailAudio"        , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailCalib = new FapiParameter( 3367,  1, "AmplFailCalib"        , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailCurrent = new FapiParameter( 3368,  1, "AmplFailCurrent"       , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailGmr = new FapiParameter( 3369,  1, "AmplFailGmr"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailMic = new FapiParameter( 3370,  1, "AmplFailMic"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailMic3 = new FapiParameter( 3371,  1, "AmplFailMic3"          , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailMicdir = new FapiParameter( 3372,  1, "AmplFailMicdir"        , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailNoise = new FapiParameter( 3373,  1, "AmplFailNoise"        , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailOther = new FapiParameter( 3374,  1, "AmplFailOther"        , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailPb = new FapiParameter( 3375,  1, "AmplFailPb"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional);
        public static readonly FapiParameter AmplFailRec3 = new FapiParameter( 3376,  1, "AmplFailRec3"          , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailTc = new FapiParameter( 3377,  1, "AmplFailTc"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailTcoil = new FapiParameter( 3378,  1, "AmplFailTcoil"        , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailThd = new FapiParameter( 3379,  1, "AmplFailThd"          , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailVc = new FapiParameter( 3380,  1, "AmplFailVc"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailVmic = new FapiParameter( 3381,  1, "AmplFailVmic"          , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter AmplFailWl = new FapiParameter( 3382,  1, "AmplFailWl"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        /// <summary>
        /// From here the Ampl rows switch to FapiByte.Single, one byte each. They cover retest,
        /// test mode and six status entries. Each status entry is a separate parameter with its own
        /// identifier, so reading every Ampl status takes six identifiers, 3385 to 3390.
        /// </summary>
        public static readonly FapiParameter AmplRetested = new FapiParameter( 3383,  1, "AmplRetested"         ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter AmplTestMode = new FapiParameter( 3384,  1, "AmplTestMode"         ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter AmplTestStatusDefTestComplete = new FapiParameter( 3385,  1, "AmplTestStatusDefTestComplete"               ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter AmplTestStatusDefTestPass = new FapiParameter( 3386,  1, "AmplTestStatusDefTestPass"      ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter AmplTestStatusIcRetrimmed = new FapiParameter( 3387,  1, "AmplTestStatusIcRetrimmed"      ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter AmplTestStatusLastTestPass = new FapiParameter( 3388,  1, "AmplTestStatusLastTestPass"      ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter AmplTestStatusRetest = new FapiParameter( 3389,  1, "AmplTestStatusRetest"           ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter AmplTestStatusTestUnfinished = new FapiParameter( 3390,  1, "AmplTestStatusTestUnfinished"      ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// Rows are ordered by name, not grouped by stage. These four single-byte rows therefore
        /// sit between the Ampl and Final groups, with identifiers 3391 to 3394 following that
        /// order.
        /// </summary>
        public static readonly FapiParameter ChipsetUpgradable = new FapiParameter( 3391,  1, "ChipsetUpgradable"       ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// CoreTestStatus has only the DefTestComplete and LastTestPass rows, fewer than the status
        /// sets of the Ampl, Final and Smd groups.
        /// </summary>
        public static readonly FapiParameter CoreTestStatusDefTestComplete = new FapiParameter( 3392,  1, "CoreTestStatusDefTestComplete"  ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter CoreTestStatusLastTestPass = new FapiParameter( 3393,  1, "CoreTestStatusLastTestPass"      ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FailIcStatus = new FapiParameter( 3394,  1, "FailIcStatus"            ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// The Final fail group, 3395 to 3413, has nineteen rows. Compared with the Ampl and Smd
        /// groups, it adds Battery, Fog, Masl, Ospl and Rtg and has no Gmr, Tc or Vmic row: 17 + 5
        /// - 3 = 19. It keeps the same FapiUint8Vector(6, 2, 8) shape as those groups.
        /// </summary>
        public static readonly FapiParameter FinalFailAudio = new FapiParameter( 3395,  1, "FinalFailAudio"         , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailBattery = new FapiParameter( 3396,  1, "FinalFailBattery"       , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailCalib = new FapiParameter( 3397,  1, "FinalFailCalib"         , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailCurrent = new FapiParameter( 3398,  1, "FinalFailCurrent"        , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailFog = new FapiParameter( 3399,  1, "FinalFailFog"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailMasl = new FapiParameter( 3400,  1, "FinalFailMasl"          , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailMic = new FapiParameter( 3401,  1, "FinalFailMic"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailMic3 = new FapiParameter( 3402,  1, "FinalFailMic3"          , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailMicdir = new FapiParameter( 3403,  1, "FinalFailMicdir"        , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailNoise = new FapiParameter( 3404,  1, "FinalFailNoise"        , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailOspl = new FapiParameter( 3405,  1, "FinalFailOspl"         , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailOther = new FapiParameter( 3406,  1, "FinalFailOther"        , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailPb = new FapiParameter( 3407,  1, "FinalFailPb"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalFailRec3 = new FapiParameter( 3408,  1, "FinalFailRec3"          , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailRtg = new FapiParameter( 3409,  1, "FinalFailRtg"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailTcoil = new FapiParameter( 3410,  1, "FinalFailTcoil"        , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailThd = new FapiParameter( 3411,  1, "FinalFailThd"          , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailVc = new FapiParameter( 3412,  1, "FinalFailVc"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalFailWl = new FapiParameter( 3413,  1, "FinalFailWl"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        /// <summary>
        /// The part number is held in two single-byte rows, Lsb at 3414 and Msb at 3415. This class
        /// declares no combined part-number row, so a reader wanting the whole value has to fetch
        /// both identifiers.
        /// </summary>
        public static readonly FapiParameter FinalPartNumLsb = new FapiParameter( 3414,  1, "FinalPartNumLsb"        ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalPartNumMsb = new FapiParameter( 3415,  1, "FinalPartNumMsb"        ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalRetested = new FapiParameter( 3416,  1, "FinalRetested"         ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// The final test time is spread over single-byte rows that alphabetical order scatters:
        /// Day 3417, Hour 3419, Min 3420, Month 3421, Sec 3424 and Year 3438. Collecting a full
        /// timestamp by identifier therefore needs six separate numbers, not one contiguous range.
        /// </summary>
        public static readonly FapiParameter FinalTestDay = new FapiParameter( 3417,  1, "FinalTestDay"          ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// Expansion rows use the single-argument vector form. FinalTestExpansion, IcTestExpansion
        /// and SmdTestExpansion each pass 15, LotNumExpansion passes 20 and SmdReportExpansion
        /// passes 31, so these shapes are not interchangeable between rows.
        /// </summary>
        public static readonly FapiParameter FinalTestExpansion = new FapiParameter( 3418,  1, "FinalTestExpansion"     , new FapiUint8Vector(15),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter FinalTestHour = new FapiParameter( 3419,  1, "FinalTestHour"         ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestMin = new FapiParameter( 3420,  1, "FinalTestMin"          ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestMonth = new FapiParameter( 3421,  1, "FinalTestMonth"        ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// FinalTestPcName and FinalTestPcNameLsb are both single bytes. Only the second carries an
        /// Lsb suffix, and this class declares no matching Msb row for it.
        /// </summary>
        public static readonly FapiParameter FinalTestPcName = new FapiParameter( 3422,  1, "FinalTestPcName"       ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestPcNameLsb = new FapiParameter( 3423,  1, "FinalTestPcNameLsb"    ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestSec = new FapiParameter( 3424,  1, "FinalTestSec"          ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestStation = new FapiParameter( 3425,  1, "FinalTestStation"      ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// Twelve FinalTestStatus rows, 3426 to 3437, each a single byte. Beyond the six entries
        /// the Ampl status set also has, they add FogCalOk, InpCalOk, MauCalOk, TcoilCalOk,
        /// TestNotDefault and WlCalOk.
        /// </summary>
        public static readonly FapiParameter FinalTestStatusDefTestComplete = new FapiParameter( 3426,  1, "FinalTestStatusDefTestComplete"                   ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestStatusDefTestPass = new FapiParameter( 3427,  1, "FinalTestStatusDefTestPass"                   ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestStatusFogCalOk = new FapiParameter( 3428,  1, "FinalTestStatusFogCalOk"                    ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestStatusIcRetrimmed = new FapiParameter( 3429,  1, "FinalTestStatusIcRetrimmed"                   ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestStatusInpCalOk = new FapiParameter( 3430,  1, "FinalTestStatusInpCalOk"                    ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestStatusLastTestPass = new FapiParameter( 3431,  1, "FinalTestStatusLastTestPass"                   ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestStatusMauCalOk = new FapiParameter( 3432,  1, "FinalTestStatusMauCalOk"                    ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestStatusRetest = new FapiParameter( 3433,  1, "FinalTestStatusRetest"                      ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestStatusTcoilCalOk = new FapiParameter( 3434,  1, "FinalTestStatusTcoilCalOk"                   ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestStatusTestNotDefault = new FapiParameter( 3435,  1, "FinalTestStatusTestNotDefault"                 ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestStatusTestUnfinished = new FapiParameter( 3436,  1, "FinalTestStatusTestUnfinished"                 ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestStatusWlCalOk = new FapiParameter( 3437,  1, "FinalTestStatusWlCalOk"                    ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter FinalTestYear = new FapiParameter( 3438,  1, "FinalTestYear"           ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// The Hyb rows mix shapes: vendor, week and year are single bytes, while HybCodeVersion at
        /// 3440 is a six-element vector.
        /// </summary>
        public static readonly FapiParameter HybCodeVendor = new FapiParameter( 3439,  1, "HybCodeVendor"          ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter HybCodeVersion = new FapiParameter( 3440,  1, "HybCodeVersion"         , new FapiUint8Vector(6),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter HybCodeWeek = new FapiParameter( 3441,  1, "HybCodeWeek"            ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter HybCodeYear = new FapiParameter( 3442,  1, "HybCodeYear"            ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// IcTestExpansion is a fifteen-element vector and IcTestPass a single byte. No other Ic
        /// row appears apart from the retrimmed status rows of the Ampl, Final and Smd groups.
        /// </summary>
        public static readonly FapiParameter IcTestExpansion = new FapiParameter( 3443,  1, "IcTestExpansion"       , new FapiUint8Vector(15),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter IcTestPass = new FapiParameter( 3444,  1, "IcTestPass"             ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// LotNum is a ten-element vector and LotNumExpansion a twenty-element one. SubLotNum, a
        /// single byte at 3505, sorts far away under S because order follows the name alone.
        /// </summary>
        public static readonly FapiParameter LotNum = new FapiParameter( 3445,  1, "LotNum"                , new FapiUint8Vector(10),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter LotNumExpansion = new FapiParameter( 3446,  1, "LotNumExpansion"        , new FapiUint8Vector(20),FapiParameterAvailability.Optional); 
        /// <summary>
        /// The Pcb rows store month and year as single bytes and have no day row. PcbVersion is a
        /// fifteen-element vector, unlike the single-byte PcbVendor.
        /// </summary>
        public static readonly FapiParameter PcbMonth = new FapiParameter( 3447,  1, "PcbMonth"              ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter PcbVendor = new FapiParameter( 3448,  1, "PcbVendor"             ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter PcbVersion = new FapiParameter( 3449,  1, "PcbVersion"            , new FapiUint8Vector(15),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter PcbYear = new FapiParameter( 3450,  1, "PcbYear"               ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// The Smd fail group, 3451 to 3467, repeats the seventeen Ampl suffixes in the same order
        /// with the same shape. Each Smd identifier is therefore its Ampl counterpart plus 85; for
        /// example AmplFailGmr 3369 + 85 gives SmdFailGmr 3454.
        /// </summary>
        public static readonly FapiParameter SmdFailAudio = new FapiParameter( 3451,  1, "SmdFailAudio"          , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailCalib = new FapiParameter( 3452,  1, "SmdFailCalib"          , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailCurrent = new FapiParameter( 3453,  1, "SmdFailCurrent"         , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailGmr = new FapiParameter( 3454,  1, "SmdFailGmr"            , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailMic = new FapiParameter( 3455,  1, "SmdFailMic"            , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailMic3 = new FapiParameter( 3456,  1, "SmdFailMic3"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailMicdir = new FapiParameter( 3457,  1, "SmdFailMicdir"         , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailNoise = new FapiParameter( 3458,  1, "SmdFailNoise"         , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailOther = new FapiParameter( 3459,  1, "SmdFailOther"         , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailPb = new FapiParameter( 3460,  1, "SmdFailPb"            , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdFailRec3 = new FapiParameter( 3461,  1, "SmdFailRec3"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailTc = new FapiParameter( 3462,  1, "SmdFailTc"            , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailTcoil = new FapiParameter( 3463,  1, "SmdFailTcoil"         , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailThd = new FapiParameter( 3464,  1, "SmdFailThd"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailVc = new FapiParameter( 3465,  1, "SmdFailVc"            , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailVmic = new FapiParameter( 3466,  1, "SmdFailVmic"           , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdFailWl = new FapiParameter( 3467,  1, "SmdFailWl"            , new FapiUint8Vector(6, 2, 8),FapiParameterAvailability.Optional); 
        /// <summary>
        /// The first-test date has day, month and year rows at 3468 to 3470 and no hour, minute or
        /// second rows, unlike the SmdTest time rows further down.
        /// </summary>
        public static readonly FapiParameter SmdFirstTestDay = new FapiParameter( 3468,  1, "SmdFirstTestDay"       ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdFirstTestMonth = new FapiParameter( 3469,  1, "SmdFirstTestMonth"     ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdFirstTestYear = new FapiParameter( 3470,  1, "SmdFirstTestYear"      ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// Same two-row split as the final part number: Lsb at 3471 and Msb at 3472, each a single
        /// byte, with no combined row.
        /// </summary>
        public static readonly FapiParameter SmdPartNumLsb = new FapiParameter( 3471,  1, "SmdPartNumLsb"         ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdPartNumMsb = new FapiParameter( 3472,  1, "SmdPartNumMsb"         ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// SmdReportExpansion is the widest vector in the set at 31 elements. The next widest is
        /// LotNumExpansion at 20.
        /// </summary>
        public static readonly FapiParameter SmdReportExpansion = new FapiParameter( 3473,  1, "SmdReportExpansion"     , new FapiUint8Vector(31),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdRetested = new FapiParameter( 3474,  1, "SmdRetested"          ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// SmdSerialNum is the only row using FapiUint32.Single, and every other scalar row uses
        /// FapiByte.Single. A reader that treats all scalar rows as one byte would use the wrong
        /// width for this one.
        /// </summary>
        public static readonly FapiParameter SmdSerialNum = new FapiParameter( 3475,  1, "SmdSerialNum"         ,FapiUint32.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// The SmdTest time rows are scattered by name the same way as the Final ones: Day 3476,
        /// Hour 3478, Min 3479, Month 3481, Sec 3484 and Year 3494. SmdTestMode falls among them at
        /// 3480 only because of its name.
        /// </summary>
        public static readonly FapiParameter SmdTestDay = new FapiParameter( 3476,  1, "SmdTestDay"           ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestExpansion = new FapiParameter( 3477,  1, "SmdTestExpansion"      , new FapiUint8Vector(15),FapiParameterAvailability.Optional); 
        public static readonly FapiParameter SmdTestHour = new FapiParameter( 3478,  1, "SmdTestHour"          ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestMin = new FapiParameter( 3479,  1, "SmdTestMin"           ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestMode = new FapiParameter( 3480,  1, "SmdTestMode"          ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestMonth = new FapiParameter( 3481,  1, "SmdTestMonth"         ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestPcName = new FapiParameter( 3482,  1, "SmdTestPcName"        ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestPcNameLsb = new FapiParameter( 3483,  1, "SmdTestPcNameLsb"     ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestSec = new FapiParameter( 3484,  1, "SmdTestSec"           ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestStation = new FapiParameter( 3485,  1, "SmdTestStation"       ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// Eight SmdTestStatus rows, 3486 to 3493, each a single byte. Compared with the Ampl
        /// status set, they add MauCalOk and TestNotDefault, but none of the other calibration rows
        /// the Final status set has.
        /// </summary>
        public static readonly FapiParameter SmdTestStatusDefTestComplete = new FapiParameter( 3486,  1, "SmdTestStatusDefTestComplete"                    ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestStatusDefTestPass = new FapiParameter( 3487,  1, "SmdTestStatusDefTestPass"                    ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestStatusIcRetrimmed = new FapiParameter( 3488,  1, "SmdTestStatusIcRetrimmed"                    ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestStatusLastTestPass = new FapiParameter( 3489,  1, "SmdTestStatusLastTestPass"                    ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestStatusMauCalOk = new FapiParameter( 3490,  1, "SmdTestStatusMauCalOk"                     ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestStatusRetest = new FapiParameter( 3491,  1, "SmdTestStatusRetest"                       ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestStatusTestNotDefault = new FapiParameter( 3492,  1, "SmdTestStatusTestNotDefault"                     ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestStatusTestUnfinished = new FapiParameter( 3493,  1, "SmdTestStatusTestUnfinished"                     ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SmdTestYear = new FapiParameter( 3494,  1, "SmdTestYear"            ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// Ten single-byte rows, 3495 to 3504: five Special rows and five SpecialStatus rows. Both
        /// sets cover Ampl, Final, Process, RawMaterial and Smd, and ordinal order places all
        /// Special rows before all SpecialStatus rows.
        /// </summary>
        public static readonly FapiParameter SpecialAmpl = new FapiParameter( 3495,  1, "SpecialAmpl"           ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SpecialFinal = new FapiParameter( 3496,  1, "SpecialFinal"          ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SpecialProcess = new FapiParameter( 3497,  1, "SpecialProcess"        ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SpecialRawMaterial = new FapiParameter( 3498,  1, "SpecialRawMaterial"     ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SpecialSmd = new FapiParameter( 3499,  1, "SpecialSmd"           ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SpecialStatusAmpl = new FapiParameter( 3500,  1, "SpecialStatusAmpl"      ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SpecialStatusFinal = new FapiParameter( 3501,  1, "SpecialStatusFinal"     ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SpecialStatusProcess = new FapiParameter( 3502,  1, "SpecialStatusProcess"   ,FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SpecialStatusRawMaterial = new FapiParameter( 3503,  1, "SpecialStatusRawMaterial",FapiByte.Single,FapiParameterAvailability.Optional);
        public static readonly FapiParameter SpecialStatusSmd = new FapiParameter( 3504,  1, "SpecialStatusSmd"       ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// SubLotNum and WorkOrderNum are single bytes at 3505 and 3506 and close the alphabetical
        /// run.
        /// </summary>
        public static readonly FapiParameter SubLotNum = new FapiParameter( 3505,  1, "SubLotNum"            ,FapiByte.Single,FapiParameterAvailability.Optional);
        /// <summary>
        /// Each row holds its identifier as a literal, not derived from its position. Inserting,
        /// removing or reordering rows therefore leaves every other row's number unchanged, and the
        /// contiguous run from 3366 to 3506 holds only while the literals are kept in step by hand.
        /// </summary>
        public static readonly FapiParameter WorkOrderNum = new FapiParameter( 3506,  1, "WorkOrderNum"         ,FapiByte.Single,FapiParameterAvailability.Optional);
    }

#endregion 
    #endregion  
  }
}
