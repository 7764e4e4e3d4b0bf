using System;

#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 649


namespace FapiAccessLayer.ProductFapiConfiguration
{
  ///<summary>
  /// This class provides access to all Steps contained within this package (including the contained Blocks, Enums and FapiObjects)
  ///</summary>
  public class HearingLossAssessment
  {
    #region Public Constructors
    /// <summary>
    /// The outer class has no fields and only groups the nested step types, so an instance carries
    /// no state. Each nested type is reached through the class name, for example
    /// HearingLossAssessment.CommandInput_ToneCyclesStep_4_3._3x.
    /// </summary>
    public HearingLossAssessment()
    {

    }
    #endregion Public Constructors

    #region Public Static Methods

    #region FapiVersion 4.0

    /// <summary>
    /// Steps HearingLossAssessmentAvailableStep_4_0
    /// </summary>
    public sealed class HearingLossAssessmentAvailableStep_4_0 : Step
    {
      /// <summary>
      /// The ID -1 sits below the 0-based range of the real values, so it cannot coincide with
      /// Not_available (0) or Available (1). Its name spells out package, version and option, which
      /// tells it apart from the other sentinels in this file when only the text is seen.
      /// </summary>
      public static readonly HearingLossAssessmentAvailableStep_4_0 UnknownStepValue = new HearingLossAssessmentAvailableStep_4_0(-1, "UnknownStepValue - HearingLossAssessment 4.0 - HearingLossAssessmentAvailable");
      
       /// <summary>HearingLossAssessment not available in device</summary>
       public static readonly HearingLossAssessmentAvailableStep_4_0 Not_available = new HearingLossAssessmentAvailableStep_4_0(0, "Not available");
      
       /// <summary>HearingLossAssessment available in device</summary>
       public static readonly HearingLossAssessmentAvailableStep_4_0 Available = new HearingLossAssessmentAvailableStep_4_0(1, "Available");

      /// <summary>
      /// Static fields initialize in text order, so this line must stay below UnknownStepValue and
      /// both values; placed above them it would capture null references. The array order matches
      /// the IDs, 0 then 1. UnknownStepValue is passed on its own rather than inside the array.
      /// </summary>
      public static readonly Steps<HearingLossAssessmentAvailableStep_4_0> Steps = new Steps<HearingLossAssessmentAvailableStep_4_0>(UnknownStepValue, new[] { Not_available, Available });
      
