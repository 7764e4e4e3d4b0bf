/*
 * Defines fixed sets of named, numbered values for five electro-acoustic test settings in service
 * version 2.0: active gain channel count, active microphone count, OlgFinished, omni measurement
 * mode and physical gains. Each nested class exposes its values as static readonly instances of
 * itself, each carrying an integer id and a display name, and includes an UnknownStepValue. A
 * static Steps collection per class gathers those instances. Two explicit conversions per class
 * turn a raw id or a name string into an instance by looking it up in that collection. Every class
 * is marked Obsolete with a message pointing to a newer service version, so each use of these
 * types is flagged as obsolete.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
      #region NumberOfActiveGainChannels
      /// <summary>
      /// In this enumeration all available steps of NumberOfActiveGainChannels are included.
      /// </summary>
      [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
      public sealed class NumberOfActiveGainChannelsStep_2_0 : Step
      {
        /// <summary>
        /// Ids start at 0 while the names start at 17 channels, so a step's id is its channel count
        /// minus 17: id 0 is "17 Channels" and id 31 is "48 Channels". UnknownStepValue sits
        /// outside that range at -1, and its name states the service version and the setting it
        /// belongs to.
        /// </summary>
        public static readonly NumberOfActiveGainChannelsStep_2_0
          UnknownStepValue = new NumberOfActiveGainChannelsStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - NumberOfActiveGainChannels"),
          _17_Channels = new NumberOfActiveGainChannelsStep_2_0(0, "17 Channels"),
          _18_Channels = new NumberOfActiveGainChannelsStep_2_0(1, "18 Channels"),
          _19_Channels = new NumberOfActiveGainChannelsStep_2_0(2, "19 Channels"),
          _20_Channels = new NumberOfActiveGainChannelsStep_2_0(3, "20 Channels"),
          _21_Channels = new NumberOfActiveGainChannelsStep_2_0(4, "21 Channels"),
          _22_Channels = new NumberOfActiveGainChannelsStep_2_0(5, "22 Channels"),
          _23_Channels = new NumberOfActiveGainChannelsStep_2_0(6, "23 Channels"),
          _24_Channels = new NumberOfActiveGainChannelsStep_2_0(7, "24 Channels"),
          _25_Channels = new NumberOfActiveGainChannelsStep_2_0(8, "25 Channels"),
          _26_Channels = new NumberOfActiveGainChannelsStep_2_0(9, "26 Channels"),
          _27_Channels = new NumberOfActiveGainChannelsStep_2_0(10, "27 Channels"),
          _28_Channels = new NumberOfActiveGainChannelsStep_2_0(11, "28 Channels"),
          _29_Channels = new NumberOfActiveGainChannelsStep_2_0(12, "29 Channels"),
          _30_Channels = new NumberOfActiveGainChannelsStep_2_0(13, "30 Channels"),
          _31_Channels = new NumberOfActiveGainChannelsStep_2_0(14, "31 Channels"),
          _32_Channels = new NumberOfActiveGainChannelsStep_2_0(15, "32 Channels"),
          _33_Channels = new NumberOfActiveGainChannelsStep_2_0(16, "33 Channels"),
          _34_Channels = new NumberOfActiveGainChannelsStep_2_0(17, "34 Channels"),
          _35_Channels = new NumberOfActiveGainChannelsStep_2_0(18, "35 Channels"),
          _36_Channels = new NumberOfActiveGainChannelsStep_2_0(19, "36 Channels"),
          _37_Channels = new NumberOfActiveGainChannelsStep_2_0(20, "37 Channels"),
          _38_Channels = new NumberOfActiveGainChannelsStep_2_0(21, "38 Channels"),
          _39_Channels = new NumberOfActiveGainChannelsStep_2_0(22, "39 Channels"),
          _40_Channels = new NumberOfActiveGainChannelsStep_2_0(23, "40 Channels"),
          _41_Channels = new NumberOfActiveGainChannelsStep_2_0(24, "41 Channels"),
          _42_Channels = new NumberOfActiveGainChannelsStep_2_0(25, "42 Channels"),
          _43_Channels = new NumberOfActiveGainChannelsStep_2_0(26, "43 Channels"),
          _44_Channels = new NumberOfActiveGainChannelsStep_2_0(27, "44 Channels"),
          _45_Channels = new NumberOfActiveGainChannelsStep_2_0(28, "45 Channels"),
          _46_Channels = new NumberOfActiveGainChannelsStep_2_0(29, "46 Channels"),
          _47_Channels = new NumberOfActiveGainChannelsStep_2_0(30, "47 Channels"),
          _48_Channels = new NumberOfActiveGainChannelsStep_2_0(31, "48 Channels");

        /// <summary>
        /// Static field initializers run in textual order, so the step fields above are already
        /// built when this collection is created. If this declaration were moved above them, it
        /// would be filled with null entries. The new modifier hides the inherited member named
        /// Steps, which gives callers a collection typed for this class.
        /// </summary>
        public static readonly new Steps<NumberOfActiveGainChannelsStep_2_0> Steps =
          new Steps<NumberOfActiveGainChannelsStep_2_0>(
            UnknownStepValue, _17_Channels, _18_Channels, _19_Channels, _20_Channels, _21_Channels, _22_Channels, _23_Channels, _24_Channels, _25_Channels, _26_Channels, _27_Channels, _28_Channels, _29_Channels, _30_Channels, _31_Channels, _32_Channels, _33_Channels, _34_Channels, _35_Channels, _36_Channels, _37_Channels, _38_Channels, _39_Channels, _40_Channels, _41_Channels, _42_Channels, _43_Channels, _44_Channels, _45_Channels, _46_Channels, _47_Channels, _48_Channels);

        /// <summary>
        /// Only code inside this class can call this private constructor. The instances declared
        /// above are therefore the only ones that exist, and outside code reaches them through the
        /// fields or the conversions below.
        /// </summary>
        private NumberOfActiveGainChannelsStep_2_0(int id, string name)
          : base(id, name)
        { }

        /// <summary>
        /// Looks the id up in Steps. For example, (NumberOfActiveGainChannelsStep_2_0)3 yields
        /// _20_Channels. What an id outside -1 to 31 yields is decided by GetStepByID.
        /// </summary>
        public static explicit operator NumberOfActiveGainChannelsStep_2_0(int id)
        {
          return Steps.GetStepByID(id);
        }

        /// <summary>
        /// The names held by the steps are the constructor strings, such as "17 Channels", which
        /// differ from the field names such as _17_Channels.
        /// </summary>
        public static explicit operator NumberOfActiveGainChannelsStep_2_0(string name)
        {
          return Steps.GetStepByName(name);
        }
      }

      #endregion NumberOfActiveGainChannels

      #region NumberOfActiveMicrophones
      /// <summary>
      /// In this enumeration all available steps of NumberOfActiveMicrophones are included.
      /// </summary>
      [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
      public sealed class NumberOfActiveMicrophonesStep_2_0 : Step
      {
        /// <summary>
        /// Here the id equals the microphone count, 0 to 2, and each name is just that digit. The
        /// unknown value again uses id -1.
        /// </summary>
        public static readonly NumberOfActiveMicrophonesStep_2_0
          UnknownStepValue = new NumberOfActiveMicrophonesStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - NumberOfActiveMicrophones"),
          _0 = new NumberOfActiveMicrophonesStep_2_0(0, "0"),
          _1 = new NumberOfActiveMicrophonesStep_2_0(1, "1"),
          _2 = new NumberOfActiveMicrophonesStep_2_0(2, "2");


        /// <summary>
        /// This is declared after the step fields so that, under textual initializer order, all
        /// four instances exist when the collection is built.
        /// </summary>
        public static readonly new Steps<NumberOfActiveMicrophonesStep_2_0> Steps =
          new Steps<NumberOfActiveMicrophonesStep_2_0>(
            UnknownStepValue, _0, _1, _2);

        private NumberOfActiveMicrophonesStep_2_0(int id, string name)
          : base(id, name)
        { }

        /// <summary>
        /// Delegates to the id lookup. For example, (NumberOfActiveMicrophonesStep_2_0)2 yields _2.
        /// </summary>
        public static explicit operator NumberOfActiveMicrophonesStep_2_0(int id)
        {
          return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Matches against the constructor names "0", "1" and "2" and the unknown value's long
        /// name.
        /// </summary>
        public static explicit operator NumberOfActiveMicrophonesStep_2_0(string name)
        {
          return Steps.GetStepByName(name);
        }
      }

      #endregion NumberOfActiveMicrophones

      #region OlgFinished
      /// <summary>
      /// In this enumeration all available steps of OlgFinished are included.
      /// </summary>
      [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
      public sealed class OlgFinishedStep_2_0 : Step
      {
        /// <summary>
        /// This is a two-state flag: id 0 is not finished, id 1 is finished, and -1 is the unknown
        /// value.
        /// </summary>
        public static readonly OlgFinishedStep_2_0
          UnknownStepValue = new OlgFinishedStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - OlgFinished"),
          OLG_not_finished = new OlgFinishedStep_2_0(0, "OLG not finished"),
          OLG_finished = new OlgFinishedStep_2_0(1, "OLG finished");

        /// <summary>
        /// This is declared after the three instances it lists, so none of them is still null when
        /// the collection is created.
        /// </summary>
        public static readonly new Steps<OlgFinishedStep_2_0> Steps = new Steps<OlgFinishedStep_2_0>(
          UnknownStepValue, OLG_not_finished, OLG_finished);

        private OlgFinishedStep_2_0(int id, string name) : base(id, name) { }

        /// <summary>
        /// Maps a stored id to its state. For example, 1 yields OLG_finished.
        /// </summary>
        public static explicit operator OlgFinishedStep_2_0(int id)
        {
          return Steps.GetStepByID(id);
        }

        /// <summary>
        /// The name to pass is the spaced display text "OLG finished", not the field name
        /// OLG_finished.
        /// </summary>
        public static explicit operator OlgFinishedStep_2_0(string name)
        {
          return Steps.GetStepByName(name);
        }
      }

      #endregion OlgFinished

      #region OmniModeForMeasurement
      /// <summary>
      /// In this enumeration all available steps of OmniModeForMeasurement are included.
      /// </summary>
      [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
      public sealed class OmniModeForMeasurementStep_2_0 : Step
      {
        /// <summary>
        /// OmniSingle has id 0 and OmniDual has id 1; the unknown value uses -1.
        /// </summary>
        public static readonly OmniModeForMeasurementStep_2_0
          UnknownStepValue = new OmniModeForMeasurementStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - OmniModeForMeasurement"),
          OmniSingle = new OmniModeForMeasurementStep_2_0(0, "OmniSingle"),
          OmniDual = new OmniModeForMeasurementStep_2_0(1, "OmniDual");

        /// <summary>
        /// Listed in the same order as the fields, after they are initialized.
        /// </summary>
        public static readonly new Steps<OmniModeForMeasurementStep_2_0> Steps = new Steps<OmniModeForMeasurementStep_2_0>(
          UnknownStepValue, OmniSingle, OmniDual);

        private OmniModeForMeasurementStep_2_0(int id, string name) : base(id, name) { }

        /// <summary>
        /// For example, (OmniModeForMeasurementStep_2_0)1 yields OmniDual.
        /// </summary>
        public static explicit operator OmniModeForMeasurementStep_2_0(int id)
        {
          return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Matches the display names, which here are the same text as the field names.
        /// </summary>
        public static explicit operator OmniModeForMeasurementStep_2_0(string name)
        {
          return Steps.GetStepByName(name);
        }
      }

      #endregion OmniModeForMeasurement

      #region PhysicalGains
      /// <summary>
      /// In this enumeration all available steps of PhysicalGains are included.
      /// </summary>
      [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
      public sealed partial class PhysicalGainsStep_2_0 : Step
      {
        /// <summary>
        /// Unlike the classes above, these 129 fields, UnknownStepValue plus _0 through _127, have
        /// no initializers in this declaration. Because they are static readonly, they can only be
        /// assigned by a static constructor or a field initializer of this class. Until that
        /// happens they hold null.
        /// </summary>
        public static readonly PhysicalGainsStep_2_0
          UnknownStepValue,
          _0,
          _1,
          _2,
          _3,
          _4,
          _5,
          _6,
          _7,
          _8,
          _9,
          _10,
          _11,
          _12,
          _13,
          _14,
          _15,
          _16,
          _17,
          _18,
          _19,
          _20,
          _21,
          _22,
          _23,
          _24,
          _25,
          _26,
          _27,
          _28,
          _29,
          _30,
          _31,
          _32,
          _33,
          _34,
          _35,
          _36,
          _37,
          _38,
          _39,
          _40,
          _41,
          _42,
          _43,
          _44,
          _45,
          _46,
          _47,
          _48,
          _49,
          _50,
          _51,
          _52,
          _53,
          _54,
          _55,
          _56,
          _57,
          _58,
          _59,
          _60,
          _61,
          _62,
          _63,
          _64,
          _65,
          _66,
          _67,
          _68,
          _69,
          _70,
          _71,
          _72,
          _73,
          _74,
          _75,
          _76,
          _77,
          _78,
          _79,
          _80,
          _81,
          _82,
          _83,
          _84,
          _85,
          _86,
          _87,
          _88,
          _89,
          _90,
          _91,
          _92,
          _93,
          _94,
          _95,
          _96,
          _97,
          _98,
          _99,
          _100,
          _101,
          _102,
          _103,
          _104,
          _105,
          _106,
          _107,
          _108,
          _109,
          _110,
          _111,
          _112,
          _113,
          _114,
          _115,
          _116,
          _117,
          _118,
          _119,
          _120,
          _121,
          _122,
          _123,
          _124,
          _125,
          _126,
          _127;

        /// <summary>
        /// Also declared without an initializer. Both conversions below dereference it, so it must
        /// be assigned before either operator runs; otherwise they throw NullReferenceException.
        /// </summary>
        public static readonly new Steps<PhysicalGainsStep_2_0> Steps;

        /// <summary>
        /// Looks the id up in Steps like the other classes do. What an unlisted id yields is
        /// decided by GetStepByID.
        /// </summary>
        public static explicit operator PhysicalGainsStep_2_0(int id)
        {
          return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Looks the name up in Steps. The match is against the names the steps were built with,
        /// not the field identifiers.
        /// </summary>
        public static explicit operator PhysicalGainsStep_2_0(string name)
        {
          return Steps.GetStepByName(name);
        }
      }

      #endregion PhysicalGains
    }
}