      /// <summary>
      /// Explicit, so an int only becomes an availability step through a visible cast. This
      /// operator makes no range check; any int, including -1 or 2, goes straight to
      /// Steps.GetStepByID.
      /// </summary>
      public static explicit operator HearingLossAssessmentAvailableStep_4_0(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// The string must be the display name given to the constructor, such as "Not available" with
      /// a space, not the field name Not_available with its underscore.
      /// </summary>
      public static explicit operator HearingLossAssessmentAvailableStep_4_0(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// The constructor is private and the class is sealed, so the values declared above are the
      /// only instances. Code outside this class gets a value through a field or through one of the
      /// two casts.
      /// </summary>
      private HearingLossAssessmentAvailableStep_4_0(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_IssClientStep_4_0
    /// </summary>
    public sealed class CommandInput_IssClientStep_4_0 : Step
    {
      /// <summary>
      /// Sentinel with ID -1, outside the 0..1 range of the two clients. Its name records version
      /// 4.0 and the IssClient option.
      /// </summary>
      public static readonly CommandInput_IssClientStep_4_0 UnknownStepValue = new CommandInput_IssClientStep_4_0(-1, "UnknownStepValue - HearingLossAssessment 4.0 - IssClient");
      
       /// <summary>Hearing Loss Assessment testing via Torronix Use Case client</summary>
       public static readonly CommandInput_IssClientStep_4_0 Torronix_Use_Case = new CommandInput_IssClientStep_4_0(0, "Torronix Use Case");
      
       /// <summary>Hearing Loss Assessment testing via APP Use Case client</summary>
       public static readonly CommandInput_IssClientStep_4_0 App_Use_Case = new CommandInput_IssClientStep_4_0(1, "App Use Case");

      /// <summary>
      /// Keep this line below the field declarations it reads, or it captures nulls when the type
      /// initializes. The first client is ID 0 and App_Use_Case is ID 1, in array order.
      /// </summary>
      public static readonly Steps<CommandInput_IssClientStep_4_0> Steps = new Steps<CommandInput_IssClientStep_4_0>(UnknownStepValue, new[] { Torronix_Use_Case, App_Use_Case });
      
      /// <summary>
      /// Only 0 and 1 name a listed client. The operator passes any int through to the lookup
      /// without a check of its own.
      /// </summary>
      public static explicit operator CommandInput_IssClientStep_4_0(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Expects the spaced display text, for instance "App Use Case", not the field name
      /// App_Use_Case.
      /// </summary>
      public static explicit operator CommandInput_IssClientStep_4_0(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private constructor: no client values beyond the two fields and the sentinel can be
      /// created outside this class.
      /// </summary>
      private CommandInput_IssClientStep_4_0(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_IssUseCaseStep_4_0
    /// </summary>
    public sealed class CommandInput_IssUseCaseStep_4_0 : Step
    {
      /// <summary>
      /// ID -1 keeps the sentinel off the 0..1 range used by the two use cases.
      /// </summary>
      public static readonly CommandInput_IssUseCaseStep_4_0 UnknownStepValue = new CommandInput_IssUseCaseStep_4_0(-1, "UnknownStepValue - HearingLossAssessment 4.0 - IssUseCase");
      
       /// <summary>Insitugram and HLA client for is self check</summary>
       public static readonly CommandInput_IssUseCaseStep_4_0 Insitugram_and_HLA = new CommandInput_IssUseCaseStep_4_0(0, "Insitugram and HLA");
      
       /// <summary>Notched Tinnitus Therapy</summary>
       public static readonly CommandInput_IssUseCaseStep_4_0 Notched_Tinnitus_Therapy = new CommandInput_IssUseCaseStep_4_0(1, "Notched Tinnitus Therapy");

      /// <summary>
      /// Built after Insitugram_and_HLA and Notched_Tinnitus_Therapy are initialized, as text order
      /// requires. Array order follows the IDs: Insitugram_and_HLA is 0 and
      /// Notched_Tinnitus_Therapy is 1.
      /// </summary>
      public static readonly Steps<CommandInput_IssUseCaseStep_4_0> Steps = new Steps<CommandInput_IssUseCaseStep_4_0>(UnknownStepValue, new[] { Insitugram_and_HLA, Notched_Tinnitus_Therapy });
      
      /// <summary>
      /// The int is the ID as listed, 0 or 1. This operator adds no check.
      /// </summary>
      public static explicit operator CommandInput_IssUseCaseStep_4_0(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Expects "Insitugram and HLA" or "Notched Tinnitus Therapy" exactly as written in the
      /// constructor calls, with spaces.
      /// </summary>
      public static explicit operator CommandInput_IssUseCaseStep_4_0(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: the use case set stays fixed at the two fields plus the sentinel.
      /// </summary>
      private CommandInput_IssUseCaseStep_4_0(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_ToneFrequencyStep_4_0
    /// </summary>
    public sealed class CommandInput_ToneFrequencyStep_4_0 : Step
    {
      /// <summary>
      /// Sentinel ID -1. Real IDs start at 0 for 250 Hz, so -1 never names a frequency.
      /// </summary>
      public static readonly CommandInput_ToneFrequencyStep_4_0 UnknownStepValue = new CommandInput_ToneFrequencyStep_4_0(-1, "UnknownStepValue - HearingLossAssessment 4.0 - ToneFrequency");
      
       /// <summary>Frequency 250 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _250Hz = new CommandInput_ToneFrequencyStep_4_0(0, "250Hz");
      
       /// <summary>Frequency 292 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _292Hz = new CommandInput_ToneFrequencyStep_4_0(1, "292Hz");
      
       /// <summary>Frequency 333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _333Hz = new CommandInput_ToneFrequencyStep_4_0(2, "333Hz");
      
       /// <summary>Frequency 375 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _375Hz = new CommandInput_ToneFrequencyStep_4_0(3, "375Hz");
      
       /// <summary>Frequency 417 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _417Hz = new CommandInput_ToneFrequencyStep_4_0(4, "417Hz");
      
       /// <summary>Frequency 458 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _458Hz = new CommandInput_ToneFrequencyStep_4_0(5, "458Hz");
      
       /// <summary>Frequency 500 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _500Hz = new CommandInput_ToneFrequencyStep_4_0(6, "500Hz");
      
       /// <summary>Frequency 583 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _583Hz = new CommandInput_ToneFrequencyStep_4_0(7, "583Hz");
      
       /// <summary>Frequency 667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _667Hz = new CommandInput_ToneFrequencyStep_4_0(8, "667Hz");
      
       /// <summary>Frequency 750 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _750Hz = new CommandInput_ToneFrequencyStep_4_0(9, "750Hz");
      
       /// <summary>Frequency 833 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _833Hz = new CommandInput_ToneFrequencyStep_4_0(10, "833Hz");
      
       /// <summary>Frequency 917 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _917Hz = new CommandInput_ToneFrequencyStep_4_0(11, "917Hz");
      
       /// <summary>Frequency 1000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _1000Hz = new CommandInput_ToneFrequencyStep_4_0(12, "1000Hz");
      
       /// <summary>Frequency 1167 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _1167Hz = new CommandInput_ToneFrequencyStep_4_0(13, "1167Hz");
      
       /// <summary>Frequency 1333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _1333Hz = new CommandInput_ToneFrequencyStep_4_0(14, "1333Hz");
      
       /// <summary>Frequency 1500 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _1500Hz = new CommandInput_ToneFrequencyStep_4_0(15, "1500Hz");
      
       /// <summary>Frequency 1667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _1667Hz = new CommandInput_ToneFrequencyStep_4_0(16, "1667Hz");
      
       /// <summary>Frequency 1833 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _1833Hz = new CommandInput_ToneFrequencyStep_4_0(17, "1833Hz");
      
       /// <summary>Frequency 2000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _2000Hz = new CommandInput_ToneFrequencyStep_4_0(18, "2000Hz");
      
       /// <summary>Frequency 2333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _2333Hz = new CommandInput_ToneFrequencyStep_4_0(19, "2333Hz");
      
       /// <summary>Frequency 2667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _2667Hz = new CommandInput_ToneFrequencyStep_4_0(20, "2667Hz");
      
       /// <summary>Frequency 3000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _3000Hz = new CommandInput_ToneFrequencyStep_4_0(21, "3000Hz");
      
       /// <summary>Frequency 3333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _3333Hz = new CommandInput_ToneFrequencyStep_4_0(22, "3333Hz");
      
       /// <summary>Frequency 3667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _3667Hz = new CommandInput_ToneFrequencyStep_4_0(23, "3667Hz");
      
       /// <summary>Frequency 4000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _4000Hz = new CommandInput_ToneFrequencyStep_4_0(24, "4000Hz");
      
       /// <summary>Frequency 4667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _4667Hz = new CommandInput_ToneFrequencyStep_4_0(25, "4667Hz");
      
       /// <summary>Frequency 5333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _5333Hz = new CommandInput_ToneFrequencyStep_4_0(26, "5333Hz");
      
       /// <summary>Frequency 6000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _6000Hz = new CommandInput_ToneFrequencyStep_4_0(27, "6000Hz");
      
       /// <summary>Frequency 6667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _6667Hz = new CommandInput_ToneFrequencyStep_4_0(28, "6667Hz");
      
       /// <summary>Frequency 7333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _7333Hz = new CommandInput_ToneFrequencyStep_4_0(29, "7333Hz");
      
       /// <summary>Frequency 8000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_0 _8000Hz = new CommandInput_ToneFrequencyStep_4_0(30, "8000Hz");

      /// <summary>
      /// 31 values with IDs 0..30 in rising frequency. Each octave from 250 Hz up is split into six
      /// equal steps, and the names are the rounded results: 250 × 7/6 = 291.67 gives "292Hz", and
      /// 1000 × 7/6 = 1166.67 gives "1167Hz". Octave starts fall on IDs 0, 6, 12, 18, 24 and 30,
      /// which are 250, 500, 1000, 2000, 4000 and 8000 Hz. Static fields initialize in text order,
      /// so this line must stay below every field it lists, or the array would hold nulls.
      /// </summary>
      public static readonly Steps<CommandInput_ToneFrequencyStep_4_0> Steps = new Steps<CommandInput_ToneFrequencyStep_4_0>(UnknownStepValue, new[] { _250Hz, _292Hz, _333Hz, _375Hz, _417Hz, _458Hz, _500Hz, _583Hz, _667Hz, _750Hz, _833Hz, _917Hz, _1000Hz, _1167Hz, _1333Hz, _1500Hz, _1667Hz, _1833Hz, _2000Hz, _2333Hz, _2667Hz, _3000Hz, _3333Hz, _3667Hz, _4000Hz, _4667Hz, _5333Hz, _6000Hz, _6667Hz, _7333Hz, _8000Hz });
      
      /// <summary>
      /// An ID here is a list position, not a frequency in hertz. ID 12 is 1000 Hz, while the
      /// number 1000 lies far outside 0..30. To get an ID from a frequency, count six steps per
      /// octave up from 250 Hz: 2000 Hz is three octaves up, so its ID is 3 × 6 = 18.
      /// </summary>
      public static explicit operator CommandInput_ToneFrequencyStep_4_0(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Names have no space before the unit, as in "1000Hz", unlike duration names such as "1.00
      /// s". Field names carry a leading underscore because a C# identifier cannot begin with a
      /// digit.
      /// </summary>
      public static explicit operator CommandInput_ToneFrequencyStep_4_0(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: the 31 frequencies and the sentinel are the whole set of instances.
      /// </summary>
      private CommandInput_ToneFrequencyStep_4_0(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_ToneDurationForTimeOnStep_4_0
    /// </summary>
    public sealed class CommandInput_ToneDurationForTimeOnStep_4_0 : Step
    {
      /// <summary>
      /// Sentinel ID -1. ID 0 is a real value, the 0.00 s on time, so zero must not be read as
      /// unknown.
      /// </summary>
      public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 UnknownStepValue = new CommandInput_ToneDurationForTimeOnStep_4_0(-1, "UnknownStepValue - HearingLossAssessment 4.0 - ToneDurationForTimeOn");
      
       /// <summary>0.00 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_00_s = new CommandInput_ToneDurationForTimeOnStep_4_0(0, "0.00 s");
      
       /// <summary>0.05 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_05_s = new CommandInput_ToneDurationForTimeOnStep_4_0(1, "0.05 s");
      
       /// <summary>0.10 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_10_s = new CommandInput_ToneDurationForTimeOnStep_4_0(2, "0.10 s");
      
       /// <summary>0.15 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_15_s = new CommandInput_ToneDurationForTimeOnStep_4_0(3, "0.15 s");
      
       /// <summary>0.20 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_20_s = new CommandInput_ToneDurationForTimeOnStep_4_0(4, "0.20 s");
      
       /// <summary>0.25 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_25_s = new CommandInput_ToneDurationForTimeOnStep_4_0(5, "0.25 s");
      
       /// <summary>0.30 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_30_s = new CommandInput_ToneDurationForTimeOnStep_4_0(6, "0.30 s");
      
       /// <summary>0.35 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_35_s = new CommandInput_ToneDurationForTimeOnStep_4_0(7, "0.35 s");
      
       /// <summary>0.40 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_40_s = new CommandInput_ToneDurationForTimeOnStep_4_0(8, "0.40 s");
      
       /// <summary>0.45 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_45_s = new CommandInput_ToneDurationForTimeOnStep_4_0(9, "0.45 s");
      
       /// <summary>0.50 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_50_s = new CommandInput_ToneDurationForTimeOnStep_4_0(10, "0.50 s");
      
       /// <summary>0.55 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_55_s = new CommandInput_ToneDurationForTimeOnStep_4_0(11, "0.55 s");
      
       /// <summary>0.60 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_60_s = new CommandInput_ToneDurationForTimeOnStep_4_0(12, "0.60 s");
      
       /// <summary>0.65 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_65_s = new CommandInput_ToneDurationForTimeOnStep_4_0(13, "0.65 s");
      
       /// <summary>0.70 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_70_s = new CommandInput_ToneDurationForTimeOnStep_4_0(14, "0.70 s");
      
       /// <summary>0.75 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_75_s = new CommandInput_ToneDurationForTimeOnStep_4_0(15, "0.75 s");
      
       /// <summary>0.80 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_80_s = new CommandInput_ToneDurationForTimeOnStep_4_0(16, "0.80 s");
      
       /// <summary>0.85 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_85_s = new CommandInput_ToneDurationForTimeOnStep_4_0(17, "0.85 s");
      
       /// <summary>0.90 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_90_s = new CommandInput_ToneDurationForTimeOnStep_4_0(18, "0.90 s");
      
       /// <summary>0.95 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _0_95_s = new CommandInput_ToneDurationForTimeOnStep_4_0(19, "0.95 s");
      
       /// <summary>1.00 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_00_s = new CommandInput_ToneDurationForTimeOnStep_4_0(20, "1.00 s");
      
       /// <summary>1.05 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_05_s = new CommandInput_ToneDurationForTimeOnStep_4_0(21, "1.05 s");
      
       /// <summary>1.10 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_10_s = new CommandInput_ToneDurationForTimeOnStep_4_0(22, "1.10 s");
      
       /// <summary>1.15 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_15_s = new CommandInput_ToneDurationForTimeOnStep_4_0(23, "1.15 s");
      
       /// <summary>1.20 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_20_s = new CommandInput_ToneDurationForTimeOnStep_4_0(24, "1.20 s");
      
       /// <summary>1.25 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_25_s = new CommandInput_ToneDurationForTimeOnStep_4_0(25, "1.25 s");
      
       /// <summary>1.30 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_30_s = new CommandInput_ToneDurationForTimeOnStep_4_0(26, "1.30 s");
      
       /// <summary>1.35 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_35_s = new CommandInput_ToneDurationForTimeOnStep_4_0(27, "1.35 s");
      
       /// <summary>1.40 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_40_s = new CommandInput_ToneDurationForTimeOnStep_4_0(28, "1.40 s");
      
       /// <summary>1.45 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_45_s = new CommandInput_ToneDurationForTimeOnStep_4_0(29, "1.45 s");
      
       /// <summary>1.50 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_50_s = new CommandInput_ToneDurationForTimeOnStep_4_0(30, "1.50 s");
      
       /// <summary>1.55 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_55_s = new CommandInput_ToneDurationForTimeOnStep_4_0(31, "1.55 s");
      
       /// <summary>1.60 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_60_s = new CommandInput_ToneDurationForTimeOnStep_4_0(32, "1.60 s");
      
       /// <summary>1.65 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_65_s = new CommandInput_ToneDurationForTimeOnStep_4_0(33, "1.65 s");
      
       /// <summary>1.70 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_70_s = new CommandInput_ToneDurationForTimeOnStep_4_0(34, "1.70 s");
      
       /// <summary>1.75 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_75_s = new CommandInput_ToneDurationForTimeOnStep_4_0(35, "1.75 s");
      
       /// <summary>1.80 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_80_s = new CommandInput_ToneDurationForTimeOnStep_4_0(36, "1.80 s");
      
       /// <summary>1.85 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_85_s = new CommandInput_ToneDurationForTimeOnStep_4_0(37, "1.85 s");
      
       /// <summary>1.90 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_90_s = new CommandInput_ToneDurationForTimeOnStep_4_0(38, "1.90 s");
      
       /// <summary>1.95 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _1_95_s = new CommandInput_ToneDurationForTimeOnStep_4_0(39, "1.95 s");
      
       /// <summary>2.00 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_00_s = new CommandInput_ToneDurationForTimeOnStep_4_0(40, "2.00 s");
      
       /// <summary>2.05 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_05_s = new CommandInput_ToneDurationForTimeOnStep_4_0(41, "2.05 s");
      
       /// <summary>2.10 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_10_s = new CommandInput_ToneDurationForTimeOnStep_4_0(42, "2.10 s");
      
       /// <summary>2.15 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_15_s = new CommandInput_ToneDurationForTimeOnStep_4_0(43, "2.15 s");
      
       /// <summary>2.20 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_20_s = new CommandInput_ToneDurationForTimeOnStep_4_0(44, "2.20 s");
      
       /// <summary>2.25 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_25_s = new CommandInput_ToneDurationForTimeOnStep_4_0(45, "2.25 s");
      
       /// <summary>2.30 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_30_s = new CommandInput_ToneDurationForTimeOnStep_4_0(46, "2.30 s");
      
       /// <summary>2.35 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_35_s = new CommandInput_ToneDurationForTimeOnStep_4_0(47, "2.35 s");
      
       /// <summary>2.40 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_40_s = new CommandInput_ToneDurationForTimeOnStep_4_0(48, "2.40 s");
      
       /// <summary>2.45 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_45_s = new CommandInput_ToneDurationForTimeOnStep_4_0(49, "2.45 s");
      
       /// <summary>2.50 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_50_s = new CommandInput_ToneDurationForTimeOnStep_4_0(50, "2.50 s");
      
       /// <summary>2.55 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_55_s = new CommandInput_ToneDurationForTimeOnStep_4_0(51, "2.55 s");
      
       /// <summary>2.60 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_60_s = new CommandInput_ToneDurationForTimeOnStep_4_0(52, "2.60 s");
      
       /// <summary>2.65 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_65_s = new CommandInput_ToneDurationForTimeOnStep_4_0(53, "2.65 s");
      
       /// <summary>2.70 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_70_s = new CommandInput_ToneDurationForTimeOnStep_4_0(54, "2.70 s");
      
       /// <summary>2.75 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_75_s = new CommandInput_ToneDurationForTimeOnStep_4_0(55, "2.75 s");
      
       /// <summary>2.80 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_80_s = new CommandInput_ToneDurationForTimeOnStep_4_0(56, "2.80 s");
      
       /// <summary>2.85 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_85_s = new CommandInput_ToneDurationForTimeOnStep_4_0(57, "2.85 s");
      
       /// <summary>2.90 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_90_s = new CommandInput_ToneDurationForTimeOnStep_4_0(58, "2.90 s");
      
       /// <summary>2.95 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _2_95_s = new CommandInput_ToneDurationForTimeOnStep_4_0(59, "2.95 s");
      
       /// <summary>3.00 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_0 _3_00_s = new CommandInput_ToneDurationForTimeOnStep_4_0(60, "3.00 s");

      /// <summary>
      /// 61 values, IDs 0..60, spaced 0.05 s apart, so seconds = ID × 0.05. ID 20 is "1.00 s" and
      /// ID 60, the last, is "3.00 s". ID 0 is a real zero-length on time, not the sentinel. Keep
      /// this line below every field it lists, because a line placed earlier would see null fields.
      /// </summary>
      public static readonly Steps<CommandInput_ToneDurationForTimeOnStep_4_0> Steps = new Steps<CommandInput_ToneDurationForTimeOnStep_4_0>(UnknownStepValue, new[] { _0_00_s, _0_05_s, _0_10_s, _0_15_s, _0_20_s, _0_25_s, _0_30_s, _0_35_s, _0_40_s, _0_45_s, _0_50_s, _0_55_s, _0_60_s, _0_65_s, _0_70_s, _0_75_s, _0_80_s, _0_85_s, _0_90_s, _0_95_s, _1_00_s, _1_05_s, _1_10_s, _1_15_s, _1_20_s, _1_25_s, _1_30_s, _1_35_s, _1_40_s, _1_45_s, _1_50_s, _1_55_s, _1_60_s, _1_65_s, _1_70_s, _1_75_s, _1_80_s, _1_85_s, _1_90_s, _1_95_s, _2_00_s, _2_05_s, _2_10_s, _2_15_s, _2_20_s, _2_25_s, _2_30_s, _2_35_s, _2_40_s, _2_45_s, _2_50_s, _2_55_s, _2_60_s, _2_65_s, _2_70_s, _2_75_s, _2_80_s, _2_85_s, _2_90_s, _2_95_s, _3_00_s });
      
      /// <summary>
      /// To go from a time to an ID, divide by 0.05: 0.75 s gives 15 and 2.40 s gives 48. Only
      /// whole multiples of 0.05 s from 0.00 to 3.00 have a value.
      /// </summary>
      public static explicit operator CommandInput_ToneDurationForTimeOnStep_4_0(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// These names are the same text as in the off-time class and in the other versions, for
      /// example "0.50 s". The type named in the cast decides which class the result belongs to.
      /// </summary>
      public static explicit operator CommandInput_ToneDurationForTimeOnStep_4_0(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: the 61 on times and the sentinel are the only instances.
      /// </summary>
      private CommandInput_ToneDurationForTimeOnStep_4_0(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_ToneDurationForTimeOffStep_4_0
    /// </summary>
    public sealed class CommandInput_ToneDurationForTimeOffStep_4_0 : Step
    {
      /// <summary>
      /// Sentinel ID -1, outside the 0..60 range of the off times.
      /// </summary>
      public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 UnknownStepValue = new CommandInput_ToneDurationForTimeOffStep_4_0(-1, "UnknownStepValue - HearingLossAssessment 4.0 - ToneDurationForTimeOff");
      
       /// <summary>Test 0.00 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_00_s = new CommandInput_ToneDurationForTimeOffStep_4_0(0, "0.00 s");
      
       /// <summary>Test 0.05 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_05_s = new CommandInput_ToneDurationForTimeOffStep_4_0(1, "0.05 s");
      
       /// <summary>Test 0.10 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_10_s = new CommandInput_ToneDurationForTimeOffStep_4_0(2, "0.10 s");
      
       /// <summary>Test 0.15 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_15_s = new CommandInput_ToneDurationForTimeOffStep_4_0(3, "0.15 s");
      
       /// <summary>Test 0.20 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_20_s = new CommandInput_ToneDurationForTimeOffStep_4_0(4, "0.20 s");
      
       /// <summary>Test 0.25 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_25_s = new CommandInput_ToneDurationForTimeOffStep_4_0(5, "0.25 s");
      
       /// <summary>Test 0.30 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_30_s = new CommandInput_ToneDurationForTimeOffStep_4_0(6, "0.30 s");
      
       /// <summary>Test 0.35 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_35_s = new CommandInput_ToneDurationForTimeOffStep_4_0(7, "0.35 s");
      
       /// <summary>Test 0.40 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_40_s = new CommandInput_ToneDurationForTimeOffStep_4_0(8, "0.40 s");
      
       /// <summary>Test 0.45 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_45_s = new CommandInput_ToneDurationForTimeOffStep_4_0(9, "0.45 s");
      
       /// <summary>Test 0.50 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_50_s = new CommandInput_ToneDurationForTimeOffStep_4_0(10, "0.50 s");
      
       /// <summary>Test 0.55 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_55_s = new CommandInput_ToneDurationForTimeOffStep_4_0(11, "0.55 s");
      
       /// <summary>Test 0.60 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_60_s = new CommandInput_ToneDurationForTimeOffStep_4_0(12, "0.60 s");
      
       /// <summary>Test 0.65 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_65_s = new CommandInput_ToneDurationForTimeOffStep_4_0(13, "0.65 s");
      
       /// <summary>Test 0.70 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_70_s = new CommandInput_ToneDurationForTimeOffStep_4_0(14, "0.70 s");
      
       /// <summary>Test 0.75 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_75_s = new CommandInput_ToneDurationForTimeOffStep_4_0(15, "0.75 s");
      
       /// <summary>Test 0.80 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_80_s = new CommandInput_ToneDurationForTimeOffStep_4_0(16, "0.80 s");
      
       /// <summary>Test 0.85 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_85_s = new CommandInput_ToneDurationForTimeOffStep_4_0(17, "0.85 s");
      
       /// <summary>Test 0.90 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_90_s = new CommandInput_ToneDurationForTimeOffStep_4_0(18, "0.90 s");
      
       /// <summary>Test 0.95 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _0_95_s = new CommandInput_ToneDurationForTimeOffStep_4_0(19, "0.95 s");
      
       /// <summary>Test 1.00 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_00_s = new CommandInput_ToneDurationForTimeOffStep_4_0(20, "1.00 s");
      
       /// <summary>Test 1.05 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_05_s = new CommandInput_ToneDurationForTimeOffStep_4_0(21, "1.05 s");
      
       /// <summary>Test 1.10 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_10_s = new CommandInput_ToneDurationForTimeOffStep_4_0(22, "1.10 s");
      
       /// <summary>Test 1.15 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_15_s = new CommandInput_ToneDurationForTimeOffStep_4_0(23, "1.15 s");
      
       /// <summary>Test 1.20 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_20_s = new CommandInput_ToneDurationForTimeOffStep_4_0(24, "1.20 s");
      
       /// <summary>Test 1.25 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_25_s = new CommandInput_ToneDurationForTimeOffStep_4_0(25, "1.25 s");
      
       /// <summary>Test 1.30 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_30_s = new CommandInput_ToneDurationForTimeOffStep_4_0(26, "1.30 s");
      
       /// <summary>Test 1.35 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_35_s = new CommandInput_ToneDurationForTimeOffStep_4_0(27, "1.35 s");
      
       /// <summary>Test 1.40 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_40_s = new CommandInput_ToneDurationForTimeOffStep_4_0(28, "1.40 s");
      
       /// <summary>Test 1.45 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_45_s = new CommandInput_ToneDurationForTimeOffStep_4_0(29, "1.45 s");
      
       /// <summary>Test 1.50 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_50_s = new CommandInput_ToneDurationForTimeOffStep_4_0(30, "1.50 s");
      
       /// <summary>Test 1.55 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_55_s = new CommandInput_ToneDurationForTimeOffStep_4_0(31, "1.55 s");
      
       /// <summary>Test 1.60 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_60_s = new CommandInput_ToneDurationForTimeOffStep_4_0(32, "1.60 s");
      
       /// <summary>Test 1.65 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_65_s = new CommandInput_ToneDurationForTimeOffStep_4_0(33, "1.65 s");
      
       /// <summary>Test 1.70 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_70_s = new CommandInput_ToneDurationForTimeOffStep_4_0(34, "1.70 s");
      
       /// <summary>Test 1.75 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_75_s = new CommandInput_ToneDurationForTimeOffStep_4_0(35, "1.75 s");
      
       /// <summary>Test 1.80 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_80_s = new CommandInput_ToneDurationForTimeOffStep_4_0(36, "1.80 s");
      
       /// <summary>Test 1.85 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_85_s = new CommandInput_ToneDurationForTimeOffStep_4_0(37, "1.85 s");
      
       /// <summary>Test 1.90 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_90_s = new CommandInput_ToneDurationForTimeOffStep_4_0(38, "1.90 s");
      
       /// <summary>Test 1.95 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _1_95_s = new CommandInput_ToneDurationForTimeOffStep_4_0(39, "1.95 s");
      
       /// <summary>Test 2.00 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_00_s = new CommandInput_ToneDurationForTimeOffStep_4_0(40, "2.00 s");
      
       /// <summary>Test 2.05 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_05_s = new CommandInput_ToneDurationForTimeOffStep_4_0(41, "2.05 s");
      
       /// <summary>Test 2.10 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_10_s = new CommandInput_ToneDurationForTimeOffStep_4_0(42, "2.10 s");
      
       /// <summary>Test 2.15 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_15_s = new CommandInput_ToneDurationForTimeOffStep_4_0(43, "2.15 s");
      
       /// <summary>Test 2.20 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_20_s = new CommandInput_ToneDurationForTimeOffStep_4_0(44, "2.20 s");
      
       /// <summary>Test 2.25 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_25_s = new CommandInput_ToneDurationForTimeOffStep_4_0(45, "2.25 s");
      
       /// <summary>Test 2.30 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_30_s = new CommandInput_ToneDurationForTimeOffStep_4_0(46, "2.30 s");
      
       /// <summary>Test 2.35 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_35_s = new CommandInput_ToneDurationForTimeOffStep_4_0(47, "2.35 s");
      
       /// <summary>Test 2.40 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_40_s = new CommandInput_ToneDurationForTimeOffStep_4_0(48, "2.40 s");
      
       /// <summary>Test 2.45 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_45_s = new CommandInput_ToneDurationForTimeOffStep_4_0(49, "2.45 s");
      
       /// <summary>Test 2.50 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_50_s = new CommandInput_ToneDurationForTimeOffStep_4_0(50, "2.50 s");
      
       /// <summary>Test 2.55 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_55_s = new CommandInput_ToneDurationForTimeOffStep_4_0(51, "2.55 s");
      
       /// <summary>Test 2.60 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_60_s = new CommandInput_ToneDurationForTimeOffStep_4_0(52, "2.60 s");
      
       /// <summary>Test 2.65 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_65_s = new CommandInput_ToneDurationForTimeOffStep_4_0(53, "2.65 s");
      
       /// <summary>Test 2.70 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_70_s = new CommandInput_ToneDurationForTimeOffStep_4_0(54, "2.70 s");
      
       /// <summary>Test 2.75 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_75_s = new CommandInput_ToneDurationForTimeOffStep_4_0(55, "2.75 s");
      
       /// <summary>Test 2.80 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_80_s = new CommandInput_ToneDurationForTimeOffStep_4_0(56, "2.80 s");
      
       /// <summary>Test 2.85 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_85_s = new CommandInput_ToneDurationForTimeOffStep_4_0(57, "2.85 s");
      
       /// <summary>Test 2.90 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_90_s = new CommandInput_ToneDurationForTimeOffStep_4_0(58, "2.90 s");
      
       /// <summary>Test 2.95 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _2_95_s = new CommandInput_ToneDurationForTimeOffStep_4_0(59, "2.95 s");
      
       /// <summary>Test 3.00 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_0 _3_00_s = new CommandInput_ToneDurationForTimeOffStep_4_0(60, "3.00 s");

      /// <summary>
      /// Same 0.05 s scale as the on-time class: ID 10 is "0.50 s" and ID 60 is "3.00 s". It is a
      /// separate type, so an on-time value cannot be passed where an off time is expected, even
      /// when ID and name agree.
      /// </summary>
      public static readonly Steps<CommandInput_ToneDurationForTimeOffStep_4_0> Steps = new Steps<CommandInput_ToneDurationForTimeOffStep_4_0>(UnknownStepValue, new[] { _0_00_s, _0_05_s, _0_10_s, _0_15_s, _0_20_s, _0_25_s, _0_30_s, _0_35_s, _0_40_s, _0_45_s, _0_50_s, _0_55_s, _0_60_s, _0_65_s, _0_70_s, _0_75_s, _0_80_s, _0_85_s, _0_90_s, _0_95_s, _1_00_s, _1_05_s, _1_10_s, _1_15_s, _1_20_s, _1_25_s, _1_30_s, _1_35_s, _1_40_s, _1_45_s, _1_50_s, _1_55_s, _1_60_s, _1_65_s, _1_70_s, _1_75_s, _1_80_s, _1_85_s, _1_90_s, _1_95_s, _2_00_s, _2_05_s, _2_10_s, _2_15_s, _2_20_s, _2_25_s, _2_30_s, _2_35_s, _2_40_s, _2_45_s, _2_50_s, _2_55_s, _2_60_s, _2_65_s, _2_70_s, _2_75_s, _2_80_s, _2_85_s, _2_90_s, _2_95_s, _3_00_s });
      
      /// <summary>
      /// The off time in seconds times 20 gives the ID, so 1.25 s becomes 25.
      /// </summary>
      public static explicit operator CommandInput_ToneDurationForTimeOffStep_4_0(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// The name has a space before the unit: "1.25 s", not "1.25s".
      /// </summary>
      public static explicit operator CommandInput_ToneDurationForTimeOffStep_4_0(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: instances are limited to the listed off times and the sentinel.
      /// </summary>
      private CommandInput_ToneDurationForTimeOffStep_4_0(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_ToneCyclesStep_4_0
    /// </summary>
    public sealed class CommandInput_ToneCyclesStep_4_0 : Step
    {
      /// <summary>
      /// Sentinel ID -1, distinct from ID 0, which is the listed "None (do not use)" value.
      /// </summary>
      public static readonly CommandInput_ToneCyclesStep_4_0 UnknownStepValue = new CommandInput_ToneCyclesStep_4_0(-1, "UnknownStepValue - HearingLossAssessment 4.0 - ToneCycles");
      
       /// <summary>Tone OFF time - Not used currently</summary>
       public static readonly CommandInput_ToneCyclesStep_4_0 None__do_not_use_ = new CommandInput_ToneCyclesStep_4_0(0, "None (do not use)");
      
       /// <summary>Send 1 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_0 _1x = new CommandInput_ToneCyclesStep_4_0(1, "1x");
      
       /// <summary>Send 2 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_0 _2x = new CommandInput_ToneCyclesStep_4_0(2, "2x");
      
       /// <summary>Send 3 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_0 _3x = new CommandInput_ToneCyclesStep_4_0(3, "3x");
      
       /// <summary>Send 4 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_0 _4x = new CommandInput_ToneCyclesStep_4_0(4, "4x");
      
       /// <summary>Send 5 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_0 _5x = new CommandInput_ToneCyclesStep_4_0(5, "5x");
      
       /// <summary>Send 6 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_0 _6x = new CommandInput_ToneCyclesStep_4_0(6, "6x");
      
       /// <summary>Send 7 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_0 _7x = new CommandInput_ToneCyclesStep_4_0(7, "7x");

      /// <summary>
      /// The ID equals the repeat count for _1x to _7x, so ID 5 is "5x". ID 0 is a real entry of
      /// Steps named "None (do not use)", not the sentinel, which is -1. 7 is the highest count
      /// listed.
      /// </summary>
      public static readonly Steps<CommandInput_ToneCyclesStep_4_0> Steps = new Steps<CommandInput_ToneCyclesStep_4_0>(UnknownStepValue, new[] { None__do_not_use_, _1x, _2x, _3x, _4x, _5x, _6x, _7x });
      
      /// <summary>
      /// For 1..7 the int is the cycle count itself. No clamp happens in this operator.
      /// </summary>
      public static explicit operator CommandInput_ToneCyclesStep_4_0(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// The name for ID 0 includes the parentheses, "None (do not use)". The field
      /// None__do_not_use_ turns the spaces and parentheses into underscores.
      /// </summary>
      public static explicit operator CommandInput_ToneCyclesStep_4_0(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: the eight listed counts plus the sentinel form the full set.
      /// </summary>
      private CommandInput_ToneCyclesStep_4_0(int id, string name)
        : base(id, name)
      {
      }
    }

    #endregion FapiVersion 4.0

    #region FapiVersion 4.2

    /// <summary>
    /// Steps HearingLossAssessmentAvailableStep_4_2
    /// </summary>
    public sealed class HearingLossAssessmentAvailableStep_4_2 : Step
    {
      /// <summary>
      /// Same IDs and names as the 4.0 availability class but a separate type. The sentinel's name
      /// says 4.2 to keep the two apart.
      /// </summary>
      public static readonly HearingLossAssessmentAvailableStep_4_2 UnknownStepValue = new HearingLossAssessmentAvailableStep_4_2(-1, "UnknownStepValue - HearingLossAssessment 4.2 - HearingLossAssessmentAvailable");
      
       /// <summary>Hearing Loss Assessment not available in device</summary>
       public static readonly HearingLossAssessmentAvailableStep_4_2 Not_available = new HearingLossAssessmentAvailableStep_4_2(0, "Not available");
      
       /// <summary>Hearing Loss Assessment available in device</summary>
       public static readonly HearingLossAssessmentAvailableStep_4_2 Available = new HearingLossAssessmentAvailableStep_4_2(1, "Available");

      /// <summary>
      /// Declared after its values, as static initialization order requires. A 4.0 availability
      /// value cannot be assigned to this type; carry it across as an ID or name through these
      /// casts.
      /// </summary>
      public static readonly Steps<HearingLossAssessmentAvailableStep_4_2> Steps = new Steps<HearingLossAssessmentAvailableStep_4_2>(UnknownStepValue, new[] { Not_available, Available });
      
      /// <summary>
      /// 0 is Not_available and 1 is Available, the same numbering as in 4.0. An ID read under one
      /// version therefore matches the same listed value here.
      /// </summary>
      public static explicit operator HearingLossAssessmentAvailableStep_4_2(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// The display text reads "Not available" and "Available", the same as the 4.0 names.
      /// </summary>
      public static explicit operator HearingLossAssessmentAvailableStep_4_2(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: no further availability values can be created.
      /// </summary>
      private HearingLossAssessmentAvailableStep_4_2(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps HlaToneFrequenciesStep_4_2
    /// </summary>
    public sealed class HlaToneFrequenciesStep_4_2 : Step
    {
      /// <summary>
      /// Sentinel ID -1, below the 0..9 range of this shorter frequency list.
      /// </summary>
      public static readonly HlaToneFrequenciesStep_4_2 UnknownStepValue = new HlaToneFrequenciesStep_4_2(-1, "UnknownStepValue - HearingLossAssessment 4.2 - HlaToneFrequencies");
      
       /// <summary>Frequency 250 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_2 _250Hz = new HlaToneFrequenciesStep_4_2(0, "250Hz");
      
       /// <summary>Frequency 500 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_2 _500Hz = new HlaToneFrequenciesStep_4_2(1, "500Hz");
      
       /// <summary>Frequency 750 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_2 _750Hz = new HlaToneFrequenciesStep_4_2(2, "750Hz");
      
       /// <summary>Frequency 1000 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_2 _1000Hz = new HlaToneFrequenciesStep_4_2(3, "1000Hz");
      
       /// <summary>Frequency 1500 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_2 _1500Hz = new HlaToneFrequenciesStep_4_2(4, "1500Hz");
      
       /// <summary>Frequency 2000 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_2 _2000Hz = new HlaToneFrequenciesStep_4_2(5, "2000Hz");
      
       /// <summary>Frequency 3000 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_2 _3000Hz = new HlaToneFrequenciesStep_4_2(6, "3000Hz");
      
       /// <summary>Frequency 4000 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_2 _4000Hz = new HlaToneFrequenciesStep_4_2(7, "4000Hz");
      
       /// <summary>Frequency 6000 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_2 _6000Hz = new HlaToneFrequenciesStep_4_2(8, "6000Hz");
      
       /// <summary>Frequency 8000 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_2 _8000Hz = new HlaToneFrequenciesStep_4_2(9, "8000Hz");

      /// <summary>
      /// 10 values with IDs 0..9. They are a subset of the 31 frequencies of
      /// CommandInput_ToneFrequencyStep_4_2 but numbered on their own: 1000 Hz is ID 3 here and ID
      /// 12 there, and 8000 Hz is 9 here and 30 there. An ID copied from one type to the other
      /// picks a different tone, because ID 3 there is 375 Hz. The display names agree in both
      /// types, such as "1000Hz", so converting by name keeps the frequency.
      /// </summary>
      public static readonly Steps<HlaToneFrequenciesStep_4_2> Steps = new Steps<HlaToneFrequenciesStep_4_2>(UnknownStepValue, new[] { _250Hz, _500Hz, _750Hz, _1000Hz, _1500Hz, _2000Hz, _3000Hz, _4000Hz, _6000Hz, _8000Hz });
      
      /// <summary>
      /// The ID is the position in this ten-entry list: 0 is 250 Hz, 5 is 2000 Hz and 9 is 8000 Hz.
      /// The same int cast to CommandInput_ToneFrequencyStep_4_2 gives a different frequency, since
      /// 5 there is 458 Hz.
      /// </summary>
      public static explicit operator HlaToneFrequenciesStep_4_2(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Names match those of CommandInput_ToneFrequencyStep_4_2 for the ten shared frequencies,
      /// for example "6000Hz". A name therefore carries over between the two types where an ID does
      /// not.
      /// </summary>
      public static explicit operator HlaToneFrequenciesStep_4_2(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: these ten frequencies and the sentinel are fixed.
      /// </summary>
      private HlaToneFrequenciesStep_4_2(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_IssClientStep_4_2
    /// </summary>
    public sealed class CommandInput_IssClientStep_4_2 : Step
    {
      /// <summary>
      /// Sentinel ID -1. Its name marks version 4.2.
      /// </summary>
      public static readonly CommandInput_IssClientStep_4_2 UnknownStepValue = new CommandInput_IssClientStep_4_2(-1, "UnknownStepValue - HearingLossAssessment 4.2 - IssClient");
      
       /// <summary>Hearing Loss Assessment testing via Torronix Use Case client</summary>
       public static readonly CommandInput_IssClientStep_4_2 Torronix_Use_Case = new CommandInput_IssClientStep_4_2(0, "Torronix Use Case");
      
       /// <summary>Hearing Loss Assessment testing via APP Use Case client</summary>
       public static readonly CommandInput_IssClientStep_4_2 App_Use_Case = new CommandInput_IssClientStep_4_2(1, "App Use Case");

      /// <summary>
      /// The same two clients with the same IDs as in 4.0, but as a distinct type. This line must
      /// stay below the two fields it reads.
      /// </summary>
      public static readonly Steps<CommandInput_IssClientStep_4_2> Steps = new Steps<CommandInput_IssClientStep_4_2>(UnknownStepValue, new[] { Torronix_Use_Case, App_Use_Case });
      
      /// <summary>
      /// Valid IDs are 0 and 1. Other values go to the lookup as they are.
      /// </summary>
      public static explicit operator CommandInput_IssClientStep_4_2(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// The display text is the same as in 4.0, so a name stored from a 4.0 value finds the
      /// matching 4.2 value.
      /// </summary>
      public static explicit operator CommandInput_IssClientStep_4_2(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: the client set is closed.
      /// </summary>
      private CommandInput_IssClientStep_4_2(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_IssUseCaseStep_4_2
    /// </summary>
    public sealed class CommandInput_IssUseCaseStep_4_2 : Step
    {
      /// <summary>
      /// Sentinel ID -1 for the 4.2 use case option.
      /// </summary>
      public static readonly CommandInput_IssUseCaseStep_4_2 UnknownStepValue = new CommandInput_IssUseCaseStep_4_2(-1, "UnknownStepValue - HearingLossAssessment 4.2 - IssUseCase");
      
       /// <summary>Insitugram and HLA client for is self check</summary>
       public static readonly CommandInput_IssUseCaseStep_4_2 Insitugram_and_HLA = new CommandInput_IssUseCaseStep_4_2(0, "Insitugram and HLA");
      
       /// <summary>Notched Tinnitus Therapy</summary>
       public static readonly CommandInput_IssUseCaseStep_4_2 Notched_Tinnitus_Therapy = new CommandInput_IssUseCaseStep_4_2(1, "Notched Tinnitus Therapy");

      /// <summary>
      /// Array order follows the IDs, 0 then 1. Initialization order still requires this line to
      /// stay below the two fields.
      /// </summary>
      public static readonly Steps<CommandInput_IssUseCaseStep_4_2> Steps = new Steps<CommandInput_IssUseCaseStep_4_2>(UnknownStepValue, new[] { Insitugram_and_HLA, Notched_Tinnitus_Therapy });
      
      /// <summary>
      /// Same numbering as 4.0: 0 for Insitugram_and_HLA and 1 for Notched_Tinnitus_Therapy.
      /// </summary>
      public static explicit operator CommandInput_IssUseCaseStep_4_2(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Expects the spaced display text as written in the constructor calls.
      /// </summary>
      public static explicit operator CommandInput_IssUseCaseStep_4_2(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// The private constructor keeps the use case list fixed.
      /// </summary>
      private CommandInput_IssUseCaseStep_4_2(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_ToneFrequencyStep_4_2
    /// </summary>
    public sealed class CommandInput_ToneFrequencyStep_4_2 : Step
    {
      /// <summary>
      /// Sentinel ID -1. The listed frequencies run from ID 0 (250 Hz) to ID 30 (8000 Hz).
      /// </summary>
      public static readonly CommandInput_ToneFrequencyStep_4_2 UnknownStepValue = new CommandInput_ToneFrequencyStep_4_2(-1, "UnknownStepValue - HearingLossAssessment 4.2 - ToneFrequency");
      
       /// <summary>Frequency 250 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _250Hz = new CommandInput_ToneFrequencyStep_4_2(0, "250Hz");
      
       /// <summary>Frequency 292 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _292Hz = new CommandInput_ToneFrequencyStep_4_2(1, "292Hz");
      
       /// <summary>Frequency 333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _333Hz = new CommandInput_ToneFrequencyStep_4_2(2, "333Hz");
      
       /// <summary>Frequency 375 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _375Hz = new CommandInput_ToneFrequencyStep_4_2(3, "375Hz");
      
       /// <summary>Frequency 417 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _417Hz = new CommandInput_ToneFrequencyStep_4_2(4, "417Hz");
      
       /// <summary>Frequency 458 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _458Hz = new CommandInput_ToneFrequencyStep_4_2(5, "458Hz");
      
       /// <summary>Frequency 500 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _500Hz = new CommandInput_ToneFrequencyStep_4_2(6, "500Hz");
      
       /// <summary>Frequency 583 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _583Hz = new CommandInput_ToneFrequencyStep_4_2(7, "583Hz");
      
       /// <summary>Frequency 667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _667Hz = new CommandInput_ToneFrequencyStep_4_2(8, "667Hz");
      
       /// <summary>Frequency 750 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _750Hz = new CommandInput_ToneFrequencyStep_4_2(9, "750Hz");
      
       /// <summary>Frequency 833 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _833Hz = new CommandInput_ToneFrequencyStep_4_2(10, "833Hz");
      
       /// <summary>Frequency 917 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _917Hz = new CommandInput_ToneFrequencyStep_4_2(11, "917Hz");
      
       /// <summary>Frequency 1000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _1000Hz = new CommandInput_ToneFrequencyStep_4_2(12, "1000Hz");
      
       /// <summary>Frequency 1167 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _1167Hz = new CommandInput_ToneFrequencyStep_4_2(13, "1167Hz");
      
       /// <summary>Frequency 1333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _1333Hz = new CommandInput_ToneFrequencyStep_4_2(14, "1333Hz");
      
       /// <summary>Frequency 1500 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _1500Hz = new CommandInput_ToneFrequencyStep_4_2(15, "1500Hz");
      
       /// <summary>Frequency 1667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _1667Hz = new CommandInput_ToneFrequencyStep_4_2(16, "1667Hz");
      
       /// <summary>Frequency 1833 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _1833Hz = new CommandInput_ToneFrequencyStep_4_2(17, "1833Hz");
      
       /// <summary>Frequency 2000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _2000Hz = new CommandInput_ToneFrequencyStep_4_2(18, "2000Hz");
      
       /// <summary>Frequency 2333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _2333Hz = new CommandInput_ToneFrequencyStep_4_2(19, "2333Hz");
      
       /// <summary>Frequency 2667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _2667Hz = new CommandInput_ToneFrequencyStep_4_2(20, "2667Hz");
      
       /// <summary>Frequency 3000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _3000Hz = new CommandInput_ToneFrequencyStep_4_2(21, "3000Hz");
      
       /// <summary>Frequency 3333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _3333Hz = new CommandInput_ToneFrequencyStep_4_2(22, "3333Hz");
      
       /// <summary>Frequency 3667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _3667Hz = new CommandInput_ToneFrequencyStep_4_2(23, "3667Hz");
      
       /// <summary>Frequency 4000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _4000Hz = new CommandInput_ToneFrequencyStep_4_2(24, "4000Hz");
      
       /// <summary>Frequency 4667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _4667Hz = new CommandInput_ToneFrequencyStep_4_2(25, "4667Hz");
      
       /// <summary>Frequency 5333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _5333Hz = new CommandInput_ToneFrequencyStep_4_2(26, "5333Hz");
      
       /// <summary>Frequency 6000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _6000Hz = new CommandInput_ToneFrequencyStep_4_2(27, "6000Hz");
      
       /// <summary>Frequency 6667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _6667Hz = new CommandInput_ToneFrequencyStep_4_2(28, "6667Hz");
      
       /// <summary>Frequency 7333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _7333Hz = new CommandInput_ToneFrequencyStep_4_2(29, "7333Hz");
      
       /// <summary>Frequency 8000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_2 _8000Hz = new CommandInput_ToneFrequencyStep_4_2(30, "8000Hz");

      /// <summary>
      /// The same 31 frequencies and IDs as the 4.0 class, six steps per octave from 250 Hz. The
      /// numbering is finer than in HlaToneFrequenciesStep_4_2: ID 3 here is 375 Hz, while ID 3
      /// there is 1000 Hz.
      /// </summary>
      public static readonly Steps<CommandInput_ToneFrequencyStep_4_2> Steps = new Steps<CommandInput_ToneFrequencyStep_4_2>(UnknownStepValue, new[] { _250Hz, _292Hz, _333Hz, _375Hz, _417Hz, _458Hz, _500Hz, _583Hz, _667Hz, _750Hz, _833Hz, _917Hz, _1000Hz, _1167Hz, _1333Hz, _1500Hz, _1667Hz, _1833Hz, _2000Hz, _2333Hz, _2667Hz, _3000Hz, _3333Hz, _3667Hz, _4000Hz, _4667Hz, _5333Hz, _6000Hz, _6667Hz, _7333Hz, _8000Hz });
      
      /// <summary>
      /// Octave starts fall on multiples of six: ID 6 is 500 Hz and ID 24 is 4000 Hz. Each step in
      /// between adds one sixth of the octave's lower end, so ID 25 is 4000 + 667 = 4667 Hz.
      /// </summary>
      public static explicit operator CommandInput_ToneFrequencyStep_4_2(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Expects the unit joined directly to the number, as in "4667Hz".
      /// </summary>
      public static explicit operator CommandInput_ToneFrequencyStep_4_2(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: instances are the 31 listed frequencies and the sentinel.
      /// </summary>
      private CommandInput_ToneFrequencyStep_4_2(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_ToneDurationForTimeOnStep_4_2
    /// </summary>
    public sealed class CommandInput_ToneDurationForTimeOnStep_4_2 : Step
    {
      /// <summary>
      /// Sentinel ID -1. ID 0 is the real 0.00 s value.
      /// </summary>
      public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 UnknownStepValue = new CommandInput_ToneDurationForTimeOnStep_4_2(-1, "UnknownStepValue - HearingLossAssessment 4.2 - ToneDurationForTimeOn");
      
       /// <summary>0.00 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_00_s = new CommandInput_ToneDurationForTimeOnStep_4_2(0, "0.00 s");
      
       /// <summary>0.05 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_05_s = new CommandInput_ToneDurationForTimeOnStep_4_2(1, "0.05 s");
      
       /// <summary>0.10 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_10_s = new CommandInput_ToneDurationForTimeOnStep_4_2(2, "0.10 s");
      
       /// <summary>0.15 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_15_s = new CommandInput_ToneDurationForTimeOnStep_4_2(3, "0.15 s");
      
       /// <summary>0.20 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_20_s = new CommandInput_ToneDurationForTimeOnStep_4_2(4, "0.20 s");
      
       /// <summary>0.25 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_25_s = new CommandInput_ToneDurationForTimeOnStep_4_2(5, "0.25 s");
      
       /// <summary>0.30 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_30_s = new CommandInput_ToneDurationForTimeOnStep_4_2(6, "0.30 s");
      
       /// <summary>0.35 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_35_s = new CommandInput_ToneDurationForTimeOnStep_4_2(7, "0.35 s");
      
       /// <summary>0.40 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_40_s = new CommandInput_ToneDurationForTimeOnStep_4_2(8, "0.40 s");
      
       /// <summary>0.45 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_45_s = new CommandInput_ToneDurationForTimeOnStep_4_2(9, "0.45 s");
      
       /// <summary>0.50 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_50_s = new CommandInput_ToneDurationForTimeOnStep_4_2(10, "0.50 s");
      
       /// <summary>0.55 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_55_s = new CommandInput_ToneDurationForTimeOnStep_4_2(11, "0.55 s");
      
       /// <summary>0.60 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_60_s = new CommandInput_ToneDurationForTimeOnStep_4_2(12, "0.60 s");
      
       /// <summary>0.65 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_65_s = new CommandInput_ToneDurationForTimeOnStep_4_2(13, "0.65 s");
      
       /// <summary>0.70 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_70_s = new CommandInput_ToneDurationForTimeOnStep_4_2(14, "0.70 s");
      
       /// <summary>0.75 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_75_s = new CommandInput_ToneDurationForTimeOnStep_4_2(15, "0.75 s");
      
       /// <summary>0.80 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_80_s = new CommandInput_ToneDurationForTimeOnStep_4_2(16, "0.80 s");
      
       /// <summary>0.85 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_85_s = new CommandInput_ToneDurationForTimeOnStep_4_2(17, "0.85 s");
      
       /// <summary>0.90 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_90_s = new CommandInput_ToneDurationForTimeOnStep_4_2(18, "0.90 s");
      
       /// <summary>0.95 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _0_95_s = new CommandInput_ToneDurationForTimeOnStep_4_2(19, "0.95 s");
      
       /// <summary>1.00 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_00_s = new CommandInput_ToneDurationForTimeOnStep_4_2(20, "1.00 s");
      
       /// <summary>1.05 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_05_s = new CommandInput_ToneDurationForTimeOnStep_4_2(21, "1.05 s");
      
       /// <summary>1.10 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_10_s = new CommandInput_ToneDurationForTimeOnStep_4_2(22, "1.10 s");
      
       /// <summary>1.15 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_15_s = new CommandInput_ToneDurationForTimeOnStep_4_2(23, "1.15 s");
      
       /// <summary>1.20 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_20_s = new CommandInput_ToneDurationForTimeOnStep_4_2(24, "1.20 s");
      
       /// <summary>1.25 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_25_s = new CommandInput_ToneDurationForTimeOnStep_4_2(25, "1.25 s");
      
       /// <summary>1.30 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_30_s = new CommandInput_ToneDurationForTimeOnStep_4_2(26, "1.30 s");
      
       /// <summary>1.35 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_35_s = new CommandInput_ToneDurationForTimeOnStep_4_2(27, "1.35 s");
      
       /// <summary>1.40 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_40_s = new CommandInput_ToneDurationForTimeOnStep_4_2(28, "1.40 s");
      
       /// <summary>1.45 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_45_s = new CommandInput_ToneDurationForTimeOnStep_4_2(29, "1.45 s");
      
       /// <summary>1.50 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_50_s = new CommandInput_ToneDurationForTimeOnStep_4_2(30, "1.50 s");
      
       /// <summary>1.55 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_55_s = new CommandInput_ToneDurationForTimeOnStep_4_2(31, "1.55 s");
      
       /// <summary>1.60 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_60_s = new CommandInput_ToneDurationForTimeOnStep_4_2(32, "1.60 s");
      
       /// <summary>1.65 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_65_s = new CommandInput_ToneDurationForTimeOnStep_4_2(33, "1.65 s");
      
       /// <summary>1.70 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_70_s = new CommandInput_ToneDurationForTimeOnStep_4_2(34, "1.70 s");
      
       /// <summary>1.75 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_75_s = new CommandInput_ToneDurationForTimeOnStep_4_2(35, "1.75 s");
      
       /// <summary>1.80 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_80_s = new CommandInput_ToneDurationForTimeOnStep_4_2(36, "1.80 s");
      
       /// <summary>1.85 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_85_s = new CommandInput_ToneDurationForTimeOnStep_4_2(37, "1.85 s");
      
       /// <summary>1.90 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_90_s = new CommandInput_ToneDurationForTimeOnStep_4_2(38, "1.90 s");
      
       /// <summary>1.95 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _1_95_s = new CommandInput_ToneDurationForTimeOnStep_4_2(39, "1.95 s");
      
       /// <summary>2.00 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_00_s = new CommandInput_ToneDurationForTimeOnStep_4_2(40, "2.00 s");
      
       /// <summary>2.05 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_05_s = new CommandInput_ToneDurationForTimeOnStep_4_2(41, "2.05 s");
      
       /// <summary>2.10 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_10_s = new CommandInput_ToneDurationForTimeOnStep_4_2(42, "2.10 s");
      
       /// <summary>2.15 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_15_s = new CommandInput_ToneDurationForTimeOnStep_4_2(43, "2.15 s");
      
       /// <summary>2.20 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_20_s = new CommandInput_ToneDurationForTimeOnStep_4_2(44, "2.20 s");
      
       /// <summary>2.25 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_25_s = new CommandInput_ToneDurationForTimeOnStep_4_2(45, "2.25 s");
      
       /// <summary>2.30 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_30_s = new CommandInput_ToneDurationForTimeOnStep_4_2(46, "2.30 s");
      
       /// <summary>2.35 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_35_s = new CommandInput_ToneDurationForTimeOnStep_4_2(47, "2.35 s");
      
       /// <summary>2.40 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_40_s = new CommandInput_ToneDurationForTimeOnStep_4_2(48, "2.40 s");
      
       /// <summary>2.45 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_45_s = new CommandInput_ToneDurationForTimeOnStep_4_2(49, "2.45 s");
      
       /// <summary>2.50 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_50_s = new CommandInput_ToneDurationForTimeOnStep_4_2(50, "2.50 s");
      
       /// <summary>2.55 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_55_s = new CommandInput_ToneDurationForTimeOnStep_4_2(51, "2.55 s");
      
       /// <summary>2.60 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_60_s = new CommandInput_ToneDurationForTimeOnStep_4_2(52, "2.60 s");
      
       /// <summary>2.65 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_65_s = new CommandInput_ToneDurationForTimeOnStep_4_2(53, "2.65 s");
      
       /// <summary>2.70 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_70_s = new CommandInput_ToneDurationForTimeOnStep_4_2(54, "2.70 s");
      
       /// <summary>2.75 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_75_s = new CommandInput_ToneDurationForTimeOnStep_4_2(55, "2.75 s");
      
       /// <summary>2.80 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_80_s = new CommandInput_ToneDurationForTimeOnStep_4_2(56, "2.80 s");
      
       /// <summary>2.85 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_85_s = new CommandInput_ToneDurationForTimeOnStep_4_2(57, "2.85 s");
      
       /// <summary>2.90 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_90_s = new CommandInput_ToneDurationForTimeOnStep_4_2(58, "2.90 s");
      
       /// <summary>2.95 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _2_95_s = new CommandInput_ToneDurationForTimeOnStep_4_2(59, "2.95 s");
      
       /// <summary>3.00 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_2 _3_00_s = new CommandInput_ToneDurationForTimeOnStep_4_2(60, "3.00 s");

      /// <summary>
      /// IDs 0..60 at 0.05 s each, as in 4.0, so ID 30 is "1.50 s". This line must stay below all
      /// 61 fields in the text.
      /// </summary>
      public static readonly Steps<CommandInput_ToneDurationForTimeOnStep_4_2> Steps = new Steps<CommandInput_ToneDurationForTimeOnStep_4_2>(UnknownStepValue, new[] { _0_00_s, _0_05_s, _0_10_s, _0_15_s, _0_20_s, _0_25_s, _0_30_s, _0_35_s, _0_40_s, _0_45_s, _0_50_s, _0_55_s, _0_60_s, _0_65_s, _0_70_s, _0_75_s, _0_80_s, _0_85_s, _0_90_s, _0_95_s, _1_00_s, _1_05_s, _1_10_s, _1_15_s, _1_20_s, _1_25_s, _1_30_s, _1_35_s, _1_40_s, _1_45_s, _1_50_s, _1_55_s, _1_60_s, _1_65_s, _1_70_s, _1_75_s, _1_80_s, _1_85_s, _1_90_s, _1_95_s, _2_00_s, _2_05_s, _2_10_s, _2_15_s, _2_20_s, _2_25_s, _2_30_s, _2_35_s, _2_40_s, _2_45_s, _2_50_s, _2_55_s, _2_60_s, _2_65_s, _2_70_s, _2_75_s, _2_80_s, _2_85_s, _2_90_s, _2_95_s, _3_00_s });
      
      /// <summary>
      /// Seconds times 20 gives the ID, so 2.95 s becomes 59. The highest listed ID is 60, for 3.00
      /// s.
      /// </summary>
      public static explicit operator CommandInput_ToneDurationForTimeOnStep_4_2(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Names repeat those of the off-time class word for word. The cast target picks the class.
      /// </summary>
      public static explicit operator CommandInput_ToneDurationForTimeOnStep_4_2(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: on times are limited to the listed 61.
      /// </summary>
      private CommandInput_ToneDurationForTimeOnStep_4_2(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_ToneDurationForTimeOffStep_4_2
    /// </summary>
    public sealed class CommandInput_ToneDurationForTimeOffStep_4_2 : Step
    {
      /// <summary>
      /// Sentinel ID -1, outside 0..60.
      /// </summary>
      public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 UnknownStepValue = new CommandInput_ToneDurationForTimeOffStep_4_2(-1, "UnknownStepValue - HearingLossAssessment 4.2 - ToneDurationForTimeOff");
      
       /// <summary>Test 0.00 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_00_s = new CommandInput_ToneDurationForTimeOffStep_4_2(0, "0.00 s");
      
       /// <summary>Test 0.05 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_05_s = new CommandInput_ToneDurationForTimeOffStep_4_2(1, "0.05 s");
      
       /// <summary>Test 0.10 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_10_s = new CommandInput_ToneDurationForTimeOffStep_4_2(2, "0.10 s");
      
       /// <summary>Test 0.15 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_15_s = new CommandInput_ToneDurationForTimeOffStep_4_2(3, "0.15 s");
      
       /// <summary>Test 0.20 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_20_s = new CommandInput_ToneDurationForTimeOffStep_4_2(4, "0.20 s");
      
       /// <summary>Test 0.25 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_25_s = new CommandInput_ToneDurationForTimeOffStep_4_2(5, "0.25 s");
      
       /// <summary>Test 0.30 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_30_s = new CommandInput_ToneDurationForTimeOffStep_4_2(6, "0.30 s");
      
       /// <summary>Test 0.35 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_35_s = new CommandInput_ToneDurationForTimeOffStep_4_2(7, "0.35 s");
      
       /// <summary>Test 0.40 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_40_s = new CommandInput_ToneDurationForTimeOffStep_4_2(8, "0.40 s");
      
       /// <summary>Test 0.45 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_45_s = new CommandInput_ToneDurationForTimeOffStep_4_2(9, "0.45 s");
      
       /// <summary>Test 0.50 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_50_s = new CommandInput_ToneDurationForTimeOffStep_4_2(10, "0.50 s");
      
       /// <summary>Test 0.55 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_55_s = new CommandInput_ToneDurationForTimeOffStep_4_2(11, "0.55 s");
      
       /// <summary>Test 0.60 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_60_s = new CommandInput_ToneDurationForTimeOffStep_4_2(12, "0.60 s");
      
       /// <summary>Test 0.65 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_65_s = new CommandInput_ToneDurationForTimeOffStep_4_2(13, "0.65 s");
      
       /// <summary>Test 0.70 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_70_s = new CommandInput_ToneDurationForTimeOffStep_4_2(14, "0.70 s");
      
       /// <summary>Test 0.75 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_75_s = new CommandInput_ToneDurationForTimeOffStep_4_2(15, "0.75 s");
      
       /// <summary>Test 0.80 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_80_s = new CommandInput_ToneDurationForTimeOffStep_4_2(16, "0.80 s");
      
       /// <summary>Test 0.85 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_85_s = new CommandInput_ToneDurationForTimeOffStep_4_2(17, "0.85 s");
      
       /// <summary>Test 0.90 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_90_s = new CommandInput_ToneDurationForTimeOffStep_4_2(18, "0.90 s");
      
       /// <summary>Test 0.95 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _0_95_s = new CommandInput_ToneDurationForTimeOffStep_4_2(19, "0.95 s");
      
       /// <summary>Test 1.00 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_00_s = new CommandInput_ToneDurationForTimeOffStep_4_2(20, "1.00 s");
      
       /// <summary>Test 1.05 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_05_s = new CommandInput_ToneDurationForTimeOffStep_4_2(21, "1.05 s");
      
       /// <summary>Test 1.10 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_10_s = new CommandInput_ToneDurationForTimeOffStep_4_2(22, "1.10 s");
      
       /// <summary>Test 1.15 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_15_s = new CommandInput_ToneDurationForTimeOffStep_4_2(23, "1.15 s");
      
       /// <summary>Test 1.20 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_20_s = new CommandInput_ToneDurationForTimeOffStep_4_2(24, "1.20 s");
      
       /// <summary>Test 1.25 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_25_s = new CommandInput_ToneDurationForTimeOffStep_4_2(25, "1.25 s");
      
       /// <summary>Test 1.30 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_30_s = new CommandInput_ToneDurationForTimeOffStep_4_2(26, "1.30 s");
      
       /// <summary>Test 1.35 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_35_s = new CommandInput_ToneDurationForTimeOffStep_4_2(27, "1.35 s");
      
       /// <summary>Test 1.40 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_40_s = new CommandInput_ToneDurationForTimeOffStep_4_2(28, "1.40 s");
      
       /// <summary>Test 1.45 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_45_s = new CommandInput_ToneDurationForTimeOffStep_4_2(29, "1.45 s");
      
       /// <summary>Test 1.50 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_50_s = new CommandInput_ToneDurationForTimeOffStep_4_2(30, "1.50 s");
      
       /// <summary>Test 1.55 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_55_s = new CommandInput_ToneDurationForTimeOffStep_4_2(31, "1.55 s");
      
       /// <summary>Test 1.60 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_60_s = new CommandInput_ToneDurationForTimeOffStep_4_2(32, "1.60 s");
      
       /// <summary>Test 1.65 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_65_s = new CommandInput_ToneDurationForTimeOffStep_4_2(33, "1.65 s");
      
       /// <summary>Test 1.70 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_70_s = new CommandInput_ToneDurationForTimeOffStep_4_2(34, "1.70 s");
      
       /// <summary>Test 1.75 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_75_s = new CommandInput_ToneDurationForTimeOffStep_4_2(35, "1.75 s");
      
       /// <summary>Test 1.80 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_80_s = new CommandInput_ToneDurationForTimeOffStep_4_2(36, "1.80 s");
      
       /// <summary>Test 1.85 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_85_s = new CommandInput_ToneDurationForTimeOffStep_4_2(37, "1.85 s");
      
       /// <summary>Test 1.90 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_90_s = new CommandInput_ToneDurationForTimeOffStep_4_2(38, "1.90 s");
      
       /// <summary>Test 1.95 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _1_95_s = new CommandInput_ToneDurationForTimeOffStep_4_2(39, "1.95 s");
      
       /// <summary>Test 2.00 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_00_s = new CommandInput_ToneDurationForTimeOffStep_4_2(40, "2.00 s");
      
       /// <summary>Test 2.05 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_05_s = new CommandInput_ToneDurationForTimeOffStep_4_2(41, "2.05 s");
      
       /// <summary>Test 2.10 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_10_s = new CommandInput_ToneDurationForTimeOffStep_4_2(42, "2.10 s");
      
       /// <summary>Test 2.15 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_15_s = new CommandInput_ToneDurationForTimeOffStep_4_2(43, "2.15 s");
      
       /// <summary>Test 2.20 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_20_s = new CommandInput_ToneDurationForTimeOffStep_4_2(44, "2.20 s");
      
       /// <summary>Test 2.25 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_25_s = new CommandInput_ToneDurationForTimeOffStep_4_2(45, "2.25 s");
      
       /// <summary>Test 2.30 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_30_s = new CommandInput_ToneDurationForTimeOffStep_4_2(46, "2.30 s");
      
       /// <summary>Test 2.35 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_35_s = new CommandInput_ToneDurationForTimeOffStep_4_2(47, "2.35 s");
      
       /// <summary>Test 2.40 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_40_s = new CommandInput_ToneDurationForTimeOffStep_4_2(48, "2.40 s");
      
       /// <summary>Test 2.45 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_45_s = new CommandInput_ToneDurationForTimeOffStep_4_2(49, "2.45 s");
      
       /// <summary>Test 2.50 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_50_s = new CommandInput_ToneDurationForTimeOffStep_4_2(50, "2.50 s");
      
       /// <summary>Test 2.55 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_55_s = new CommandInput_ToneDurationForTimeOffStep_4_2(51, "2.55 s");
      
       /// <summary>Test 2.60 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_60_s = new CommandInput_ToneDurationForTimeOffStep_4_2(52, "2.60 s");
      
       /// <summary>Test 2.65 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_65_s = new CommandInput_ToneDurationForTimeOffStep_4_2(53, "2.65 s");
      
       /// <summary>Test 2.70 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_70_s = new CommandInput_ToneDurationForTimeOffStep_4_2(54, "2.70 s");
      
       /// <summary>Test 2.75 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_75_s = new CommandInput_ToneDurationForTimeOffStep_4_2(55, "2.75 s");
      
       /// <summary>Test 2.80 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_80_s = new CommandInput_ToneDurationForTimeOffStep_4_2(56, "2.80 s");
      
       /// <summary>Test 2.85 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_85_s = new CommandInput_ToneDurationForTimeOffStep_4_2(57, "2.85 s");
      
       /// <summary>Test 2.90 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_90_s = new CommandInput_ToneDurationForTimeOffStep_4_2(58, "2.90 s");
      
       /// <summary>Test 2.95 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _2_95_s = new CommandInput_ToneDurationForTimeOffStep_4_2(59, "2.95 s");
      
       /// <summary>Test 3.00 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_2 _3_00_s = new CommandInput_ToneDurationForTimeOffStep_4_2(60, "3.00 s");

      /// <summary>
      /// Same scale as the on time, ID × 0.05 s, so ID 40 is "2.00 s". This is a separate type from
      /// both the on-time class and the 4.0 off-time class.
      /// </summary>
      public static readonly Steps<CommandInput_ToneDurationForTimeOffStep_4_2> Steps = new Steps<CommandInput_ToneDurationForTimeOffStep_4_2>(UnknownStepValue, new[] { _0_00_s, _0_05_s, _0_10_s, _0_15_s, _0_20_s, _0_25_s, _0_30_s, _0_35_s, _0_40_s, _0_45_s, _0_50_s, _0_55_s, _0_60_s, _0_65_s, _0_70_s, _0_75_s, _0_80_s, _0_85_s, _0_90_s, _0_95_s, _1_00_s, _1_05_s, _1_10_s, _1_15_s, _1_20_s, _1_25_s, _1_30_s, _1_35_s, _1_40_s, _1_45_s, _1_50_s, _1_55_s, _1_60_s, _1_65_s, _1_70_s, _1_75_s, _1_80_s, _1_85_s, _1_90_s, _1_95_s, _2_00_s, _2_05_s, _2_10_s, _2_15_s, _2_20_s, _2_25_s, _2_30_s, _2_35_s, _2_40_s, _2_45_s, _2_50_s, _2_55_s, _2_60_s, _2_65_s, _2_70_s, _2_75_s, _2_80_s, _2_85_s, _2_90_s, _2_95_s, _3_00_s });
      
      /// <summary>
      /// ID 0 is a 0.00 s off time and a real value. Only -1 is the sentinel.
      /// </summary>
      public static explicit operator CommandInput_ToneDurationForTimeOffStep_4_2(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// The two decimals are part of the name: "2.00 s", not "2 s".
      /// </summary>
      public static explicit operator CommandInput_ToneDurationForTimeOffStep_4_2(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private constructor: the set of off times is closed.
      /// </summary>
      private CommandInput_ToneDurationForTimeOffStep_4_2(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_ToneCyclesStep_4_2
    /// </summary>
    public sealed class CommandInput_ToneCyclesStep_4_2 : Step
    {
      /// <summary>
      /// Sentinel ID -1, separate from the listed ID 0.
      /// </summary>
      public static readonly CommandInput_ToneCyclesStep_4_2 UnknownStepValue = new CommandInput_ToneCyclesStep_4_2(-1, "UnknownStepValue - HearingLossAssessment 4.2 - ToneCycles");
      
       /// <summary>Tone OFF time - Not used currently</summary>
       public static readonly CommandInput_ToneCyclesStep_4_2 None__do_not_use_ = new CommandInput_ToneCyclesStep_4_2(0, "None (do not use)");
      
       /// <summary>Send 1 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_2 _1x = new CommandInput_ToneCyclesStep_4_2(1, "1x");
      
       /// <summary>Send 2 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_2 _2x = new CommandInput_ToneCyclesStep_4_2(2, "2x");
      
       /// <summary>Send 3 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_2 _3x = new CommandInput_ToneCyclesStep_4_2(3, "3x");
      
       /// <summary>Send 4 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_2 _4x = new CommandInput_ToneCyclesStep_4_2(4, "4x");
      
       /// <summary>Send 5 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_2 _5x = new CommandInput_ToneCyclesStep_4_2(5, "5x");
      
       /// <summary>Send 6 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_2 _6x = new CommandInput_ToneCyclesStep_4_2(6, "6x");
      
       /// <summary>Send 7 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_2 _7x = new CommandInput_ToneCyclesStep_4_2(7, "7x");

      /// <summary>
      /// The same eight entries as in 4.0: ID 0 is "None (do not use)" and IDs 1..7 equal the
      /// count. Keep this line below the fields it reads.
      /// </summary>
      public static readonly Steps<CommandInput_ToneCyclesStep_4_2> Steps = new Steps<CommandInput_ToneCyclesStep_4_2>(UnknownStepValue, new[] { None__do_not_use_, _1x, _2x, _3x, _4x, _5x, _6x, _7x });
      
      /// <summary>
      /// For counts 1 to 7 the ID is the count. ID 0 selects the listed "None (do not use)" entry.
      /// </summary>
      public static explicit operator CommandInput_ToneCyclesStep_4_2(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Cycle names put a lowercase x after the digit, as in "3x".
      /// </summary>
      public static explicit operator CommandInput_ToneCyclesStep_4_2(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: counts are fixed at the listed values.
      /// </summary>
      private CommandInput_ToneCyclesStep_4_2(int id, string name)
        : base(id, name)
      {
      }
    }

    #endregion FapiVersion 4.2

    #region FapiVersion 4.3

    /// <summary>
    /// Steps HearingLossAssessmentAvailableStep_4_3
    /// </summary>
    public sealed class HearingLossAssessmentAvailableStep_4_3 : Step
    {
      /// <summary>
      /// Sentinel ID -1. Its name marks version 4.3.
      /// </summary>
      public static readonly HearingLossAssessmentAvailableStep_4_3 UnknownStepValue = new HearingLossAssessmentAvailableStep_4_3(-1, "UnknownStepValue - HearingLossAssessment 4.3 - HearingLossAssessmentAvailable");
      
       /// <summary>Hearing Loss Assessment not available in device</summary>
       public static readonly HearingLossAssessmentAvailableStep_4_3 Not_available = new HearingLossAssessmentAvailableStep_4_3(0, "Not available");
      
       /// <summary>Hearing Loss Assessment available in device</summary>
       public static readonly HearingLossAssessmentAvailableStep_4_3 Available = new HearingLossAssessmentAvailableStep_4_3(1, "Available");

      /// <summary>
      /// Third copy of the availability list with identical IDs. Only the type and the sentinel
      /// name differ from 4.0 and 4.2.
      /// </summary>
      public static readonly Steps<HearingLossAssessmentAvailableStep_4_3> Steps = new Steps<HearingLossAssessmentAvailableStep_4_3>(UnknownStepValue, new[] { Not_available, Available });
      
      /// <summary>
      /// 0 and 1 are the only listed IDs.
      /// </summary>
      public static explicit operator HearingLossAssessmentAvailableStep_4_3(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Same display text as in 4.0 and 4.2.
      /// </summary>
      public static explicit operator HearingLossAssessmentAvailableStep_4_3(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: availability values are fixed.
      /// </summary>
      private HearingLossAssessmentAvailableStep_4_3(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps HlaToneFrequenciesStep_4_3
    /// </summary>
    public sealed class HlaToneFrequenciesStep_4_3 : Step
    {
      /// <summary>
      /// Sentinel ID -1, below the 0..9 range.
      /// </summary>
      public static readonly HlaToneFrequenciesStep_4_3 UnknownStepValue = new HlaToneFrequenciesStep_4_3(-1, "UnknownStepValue - HearingLossAssessment 4.3 - HlaToneFrequencies");
      
       /// <summary>Frequency 250 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_3 _250Hz = new HlaToneFrequenciesStep_4_3(0, "250Hz");
      
       /// <summary>Frequency 500 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_3 _500Hz = new HlaToneFrequenciesStep_4_3(1, "500Hz");
      
       /// <summary>Frequency 750 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_3 _750Hz = new HlaToneFrequenciesStep_4_3(2, "750Hz");
      
       /// <summary>Frequency 1000 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_3 _1000Hz = new HlaToneFrequenciesStep_4_3(3, "1000Hz");
      
       /// <summary>Frequency 1500 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_3 _1500Hz = new HlaToneFrequenciesStep_4_3(4, "1500Hz");
      
       /// <summary>Frequency 2000 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_3 _2000Hz = new HlaToneFrequenciesStep_4_3(5, "2000Hz");
      
       /// <summary>Frequency 3000 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_3 _3000Hz = new HlaToneFrequenciesStep_4_3(6, "3000Hz");
      
       /// <summary>Frequency 4000 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_3 _4000Hz = new HlaToneFrequenciesStep_4_3(7, "4000Hz");
      
       /// <summary>Frequency 6000 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_3 _6000Hz = new HlaToneFrequenciesStep_4_3(8, "6000Hz");
      
       /// <summary>Frequency 8000 Hz</summary>
       public static readonly HlaToneFrequenciesStep_4_3 _8000Hz = new HlaToneFrequenciesStep_4_3(9, "8000Hz");

      /// <summary>
      /// The same ten frequencies and IDs as in 4.2, declared after them because static fields
      /// initialize in text order. IDs here do not line up with CommandInput_ToneFrequencyStep_4_3:
      /// 4000 Hz is ID 7 here and ID 24 there.
      /// </summary>
      public static readonly Steps<HlaToneFrequenciesStep_4_3> Steps = new Steps<HlaToneFrequenciesStep_4_3>(UnknownStepValue, new[] { _250Hz, _500Hz, _750Hz, _1000Hz, _1500Hz, _2000Hz, _3000Hz, _4000Hz, _6000Hz, _8000Hz });
      
      /// <summary>
      /// ID 7 is 4000 Hz and ID 8 is 6000 Hz. No entry lies between listed frequencies, such as
      /// 5000 Hz.
      /// </summary>
      public static explicit operator HlaToneFrequenciesStep_4_3(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// A name such as "3000Hz" finds the same frequency here and in the 31-step class. An ID does
      /// not.
      /// </summary>
      public static explicit operator HlaToneFrequenciesStep_4_3(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: the ten-entry set is closed.
      /// </summary>
      private HlaToneFrequenciesStep_4_3(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_IssClientStep_4_3
    /// </summary>
    public sealed class CommandInput_IssClientStep_4_3 : Step
    {
      /// <summary>
      /// Sentinel ID -1 for the 4.3 IssClient option.
      /// </summary>
      public static readonly CommandInput_IssClientStep_4_3 UnknownStepValue = new CommandInput_IssClientStep_4_3(-1, "UnknownStepValue - HearingLossAssessment 4.3 - IssClient");
      
       /// <summary>Hearing Loss Assessment testing via Torronix Use Case client</summary>
       public static readonly CommandInput_IssClientStep_4_3 Torronix_Use_Case = new CommandInput_IssClientStep_4_3(0, "Torronix Use Case");
      
       /// <summary>Hearing Loss Assessment testing via APP Use Case client</summary>
       public static readonly CommandInput_IssClientStep_4_3 App_Use_Case = new CommandInput_IssClientStep_4_3(1, "App Use Case");

      /// <summary>
      /// The same two clients and IDs as in 4.0 and 4.2, as a separate 4.3 type. Keep this line
      /// below the fields.
      /// </summary>
      public static readonly Steps<CommandInput_IssClientStep_4_3> Steps = new Steps<CommandInput_IssClientStep_4_3>(UnknownStepValue, new[] { Torronix_Use_Case, App_Use_Case });
      
      /// <summary>
      /// Only 0 and 1 name a client. This operator does not check the int.
      /// </summary>
      public static explicit operator CommandInput_IssClientStep_4_3(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Names are the spaced texts from the constructor calls, shared with the earlier versions.
      /// </summary>
      public static explicit operator CommandInput_IssClientStep_4_3(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: no other client values exist.
      /// </summary>
      private CommandInput_IssClientStep_4_3(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_IssUseCaseStep_4_3
    /// </summary>
    public sealed class CommandInput_IssUseCaseStep_4_3 : Step
    {
      /// <summary>
      /// Sentinel ID -1 for the 4.3 use case option.
      /// </summary>
      public static readonly CommandInput_IssUseCaseStep_4_3 UnknownStepValue = new CommandInput_IssUseCaseStep_4_3(-1, "UnknownStepValue - HearingLossAssessment 4.3 - IssUseCase");
      
       /// <summary>Insitugram and HLA client for is self check</summary>
       public static readonly CommandInput_IssUseCaseStep_4_3 Insitugram_and_HLA = new CommandInput_IssUseCaseStep_4_3(0, "Insitugram and HLA");
      
       /// <summary>Notched Tinnitus Therapy</summary>
       public static readonly CommandInput_IssUseCaseStep_4_3 Notched_Tinnitus_Therapy = new CommandInput_IssUseCaseStep_4_3(1, "Notched Tinnitus Therapy");

      /// <summary>
      /// Insitugram_and_HLA is 0 and Notched_Tinnitus_Therapy is 1, as in the earlier versions. The
      /// line must follow both fields.
      /// </summary>
      public static readonly Steps<CommandInput_IssUseCaseStep_4_3> Steps = new Steps<CommandInput_IssUseCaseStep_4_3>(UnknownStepValue, new[] { Insitugram_and_HLA, Notched_Tinnitus_Therapy });
      
      /// <summary>
      /// The int is the listed ID, not a count or a flag.
      /// </summary>
      public static explicit operator CommandInput_IssUseCaseStep_4_3(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Expects the display text with spaces, not the underscored field name.
      /// </summary>
      public static explicit operator CommandInput_IssUseCaseStep_4_3(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: the use case list is closed.
      /// </summary>
      private CommandInput_IssUseCaseStep_4_3(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_ToneFrequencyStep_4_3
    /// </summary>
    public sealed class CommandInput_ToneFrequencyStep_4_3 : Step
    {
      /// <summary>
      /// Sentinel ID -1 for the 31-step frequency list of version 4.3.
      /// </summary>
      public static readonly CommandInput_ToneFrequencyStep_4_3 UnknownStepValue = new CommandInput_ToneFrequencyStep_4_3(-1, "UnknownStepValue - HearingLossAssessment 4.3 - ToneFrequency");
      
       /// <summary>Frequency 250 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _250Hz = new CommandInput_ToneFrequencyStep_4_3(0, "250Hz");
      
       /// <summary>Frequency 292 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _292Hz = new CommandInput_ToneFrequencyStep_4_3(1, "292Hz");
      
       /// <summary>Frequency 333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _333Hz = new CommandInput_ToneFrequencyStep_4_3(2, "333Hz");
      
       /// <summary>Frequency 375 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _375Hz = new CommandInput_ToneFrequencyStep_4_3(3, "375Hz");
      
       /// <summary>Frequency 417 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _417Hz = new CommandInput_ToneFrequencyStep_4_3(4, "417Hz");
      
       /// <summary>Frequency 458 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _458Hz = new CommandInput_ToneFrequencyStep_4_3(5, "458Hz");
      
       /// <summary>Frequency 500 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _500Hz = new CommandInput_ToneFrequencyStep_4_3(6, "500Hz");
      
       /// <summary>Frequency 583 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _583Hz = new CommandInput_ToneFrequencyStep_4_3(7, "583Hz");
      
       /// <summary>Frequency 667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _667Hz = new CommandInput_ToneFrequencyStep_4_3(8, "667Hz");
      
       /// <summary>Frequency 750 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _750Hz = new CommandInput_ToneFrequencyStep_4_3(9, "750Hz");
      
       /// <summary>Frequency 833 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _833Hz = new CommandInput_ToneFrequencyStep_4_3(10, "833Hz");
      
       /// <summary>Frequency 917 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _917Hz = new CommandInput_ToneFrequencyStep_4_3(11, "917Hz");
      
       /// <summary>Frequency 1000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _1000Hz = new CommandInput_ToneFrequencyStep_4_3(12, "1000Hz");
      
       /// <summary>Frequency 1167 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _1167Hz = new CommandInput_ToneFrequencyStep_4_3(13, "1167Hz");
      
       /// <summary>Frequency 1333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _1333Hz = new CommandInput_ToneFrequencyStep_4_3(14, "1333Hz");
      
       /// <summary>Frequency 1500 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _1500Hz = new CommandInput_ToneFrequencyStep_4_3(15, "1500Hz");
      
       /// <summary>Frequency 1667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _1667Hz = new CommandInput_ToneFrequencyStep_4_3(16, "1667Hz");
      
       /// <summary>Frequency 1833 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _1833Hz = new CommandInput_ToneFrequencyStep_4_3(17, "1833Hz");
      
       /// <summary>Frequency 2000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _2000Hz = new CommandInput_ToneFrequencyStep_4_3(18, "2000Hz");
      
       /// <summary>Frequency 2333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _2333Hz = new CommandInput_ToneFrequencyStep_4_3(19, "2333Hz");
      
       /// <summary>Frequency 2667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _2667Hz = new CommandInput_ToneFrequencyStep_4_3(20, "2667Hz");
      
       /// <summary>Frequency 3000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _3000Hz = new CommandInput_ToneFrequencyStep_4_3(21, "3000Hz");
      
       /// <summary>Frequency 3333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _3333Hz = new CommandInput_ToneFrequencyStep_4_3(22, "3333Hz");
      
       /// <summary>Frequency 3667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _3667Hz = new CommandInput_ToneFrequencyStep_4_3(23, "3667Hz");
      
       /// <summary>Frequency 4000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _4000Hz = new CommandInput_ToneFrequencyStep_4_3(24, "4000Hz");
      
       /// <summary>Frequency 4667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _4667Hz = new CommandInput_ToneFrequencyStep_4_3(25, "4667Hz");
      
       /// <summary>Frequency 5333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _5333Hz = new CommandInput_ToneFrequencyStep_4_3(26, "5333Hz");
      
       /// <summary>Frequency 6000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _6000Hz = new CommandInput_ToneFrequencyStep_4_3(27, "6000Hz");
      
       /// <summary>Frequency 6667 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _6667Hz = new CommandInput_ToneFrequencyStep_4_3(28, "6667Hz");
      
       /// <summary>Frequency 7333 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _7333Hz = new CommandInput_ToneFrequencyStep_4_3(29, "7333Hz");
      
       /// <summary>Frequency 8000 Hz</summary>
       public static readonly CommandInput_ToneFrequencyStep_4_3 _8000Hz = new CommandInput_ToneFrequencyStep_4_3(30, "8000Hz");

      /// <summary>
      /// The 31 frequencies with IDs 0..30, identical to the 4.0 and 4.2 lists. For ID n, take the
      /// octave start 250 × 2^(n / 6) using integer division, then add (n mod 6) sixths of it. For
      /// n = 20 this gives 2000 + 2 × 333.3 = 2667 Hz, matching "2667Hz".
      /// </summary>
      public static readonly Steps<CommandInput_ToneFrequencyStep_4_3> Steps = new Steps<CommandInput_ToneFrequencyStep_4_3>(UnknownStepValue, new[] { _250Hz, _292Hz, _333Hz, _375Hz, _417Hz, _458Hz, _500Hz, _583Hz, _667Hz, _750Hz, _833Hz, _917Hz, _1000Hz, _1167Hz, _1333Hz, _1500Hz, _1667Hz, _1833Hz, _2000Hz, _2333Hz, _2667Hz, _3000Hz, _3333Hz, _3667Hz, _4000Hz, _4667Hz, _5333Hz, _6000Hz, _6667Hz, _7333Hz, _8000Hz });
      
      /// <summary>
      /// IDs run 0..30. Values of 31 and above name nothing in the list.
      /// </summary>
      public static explicit operator CommandInput_ToneFrequencyStep_4_3(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Names are rounded: "1833Hz" stands for 1000 × 11/6 = 1833.3 Hz, so a lookup must use the
      /// rounded text.
      /// </summary>
      public static explicit operator CommandInput_ToneFrequencyStep_4_3(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: the frequency set is fixed at 31 entries plus the sentinel.
      /// </summary>
      private CommandInput_ToneFrequencyStep_4_3(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_ToneDurationForTimeOnStep_4_3
    /// </summary>
    public sealed class CommandInput_ToneDurationForTimeOnStep_4_3 : Step
    {
      /// <summary>
      /// Sentinel ID -1. The real values start at ID 0 for 0.00 s.
      /// </summary>
      public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 UnknownStepValue = new CommandInput_ToneDurationForTimeOnStep_4_3(-1, "UnknownStepValue - HearingLossAssessment 4.3 - ToneDurationForTimeOn");
      
       /// <summary>0.00 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_00_s = new CommandInput_ToneDurationForTimeOnStep_4_3(0, "0.00 s");
      
       /// <summary>0.05 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_05_s = new CommandInput_ToneDurationForTimeOnStep_4_3(1, "0.05 s");
      
       /// <summary>0.10 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_10_s = new CommandInput_ToneDurationForTimeOnStep_4_3(2, "0.10 s");
      
       /// <summary>0.15 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_15_s = new CommandInput_ToneDurationForTimeOnStep_4_3(3, "0.15 s");
      
       /// <summary>0.20 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_20_s = new CommandInput_ToneDurationForTimeOnStep_4_3(4, "0.20 s");
      
       /// <summary>0.25 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_25_s = new CommandInput_ToneDurationForTimeOnStep_4_3(5, "0.25 s");
      
       /// <summary>0.30 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_30_s = new CommandInput_ToneDurationForTimeOnStep_4_3(6, "0.30 s");
      
       /// <summary>0.35 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_35_s = new CommandInput_ToneDurationForTimeOnStep_4_3(7, "0.35 s");
      
       /// <summary>0.40 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_40_s = new CommandInput_ToneDurationForTimeOnStep_4_3(8, "0.40 s");
      
       /// <summary>0.45 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_45_s = new CommandInput_ToneDurationForTimeOnStep_4_3(9, "0.45 s");
      
       /// <summary>0.50 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_50_s = new CommandInput_ToneDurationForTimeOnStep_4_3(10, "0.50 s");
      
       /// <summary>0.55 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_55_s = new CommandInput_ToneDurationForTimeOnStep_4_3(11, "0.55 s");
      
       /// <summary>0.60 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_60_s = new CommandInput_ToneDurationForTimeOnStep_4_3(12, "0.60 s");
      
       /// <summary>0.65 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_65_s = new CommandInput_ToneDurationForTimeOnStep_4_3(13, "0.65 s");
      
       /// <summary>0.70 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_70_s = new CommandInput_ToneDurationForTimeOnStep_4_3(14, "0.70 s");
      
       /// <summary>0.75 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_75_s = new CommandInput_ToneDurationForTimeOnStep_4_3(15, "0.75 s");
      
       /// <summary>0.80 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_80_s = new CommandInput_ToneDurationForTimeOnStep_4_3(16, "0.80 s");
      
       /// <summary>0.85 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_85_s = new CommandInput_ToneDurationForTimeOnStep_4_3(17, "0.85 s");
      
       /// <summary>0.90 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_90_s = new CommandInput_ToneDurationForTimeOnStep_4_3(18, "0.90 s");
      
       /// <summary>0.95 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _0_95_s = new CommandInput_ToneDurationForTimeOnStep_4_3(19, "0.95 s");
      
       /// <summary>1.00 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_00_s = new CommandInput_ToneDurationForTimeOnStep_4_3(20, "1.00 s");
      
       /// <summary>1.05 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_05_s = new CommandInput_ToneDurationForTimeOnStep_4_3(21, "1.05 s");
      
       /// <summary>1.10 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_10_s = new CommandInput_ToneDurationForTimeOnStep_4_3(22, "1.10 s");
      
       /// <summary>1.15 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_15_s = new CommandInput_ToneDurationForTimeOnStep_4_3(23, "1.15 s");
      
       /// <summary>1.20 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_20_s = new CommandInput_ToneDurationForTimeOnStep_4_3(24, "1.20 s");
      
       /// <summary>1.25 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_25_s = new CommandInput_ToneDurationForTimeOnStep_4_3(25, "1.25 s");
      
       /// <summary>1.30 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_30_s = new CommandInput_ToneDurationForTimeOnStep_4_3(26, "1.30 s");
      
       /// <summary>1.35 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_35_s = new CommandInput_ToneDurationForTimeOnStep_4_3(27, "1.35 s");
      
       /// <summary>1.40 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_40_s = new CommandInput_ToneDurationForTimeOnStep_4_3(28, "1.40 s");
      
       /// <summary>1.45 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_45_s = new CommandInput_ToneDurationForTimeOnStep_4_3(29, "1.45 s");
      
       /// <summary>1.50 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_50_s = new CommandInput_ToneDurationForTimeOnStep_4_3(30, "1.50 s");
      
       /// <summary>1.55 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_55_s = new CommandInput_ToneDurationForTimeOnStep_4_3(31, "1.55 s");
      
       /// <summary>1.60 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_60_s = new CommandInput_ToneDurationForTimeOnStep_4_3(32, "1.60 s");
      
       /// <summary>1.65 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_65_s = new CommandInput_ToneDurationForTimeOnStep_4_3(33, "1.65 s");
      
       /// <summary>1.70 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_70_s = new CommandInput_ToneDurationForTimeOnStep_4_3(34, "1.70 s");
      
       /// <summary>1.75 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_75_s = new CommandInput_ToneDurationForTimeOnStep_4_3(35, "1.75 s");
      
       /// <summary>1.80 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_80_s = new CommandInput_ToneDurationForTimeOnStep_4_3(36, "1.80 s");
      
       /// <summary>1.85 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_85_s = new CommandInput_ToneDurationForTimeOnStep_4_3(37, "1.85 s");
      
       /// <summary>1.90 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_90_s = new CommandInput_ToneDurationForTimeOnStep_4_3(38, "1.90 s");
      
       /// <summary>1.95 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _1_95_s = new CommandInput_ToneDurationForTimeOnStep_4_3(39, "1.95 s");
      
       /// <summary>2.00 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_00_s = new CommandInput_ToneDurationForTimeOnStep_4_3(40, "2.00 s");
      
       /// <summary>2.05 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_05_s = new CommandInput_ToneDurationForTimeOnStep_4_3(41, "2.05 s");
      
       /// <summary>2.10 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_10_s = new CommandInput_ToneDurationForTimeOnStep_4_3(42, "2.10 s");
      
       /// <summary>2.15 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_15_s = new CommandInput_ToneDurationForTimeOnStep_4_3(43, "2.15 s");
      
       /// <summary>2.20 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_20_s = new CommandInput_ToneDurationForTimeOnStep_4_3(44, "2.20 s");
      
       /// <summary>2.25 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_25_s = new CommandInput_ToneDurationForTimeOnStep_4_3(45, "2.25 s");
      
       /// <summary>2.30 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_30_s = new CommandInput_ToneDurationForTimeOnStep_4_3(46, "2.30 s");
      
       /// <summary>2.35 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_35_s = new CommandInput_ToneDurationForTimeOnStep_4_3(47, "2.35 s");
      
       /// <summary>2.40 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_40_s = new CommandInput_ToneDurationForTimeOnStep_4_3(48, "2.40 s");
      
       /// <summary>2.45 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_45_s = new CommandInput_ToneDurationForTimeOnStep_4_3(49, "2.45 s");
      
       /// <summary>2.50 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_50_s = new CommandInput_ToneDurationForTimeOnStep_4_3(50, "2.50 s");
      
       /// <summary>2.55 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_55_s = new CommandInput_ToneDurationForTimeOnStep_4_3(51, "2.55 s");
      
       /// <summary>2.60 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_60_s = new CommandInput_ToneDurationForTimeOnStep_4_3(52, "2.60 s");
      
       /// <summary>2.65 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_65_s = new CommandInput_ToneDurationForTimeOnStep_4_3(53, "2.65 s");
      
       /// <summary>2.70 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_70_s = new CommandInput_ToneDurationForTimeOnStep_4_3(54, "2.70 s");
      
       /// <summary>2.75 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_75_s = new CommandInput_ToneDurationForTimeOnStep_4_3(55, "2.75 s");
      
       /// <summary>2.80 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_80_s = new CommandInput_ToneDurationForTimeOnStep_4_3(56, "2.80 s");
      
       /// <summary>2.85 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_85_s = new CommandInput_ToneDurationForTimeOnStep_4_3(57, "2.85 s");
      
       /// <summary>2.90 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_90_s = new CommandInput_ToneDurationForTimeOnStep_4_3(58, "2.90 s");
      
       /// <summary>2.95 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _2_95_s = new CommandInput_ToneDurationForTimeOnStep_4_3(59, "2.95 s");
      
       /// <summary>3.00 s on time</summary>
       public static readonly CommandInput_ToneDurationForTimeOnStep_4_3 _3_00_s = new CommandInput_ToneDurationForTimeOnStep_4_3(60, "3.00 s");

      /// <summary>
      /// IDs 0..60 in 0.05 s steps, as in the earlier versions: ID 45 is "2.25 s". Keep this line
      /// below the 61 fields.
      /// </summary>
      public static readonly Steps<CommandInput_ToneDurationForTimeOnStep_4_3> Steps = new Steps<CommandInput_ToneDurationForTimeOnStep_4_3>(UnknownStepValue, new[] { _0_00_s, _0_05_s, _0_10_s, _0_15_s, _0_20_s, _0_25_s, _0_30_s, _0_35_s, _0_40_s, _0_45_s, _0_50_s, _0_55_s, _0_60_s, _0_65_s, _0_70_s, _0_75_s, _0_80_s, _0_85_s, _0_90_s, _0_95_s, _1_00_s, _1_05_s, _1_10_s, _1_15_s, _1_20_s, _1_25_s, _1_30_s, _1_35_s, _1_40_s, _1_45_s, _1_50_s, _1_55_s, _1_60_s, _1_65_s, _1_70_s, _1_75_s, _1_80_s, _1_85_s, _1_90_s, _1_95_s, _2_00_s, _2_05_s, _2_10_s, _2_15_s, _2_20_s, _2_25_s, _2_30_s, _2_35_s, _2_40_s, _2_45_s, _2_50_s, _2_55_s, _2_60_s, _2_65_s, _2_70_s, _2_75_s, _2_80_s, _2_85_s, _2_90_s, _2_95_s, _3_00_s });
      
      /// <summary>
      /// Seconds times 20 gives the ID, so 0.35 s becomes 7.
      /// </summary>
      public static explicit operator CommandInput_ToneDurationForTimeOnStep_4_3(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// The names match the off-time class and the earlier versions. The target type of the cast
      /// picks which one is meant.
      /// </summary>
      public static explicit operator CommandInput_ToneDurationForTimeOnStep_4_3(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: on times are limited to the listed values.
      /// </summary>
      private CommandInput_ToneDurationForTimeOnStep_4_3(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_ToneDurationForTimeOffStep_4_3
    /// </summary>
    public sealed class CommandInput_ToneDurationForTimeOffStep_4_3 : Step
    {
      /// <summary>
      /// Sentinel ID -1, outside the 0..60 off-time range.
      /// </summary>
      public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 UnknownStepValue = new CommandInput_ToneDurationForTimeOffStep_4_3(-1, "UnknownStepValue - HearingLossAssessment 4.3 - ToneDurationForTimeOff");
      
       /// <summary>Test 0.00 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_00_s = new CommandInput_ToneDurationForTimeOffStep_4_3(0, "0.00 s");
      
       /// <summary>Test 0.05 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_05_s = new CommandInput_ToneDurationForTimeOffStep_4_3(1, "0.05 s");
      
       /// <summary>Test 0.10 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_10_s = new CommandInput_ToneDurationForTimeOffStep_4_3(2, "0.10 s");
      
       /// <summary>Test 0.15 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_15_s = new CommandInput_ToneDurationForTimeOffStep_4_3(3, "0.15 s");
      
       /// <summary>Test 0.20 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_20_s = new CommandInput_ToneDurationForTimeOffStep_4_3(4, "0.20 s");
      
       /// <summary>Test 0.25 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_25_s = new CommandInput_ToneDurationForTimeOffStep_4_3(5, "0.25 s");
      
       /// <summary>Test 0.30 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_30_s = new CommandInput_ToneDurationForTimeOffStep_4_3(6, "0.30 s");
      
       /// <summary>Test 0.35 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_35_s = new CommandInput_ToneDurationForTimeOffStep_4_3(7, "0.35 s");
      
       /// <summary>Test 0.40 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_40_s = new CommandInput_ToneDurationForTimeOffStep_4_3(8, "0.40 s");
      
       /// <summary>Test 0.45 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_45_s = new CommandInput_ToneDurationForTimeOffStep_4_3(9, "0.45 s");
      
       /// <summary>Test 0.50 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_50_s = new CommandInput_ToneDurationForTimeOffStep_4_3(10, "0.50 s");
      
       /// <summary>Test 0.55 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_55_s = new CommandInput_ToneDurationForTimeOffStep_4_3(11, "0.55 s");
      
       /// <summary>Test 0.60 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_60_s = new CommandInput_ToneDurationForTimeOffStep_4_3(12, "0.60 s");
      
       /// <summary>Test 0.65 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_65_s = new CommandInput_ToneDurationForTimeOffStep_4_3(13, "0.65 s");
      
       /// <summary>Test 0.70 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_70_s = new CommandInput_ToneDurationForTimeOffStep_4_3(14, "0.70 s");
      
       /// <summary>Test 0.75 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_75_s = new CommandInput_ToneDurationForTimeOffStep_4_3(15, "0.75 s");
      
       /// <summary>Test 0.80 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_80_s = new CommandInput_ToneDurationForTimeOffStep_4_3(16, "0.80 s");
      
       /// <summary>Test 0.85 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_85_s = new CommandInput_ToneDurationForTimeOffStep_4_3(17, "0.85 s");
      
       /// <summary>Test 0.90 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_90_s = new CommandInput_ToneDurationForTimeOffStep_4_3(18, "0.90 s");
      
       /// <summary>Test 0.95 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _0_95_s = new CommandInput_ToneDurationForTimeOffStep_4_3(19, "0.95 s");
      
       /// <summary>Test 1.00 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_00_s = new CommandInput_ToneDurationForTimeOffStep_4_3(20, "1.00 s");
      
       /// <summary>Test 1.05 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_05_s = new CommandInput_ToneDurationForTimeOffStep_4_3(21, "1.05 s");
      
       /// <summary>Test 1.10 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_10_s = new CommandInput_ToneDurationForTimeOffStep_4_3(22, "1.10 s");
      
       /// <summary>Test 1.15 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_15_s = new CommandInput_ToneDurationForTimeOffStep_4_3(23, "1.15 s");
      
       /// <summary>Test 1.20 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_20_s = new CommandInput_ToneDurationForTimeOffStep_4_3(24, "1.20 s");
      
       /// <summary>Test 1.25 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_25_s = new CommandInput_ToneDurationForTimeOffStep_4_3(25, "1.25 s");
      
       /// <summary>Test 1.30 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_30_s = new CommandInput_ToneDurationForTimeOffStep_4_3(26, "1.30 s");
      
       /// <summary>Test 1.35 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_35_s = new CommandInput_ToneDurationForTimeOffStep_4_3(27, "1.35 s");
      
       /// <summary>Test 1.40 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_40_s = new CommandInput_ToneDurationForTimeOffStep_4_3(28, "1.40 s");
      
       /// <summary>Test 1.45 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_45_s = new CommandInput_ToneDurationForTimeOffStep_4_3(29, "1.45 s");
      
       /// <summary>Test 1.50 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_50_s = new CommandInput_ToneDurationForTimeOffStep_4_3(30, "1.50 s");
      
       /// <summary>Test 1.55 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_55_s = new CommandInput_ToneDurationForTimeOffStep_4_3(31, "1.55 s");
      
       /// <summary>Test 1.60 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_60_s = new CommandInput_ToneDurationForTimeOffStep_4_3(32, "1.60 s");
      
       /// <summary>Test 1.65 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_65_s = new CommandInput_ToneDurationForTimeOffStep_4_3(33, "1.65 s");
      
       /// <summary>Test 1.70 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_70_s = new CommandInput_ToneDurationForTimeOffStep_4_3(34, "1.70 s");
      
       /// <summary>Test 1.75 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_75_s = new CommandInput_ToneDurationForTimeOffStep_4_3(35, "1.75 s");
      
       /// <summary>Test 1.80 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_80_s = new CommandInput_ToneDurationForTimeOffStep_4_3(36, "1.80 s");
      
       /// <summary>Test 1.85 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_85_s = new CommandInput_ToneDurationForTimeOffStep_4_3(37, "1.85 s");
      
       /// <summary>Test 1.90 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_90_s = new CommandInput_ToneDurationForTimeOffStep_4_3(38, "1.90 s");
      
       /// <summary>Test 1.95 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _1_95_s = new CommandInput_ToneDurationForTimeOffStep_4_3(39, "1.95 s");
      
       /// <summary>Test 2.00 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_00_s = new CommandInput_ToneDurationForTimeOffStep_4_3(40, "2.00 s");
      
       /// <summary>Test 2.05 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_05_s = new CommandInput_ToneDurationForTimeOffStep_4_3(41, "2.05 s");
      
       /// <summary>Test 2.10 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_10_s = new CommandInput_ToneDurationForTimeOffStep_4_3(42, "2.10 s");
      
       /// <summary>Test 2.15 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_15_s = new CommandInput_ToneDurationForTimeOffStep_4_3(43, "2.15 s");
      
       /// <summary>Test 2.20 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_20_s = new CommandInput_ToneDurationForTimeOffStep_4_3(44, "2.20 s");
      
       /// <summary>Test 2.25 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_25_s = new CommandInput_ToneDurationForTimeOffStep_4_3(45, "2.25 s");
      
       /// <summary>Test 2.30 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_30_s = new CommandInput_ToneDurationForTimeOffStep_4_3(46, "2.30 s");
      
       /// <summary>Test 2.35 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_35_s = new CommandInput_ToneDurationForTimeOffStep_4_3(47, "2.35 s");
      
       /// <summary>Test 2.40 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_40_s = new CommandInput_ToneDurationForTimeOffStep_4_3(48, "2.40 s");
      
       /// <summary>Test 2.45 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_45_s = new CommandInput_ToneDurationForTimeOffStep_4_3(49, "2.45 s");
      
       /// <summary>Test 2.50 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_50_s = new CommandInput_ToneDurationForTimeOffStep_4_3(50, "2.50 s");
      
       /// <summary>Test 2.55 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_55_s = new CommandInput_ToneDurationForTimeOffStep_4_3(51, "2.55 s");
      
       /// <summary>Test 2.60 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_60_s = new CommandInput_ToneDurationForTimeOffStep_4_3(52, "2.60 s");
      
       /// <summary>Test 2.65 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_65_s = new CommandInput_ToneDurationForTimeOffStep_4_3(53, "2.65 s");
      
       /// <summary>Test 2.70 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_70_s = new CommandInput_ToneDurationForTimeOffStep_4_3(54, "2.70 s");
      
       /// <summary>Test 2.75 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_75_s = new CommandInput_ToneDurationForTimeOffStep_4_3(55, "2.75 s");
      
       /// <summary>Test 2.80 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_80_s = new CommandInput_ToneDurationForTimeOffStep_4_3(56, "2.80 s");
      
       /// <summary>Test 2.85 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_85_s = new CommandInput_ToneDurationForTimeOffStep_4_3(57, "2.85 s");
      
       /// <summary>Test 2.90 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_90_s = new CommandInput_ToneDurationForTimeOffStep_4_3(58, "2.90 s");
      
       /// <summary>Test 2.95 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _2_95_s = new CommandInput_ToneDurationForTimeOffStep_4_3(59, "2.95 s");
      
       /// <summary>Test 3.00 s off time for this test sequence</summary>
       public static readonly CommandInput_ToneDurationForTimeOffStep_4_3 _3_00_s = new CommandInput_ToneDurationForTimeOffStep_4_3(60, "3.00 s");

      /// <summary>
      /// ID × 0.05 s gives the off time, so ID 12 is "0.60 s". This type is distinct from the
      /// on-time class and from the 4.0 and 4.2 off-time classes.
      /// </summary>
      public static readonly Steps<CommandInput_ToneDurationForTimeOffStep_4_3> Steps = new Steps<CommandInput_ToneDurationForTimeOffStep_4_3>(UnknownStepValue, new[] { _0_00_s, _0_05_s, _0_10_s, _0_15_s, _0_20_s, _0_25_s, _0_30_s, _0_35_s, _0_40_s, _0_45_s, _0_50_s, _0_55_s, _0_60_s, _0_65_s, _0_70_s, _0_75_s, _0_80_s, _0_85_s, _0_90_s, _0_95_s, _1_00_s, _1_05_s, _1_10_s, _1_15_s, _1_20_s, _1_25_s, _1_30_s, _1_35_s, _1_40_s, _1_45_s, _1_50_s, _1_55_s, _1_60_s, _1_65_s, _1_70_s, _1_75_s, _1_80_s, _1_85_s, _1_90_s, _1_95_s, _2_00_s, _2_05_s, _2_10_s, _2_15_s, _2_20_s, _2_25_s, _2_30_s, _2_35_s, _2_40_s, _2_45_s, _2_50_s, _2_55_s, _2_60_s, _2_65_s, _2_70_s, _2_75_s, _2_80_s, _2_85_s, _2_90_s, _2_95_s, _3_00_s });
      
      /// <summary>
      /// ID 60, for 3.00 s, is the highest listed off time.
      /// </summary>
      public static explicit operator CommandInput_ToneDurationForTimeOffStep_4_3(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Expects the two-decimal form with a space before the unit, as in "0.60 s".
      /// </summary>
      public static explicit operator CommandInput_ToneDurationForTimeOffStep_4_3(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: the set of off times is closed.
      /// </summary>
      private CommandInput_ToneDurationForTimeOffStep_4_3(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_ToneCyclesStep_4_3
    /// </summary>
    public sealed class CommandInput_ToneCyclesStep_4_3 : Step
    {
      /// <summary>
      /// Sentinel ID -1, separate from the listed ID 0 entry.
      /// </summary>
      public static readonly CommandInput_ToneCyclesStep_4_3 UnknownStepValue = new CommandInput_ToneCyclesStep_4_3(-1, "UnknownStepValue - HearingLossAssessment 4.3 - ToneCycles");
      
       /// <summary>Tone OFF time - Not used currently</summary>
       public static readonly CommandInput_ToneCyclesStep_4_3 None__do_not_use_ = new CommandInput_ToneCyclesStep_4_3(0, "None (do not use)");
      
       /// <summary>Send 1 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_3 _1x = new CommandInput_ToneCyclesStep_4_3(1, "1x");
      
       /// <summary>Send 2 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_3 _2x = new CommandInput_ToneCyclesStep_4_3(2, "2x");
      
       /// <summary>Send 3 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_3 _3x = new CommandInput_ToneCyclesStep_4_3(3, "3x");
      
       /// <summary>Send 4 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_3 _4x = new CommandInput_ToneCyclesStep_4_3(4, "4x");
      
       /// <summary>Send 5 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_3 _5x = new CommandInput_ToneCyclesStep_4_3(5, "5x");
      
       /// <summary>Send 6 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_3 _6x = new CommandInput_ToneCyclesStep_4_3(6, "6x");
      
       /// <summary>Send 7 tonal cycle during this sequence</summary>
       public static readonly CommandInput_ToneCyclesStep_4_3 _7x = new CommandInput_ToneCyclesStep_4_3(7, "7x");

      /// <summary>
      /// The same eight entries as in 4.0 and 4.2, with the ID equal to the count for 1..7. Keep
      /// this line below the fields it reads.
      /// </summary>
      public static readonly Steps<CommandInput_ToneCyclesStep_4_3> Steps = new Steps<CommandInput_ToneCyclesStep_4_3>(UnknownStepValue, new[] { None__do_not_use_, _1x, _2x, _3x, _4x, _5x, _6x, _7x });
      
      /// <summary>
      /// ID 0 selects "None (do not use)". IDs 1..7 select that many cycles.
      /// </summary>
      public static explicit operator CommandInput_ToneCyclesStep_4_3(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// The name for ID 0 keeps the parentheses, "None (do not use)".
      /// </summary>
      public static explicit operator CommandInput_ToneCyclesStep_4_3(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: counts are fixed at the listed values.
      /// </summary>
      private CommandInput_ToneCyclesStep_4_3(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_SequenceNumberStep_4_3
    /// </summary>
    public sealed class CommandInput_SequenceNumberStep_4_3 : Step
    {
      /// <summary>
      /// Sentinel ID -1. Sequence_1 already holds ID 0, so zero is not free for a sentinel.
      /// </summary>
      public static readonly CommandInput_SequenceNumberStep_4_3 UnknownStepValue = new CommandInput_SequenceNumberStep_4_3(-1, "UnknownStepValue - HearingLossAssessment 4.3 - SequenceNumber");
      
       /// <summary>Perform Play Sequence Number 1</summary>
       public static readonly CommandInput_SequenceNumberStep_4_3 Sequence_1 = new CommandInput_SequenceNumberStep_4_3(0, "Sequence 1");
      
       /// <summary>Perform Play Sequence Number 2</summary>
       public static readonly CommandInput_SequenceNumberStep_4_3 Sequence_2 = new CommandInput_SequenceNumberStep_4_3(1, "Sequence 2");
      
       /// <summary>Perform Play Sequence Number 3</summary>
       public static readonly CommandInput_SequenceNumberStep_4_3 Sequence_3 = new CommandInput_SequenceNumberStep_4_3(2, "Sequence 3");
      
       /// <summary>Perform Play Sequence Number 4</summary>
       public static readonly CommandInput_SequenceNumberStep_4_3 Sequence_4 = new CommandInput_SequenceNumberStep_4_3(3, "Sequence 4");
      
       /// <summary>Perform Play Sequence Number 5</summary>
       public static readonly CommandInput_SequenceNumberStep_4_3 Sequence_5 = new CommandInput_SequenceNumberStep_4_3(4, "Sequence 5");
      
       /// <summary>Perform Play Sequence Number 6</summary>
       public static readonly CommandInput_SequenceNumberStep_4_3 Sequence_6 = new CommandInput_SequenceNumberStep_4_3(5, "Sequence 6");
      
       /// <summary>Perform Play Sequence Number 7</summary>
       public static readonly CommandInput_SequenceNumberStep_4_3 Sequence_7 = new CommandInput_SequenceNumberStep_4_3(6, "Sequence 7");
      
       /// <summary>Perform Play Sequence Number 8</summary>
       public static readonly CommandInput_SequenceNumberStep_4_3 Sequence_8 = new CommandInput_SequenceNumberStep_4_3(7, "Sequence 8");
      
       /// <summary>Perform Play Sequence Number 9</summary>
       public static readonly CommandInput_SequenceNumberStep_4_3 Sequence_9 = new CommandInput_SequenceNumberStep_4_3(8, "Sequence 9");
      
       /// <summary>Perform Play Sequence Number 10</summary>
       public static readonly CommandInput_SequenceNumberStep_4_3 Sequence_10 = new CommandInput_SequenceNumberStep_4_3(9, "Sequence 10");

      /// <summary>
      /// IDs are one less than the number in each name: Sequence_1 is ID 0 and Sequence_10 is ID 9.
      /// An ID taken straight from the number in the name is off by one, and 10 falls past the last
      /// entry. Keep this line below the ten fields, since static initialization follows text
      /// order.
      /// </summary>
      public static readonly Steps<CommandInput_SequenceNumberStep_4_3> Steps = new Steps<CommandInput_SequenceNumberStep_4_3>(UnknownStepValue, new[] { Sequence_1, Sequence_2, Sequence_3, Sequence_4, Sequence_5, Sequence_6, Sequence_7, Sequence_8, Sequence_9, Sequence_10 });
      
      /// <summary>
      /// Pass the sequence number minus one, so sequence 4 is
      /// (CommandInput_SequenceNumberStep_4_3)3.
      /// </summary>
      public static explicit operator CommandInput_SequenceNumberStep_4_3(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// The names run "Sequence 1" to "Sequence 10" with one-based numbers. The ID under each name
      /// is that number minus one.
      /// </summary>
      public static explicit operator CommandInput_SequenceNumberStep_4_3(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: the ten sequences and the sentinel are the only instances.
      /// </summary>
      private CommandInput_SequenceNumberStep_4_3(int id, string name)
        : base(id, name)
      {
      }
    }

    /// <summary>
    /// Steps CommandInput_FrequencyIndexStep_4_3
    /// </summary>
    public sealed class CommandInput_FrequencyIndexStep_4_3 : Step
    {
      /// <summary>
      /// Sentinel ID -1. Index_1 already holds ID 0.
      /// </summary>
      public static readonly CommandInput_FrequencyIndexStep_4_3 UnknownStepValue = new CommandInput_FrequencyIndexStep_4_3(-1, "UnknownStepValue - HearingLossAssessment 4.3 - FrequencyIndex");
      
       /// <summary>Freq Index 1</summary>
       public static readonly CommandInput_FrequencyIndexStep_4_3 Index_1 = new CommandInput_FrequencyIndexStep_4_3(0, "Index 1");
      
       /// <summary>Freq Index 2</summary>
       public static readonly CommandInput_FrequencyIndexStep_4_3 Index_2 = new CommandInput_FrequencyIndexStep_4_3(1, "Index 2");
      
       /// <summary>Freq Index 3</summary>
       public static readonly CommandInput_FrequencyIndexStep_4_3 Index_3 = new CommandInput_FrequencyIndexStep_4_3(2, "Index 3");
      
       /// <summary>Freq Index 4</summary>
       public static readonly CommandInput_FrequencyIndexStep_4_3 Index_4 = new CommandInput_FrequencyIndexStep_4_3(3, "Index 4");

      /// <summary>
      /// Same off-by-one as the sequence class: Index_1 is ID 0 and Index_4 is ID 3. These four
      /// entries are plain indices. Nothing in this class ties an index to a frequency in hertz.
      /// </summary>
      public static readonly Steps<CommandInput_FrequencyIndexStep_4_3> Steps = new Steps<CommandInput_FrequencyIndexStep_4_3>(UnknownStepValue, new[] { Index_1, Index_2, Index_3, Index_4 });
      
      /// <summary>
      /// Pass the index from the name minus one, so Index 4 is
      /// (CommandInput_FrequencyIndexStep_4_3)3.
      /// </summary>
      public static explicit operator CommandInput_FrequencyIndexStep_4_3(int id)
      {
        return Steps.GetStepByID(id);
      }

      /// <summary>
      /// Names run "Index 1" to "Index 4" with one-based numbers, while the IDs are zero-based.
      /// </summary>
      public static explicit operator CommandInput_FrequencyIndexStep_4_3(string name)
      {
        return Steps.GetStepByName(name);
      }

      /// <summary>
      /// Private: the four indices and the sentinel are fixed.
      /// </summary>
      private CommandInput_FrequencyIndexStep_4_3(int id, string name)
        : base(id, name)
      {
      }
    }

    #endregion FapiVersion 4.3
    #endregion Public Static Methods
  }
}
