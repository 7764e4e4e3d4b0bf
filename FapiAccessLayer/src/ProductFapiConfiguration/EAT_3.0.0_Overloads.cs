using System;
using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// This class just contains some major steps (enums) for the product fapi's electroacoustic test feature defined by the FAPI FrameWork.
    /// These enums or major steps are used to instrument the underlying device in order to perform the electroacoustic test of the feature.
    /// </summary>
    public partial class ElectroAcousticTest
    {
        #region 2.0
        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WlsAudioTransmissionSchemeStep_2_0 : CU_Common.Step
        {
            /// <summary>Unknown enum value given. Please take care for this on a sheet command using this enum! Please have in mind this is constant during runtime, for further information please use 'ChangableProperties'.</summary>
            public static readonly WlsAudioTransmissionSchemeStep_2_0 UnknownStepValue;


            /// <summary> Set aid into 'differential' mode, for certain telecoil tests </summary>
            public static readonly WlsAudioTransmissionSchemeStep_2_0 Differential;
            /// <summary> Set aid into 'single' mode (aka. absolute), for certain telecoil tests </summary>
            public static readonly WlsAudioTransmissionSchemeStep_2_0 Absolute;



            /// <summary>Contains all profile or minor steps of this major enum.</summary>
            public static readonly Steps<WlsAudioTransmissionSchemeStep_2_0> Steps;


            /// <summary>Defining explicit converter from int (id) to this step type.</summary>
            public static explicit operator WlsAudioTransmissionSchemeStep_2_0(int id)
            {
                // The lookup goes through Steps, which is filled in the static constructor. What
                // comes back for an id that no step carries is decided by Steps.GetStepByID.
                return Steps.GetStepByID(id);
            }

            /// <summary>Defining explicit converter from string (name) to this step type.</summary>
            public static explicit operator WlsAudioTransmissionSchemeStep_2_0(string name)
            {
                // Names are matched against the display strings given in the static constructor,
                // such as "differential", and not against the field names. Whether the match
                // ignores case is decided by Steps.GetStepByName.
                return Steps.GetStepByName(name);
            }


            /// <summary>Initializes one best suited profile step instance of this enum.</summary>
            /// <param name="id">Custom profile step id.</param>
            /// <param name="name">Custom profile step name.</param>
            private WlsAudioTransmissionSchemeStep_2_0(int id, String name)
                : base(id, name)
            {

            }

            /// <summary>
            /// The static constructor runs before any static member of this type is first used,
            /// including the conversion operators. So Steps and every named step are assigned
            /// before a lookup can reach them.
            /// </summary>
            static WlsAudioTransmissionSchemeStep_2_0()
            {
                // The arguments are evaluated left to right, so UnknownStepValue is assigned
                // before the array of regular steps is built. The unknown step is passed to Steps
                // separately from that list. Its id of -1 must not match any id cast from the
                // scheme enum, or two steps would share one id.
                Steps = new Steps<WlsAudioTransmissionSchemeStep_2_0>(UnknownStepValue = new WlsAudioTransmissionSchemeStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - WlsAudioTransmissionScheme"), new WlsAudioTransmissionSchemeStep_2_0[] {
                    Differential = new WlsAudioTransmissionSchemeStep_2_0((int)CommandInput_WlsAudioTransmissionScheme.WlsAudioTransmissionSchemeScheme.Differential,  "differential"),
                    Absolute = new WlsAudioTransmissionSchemeStep_2_0((int)CommandInput_WlsAudioTransmissionScheme.WlsAudioTransmissionSchemeScheme.Absolute,  "absolute") 
                });
            }
        }
        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WlsTestModeStep_2_0 : CU_Common.Step
        {
            /// <summary>Unknown enum value given. Please take care for this on a sheet command using this enum! Please have in mind this is constant during runtime, for further information please use 'ChangableProperties'.</summary>
            public static readonly WlsTestModeStep_2_0 UnknownStepValue;


            /// <summary> Switch into the off wls mode, means RF communication is off </summary>
            public static readonly WlsTestModeStep_2_0 Off;
            /// <summary> Switch aid wireless streaming into the 20ms mode aka standard. </summary>
            public static readonly WlsTestModeStep_2_0 _20ms;
            /// <summary> Switch aid wireless streaming into the 5ms mode aka PMATE. </summary>
            public static readonly WlsTestModeStep_2_0 _5ms;



            /// <summary>Contains all profile or minor steps of this major enum.</summary>
            public static readonly Steps<WlsTestModeStep_2_0> Steps;


            /// <summary>Defining explicit converter from int (id) to this step type.</summary>
            public static explicit operator WlsTestModeStep_2_0(int id)
            {
                // Unmatched ids are handled by Steps.GetStepByID, not here.
                return Steps.GetStepByID(id);
            }

            /// <summary>Defining explicit converter from string (name) to this step type.</summary>
            public static explicit operator WlsTestModeStep_2_0(string name)
            {
                // Name lookup uses the display strings. For example, "20ms" is accepted, while the
                // field name "_20ms" only matches if Steps resolves it some other way.
                return Steps.GetStepByName(name);
            }


            /// <summary>Initializes one best suited profile step instance of this enum.</summary>
            /// <param name="id">Custom profile step id.</param>
            /// <param name="name">Custom profile step name.</param>
            private WlsTestModeStep_2_0(int id, String name)
                : base(id, name)
            {

            }

            /// <summary>
            /// This runs before the first use of any static member, so casting an int or string to
            /// this type always sees a filled Steps.
            /// </summary>
            static WlsTestModeStep_2_0()
            {
                // Each id is the numeric value of the matching
                // CommandInput_WlsTestMode.WlsTestModeWlsMode member, so the ids change if that
                // enum is renumbered. The display names "20ms" and "5ms" have no leading
                // underscore, unlike the field names _20ms and _5ms.
                Steps = new Steps<WlsTestModeStep_2_0>(UnknownStepValue = new WlsTestModeStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - WlsTestMode"), new WlsTestModeStep_2_0[] {
                    Off = new WlsTestModeStep_2_0((int)CommandInput_WlsTestMode.WlsTestModeWlsMode.Off,  "Off"),
                    _20ms = new WlsTestModeStep_2_0((int)CommandInput_WlsTestMode.WlsTestModeWlsMode._20ms,  "20ms"),
                    _5ms = new WlsTestModeStep_2_0((int)CommandInput_WlsTestMode.WlsTestModeWlsMode._5ms,  "5ms") 
                });
            }
        }
        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_KeepAliveSendIntervalStep_2_0 : CU_Common.Step
        {
            /// <summary>Unknown enum value given. Please take care for this on a sheet command using this enum! Please have in mind this is constant during runtime, for further information please use 'ChangableProperties'.</summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 UnknownStepValue;


            /// <summary> "0": Keepalive messages are not sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 KeepAliveOff;
            /// <summary> "30sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _30sec;
            /// <summary> "60sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _60sec;
            /// <summary> "90sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _90sec;
            /// <summary> "120sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _120sec;
            /// <summary> "150sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _150sec;
            /// <summary> "180sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _180sec;
            /// <summary> "210sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _210sec;
            /// <summary> "240sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _240sec;
            /// <summary> "270sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _270sec;
            /// <summary> "300sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _300sec;
            /// <summary> "330sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _330sec;
            /// <summary> "360sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _360sec;
            /// <summary> "390sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _390sec;
            /// <summary> "420sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _420sec;
            /// <summary> "450sec": Keepalive messages are sent cyclic to HA </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_2_0 _450sec;



            /// <summary>Contains all profile or minor steps of this major enum.</summary>
            public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_2_0> Steps;


            /// <summary>Defining explicit converter from int (id) to this step type.</summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_2_0(int id)
            {
                // Takes the enum's numeric value, not a number of seconds, unless that enum
                // defines them to be equal.
                return Steps.GetStepByID(id);
            }

            /// <summary>Defining explicit converter from string (name) to this step type.</summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_2_0(string name)
            {
                // Expects display names such as "30sec" or "KeepAliveOff", exactly as written in
                // the static constructor.
                return Steps.GetStepByName(name);
            }


            /// <summary>Initializes one best suited profile step instance of this enum.</summary>
            /// <param name="id">Custom profile step id.</param>
            /// <param name="name">Custom profile step name.</param>
            private CommandInput_KeepAliveSendIntervalStep_2_0(int id, String name)
                : base(id, name)
            {

            }

            /// <summary>
            /// This runs once, before the first access to Steps or to any interval field.
            /// </summary>
            static CommandInput_KeepAliveSendIntervalStep_2_0()
            {
                // The sixteen intervals are listed in ascending order from KeepAliveOff through
                // 450sec, in 30 second steps. Each id is copied from
                // CommandInput_KeepAliveSendIntervalInterval, so the id need not equal the number
                // of seconds. The unknown step keeps -1, which no interval member may also use.
                Steps = new Steps<CommandInput_KeepAliveSendIntervalStep_2_0>(UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - KeepAliveSendInterval"), new CommandInput_KeepAliveSendIntervalStep_2_0[] {
                    KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval.KeepAliveOff,  "KeepAliveOff"),
                    _30sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._30sec,  "30sec"),
                    _60sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._60sec,  "60sec"),
                    _90sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._90sec,  "90sec"),
                    _120sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._120sec,  "120sec"),
                    _150sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._150sec,  "150sec"),
                    _180sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._180sec,  "180sec"),
                    _210sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._210sec,  "210sec"),
                    _240sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._240sec,  "240sec"),
                    _270sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._270sec,  "270sec"),
                    _300sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._300sec,  "300sec"),
                    _330sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._330sec,  "330sec"),
                    _360sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._360sec,  "360sec"),
                    _390sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._390sec,  "390sec"),
                    _420sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._420sec,  "420sec"),
                    _450sec = new CommandInput_KeepAliveSendIntervalStep_2_0((int)CommandInput_KeepAliveSendInterval.CommandInput_KeepAliveSendIntervalInterval._450sec,  "450sec") 
                });
            }
        }
        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_RfOpModeStep_2_0 : CU_Common.Step
        {
            /// <summary>Unknown enum value given. Please take care for this on a sheet command using this enum! Please have in mind this is constant during runtime, for further information please use 'ChangableProperties'.</summary>
            public static readonly CommandInput_RfOpModeStep_2_0 UnknownStepValue;


            /// <summary> RF working state: off </summary>
            public static readonly CommandInput_RfOpModeStep_2_0 RF_off;
            /// <summary> RF working state: on </summary>
            public static readonly CommandInput_RfOpModeStep_2_0 RF_on;



            /// <summary>Contains all profile or minor steps of this major enum.</summary>
            public static readonly Steps<CommandInput_RfOpModeStep_2_0> Steps;


            /// <summary>Defining explicit converter from int (id) to this step type.</summary>
            public static explicit operator CommandInput_RfOpModeStep_2_0(int id)
            {
                // The id is the value of CommandInput_RfOpModeRfOpMode cast to int. Steps decides
                // what an unmatched id returns.
                return Steps.GetStepByID(id);
            }

            /// <summary>Defining explicit converter from string (name) to this step type.</summary>
            public static explicit operator CommandInput_RfOpModeStep_2_0(string name)
            {
                // For example, "RF on" matches the display name, while "RF_on" matches the field
                // name rather than the display name.
                return Steps.GetStepByName(name);
            }


            /// <summary>Initializes one best suited profile step instance of this enum.</summary>
            /// <param name="id">Custom profile step id.</param>
            /// <param name="name">Custom profile step name.</param>
            private CommandInput_RfOpModeStep_2_0(int id, String name)
                : base(id, name)
            {

            }

            /// <summary>
            /// The type initializer fills Steps before any conversion operator is able to read it.
            /// </summary>
            static CommandInput_RfOpModeStep_2_0()
            {
                // The display names contain a space, "RF off" and "RF on", while the field names
                // use an underscore. A name lookup must use the spaced form.
                Steps = new Steps<CommandInput_RfOpModeStep_2_0>(UnknownStepValue = new CommandInput_RfOpModeStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - RfOpMode"), new CommandInput_RfOpModeStep_2_0[] {
                    RF_off = new CommandInput_RfOpModeStep_2_0((int)CommandInput_RfOpMode.CommandInput_RfOpModeRfOpMode.RF_off,  "RF off"),
                    RF_on = new CommandInput_RfOpModeStep_2_0((int)CommandInput_RfOpMode.CommandInput_RfOpModeRfOpMode.RF_on,  "RF on") 
                });
            }
        }
        #endregion // 2.0

        #region 4.0.0
        #region 5.0.0 - replaced by 5.2.0
        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AgcoLowfreqFrequencyStep_4_0 : CU_Common.Step
        {
            /// <summary>Unknown enum value given. Please take care for this on a sheet command using this enum! Please have in mind this is constant during runtime, for further information please use 'ChangableProperties'.</summary>
            public static readonly AgcoLowfreqFrequencyStep_4_0 UnknownStepValue;


            /// <summary>
            /// Assigned only in the static constructor. The number in each name matches its display
            /// string, and 543 is shown as "543 Hz".
            /// </summary>
            public static readonly AgcoLowfreqFrequencyStep_4_0 _543_Hz;
            public static readonly AgcoLowfreqFrequencyStep_4_0 _881_Hz;
            public static readonly AgcoLowfreqFrequencyStep_4_0 _1123_Hz;
            public static readonly AgcoLowfreqFrequencyStep_4_0 _1371_Hz;



            /// <summary>Contains all profile or minor steps of this major enum.</summary>
            public static readonly Steps<AgcoLowfreqFrequencyStep_4_0> Steps;


            /// <summary>Defining explicit converter from int (id) to this step type.</summary>
            public static explicit operator AgcoLowfreqFrequencyStep_4_0(int id)
            {
                // The argument is the enum's numeric value, not a frequency. Passing 543 matches
                // the 543 Hz step only if that enum member also has the value 543.
                return Steps.GetStepByID(id);
            }

            /// <summary>Defining explicit converter from string (name) to this step type.</summary>
            public static explicit operator AgcoLowfreqFrequencyStep_4_0(string name)
            {
                // Name lookup needs the display form with a space, such as "881 Hz".
                return Steps.GetStepByName(name);
            }


            /// <summary>Initializes one best suited profile step instance of this enum.</summary>
            /// <param name="id">Custom profile step id.</param>
            /// <param name="name">Custom profile step name.</param>
            private AgcoLowfreqFrequencyStep_4_0(int id, String name)
                : base(id, name)
            {

            }

            /// <summary>
            /// This runs once, before Steps or any frequency field is first read.
            /// </summary>
            static AgcoLowfreqFrequencyStep_4_0()
            {
                // The ids come from the CommandInput_AgcoLowfreqFrequencyLowFreqFrequency members,
                // not from the frequency in hertz. The display name puts a space before "Hz", as
                // in "543 Hz".
                Steps = new Steps<AgcoLowfreqFrequencyStep_4_0>(UnknownStepValue = new AgcoLowfreqFrequencyStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - AgcoLowfreqFrequency"), new AgcoLowfreqFrequencyStep_4_0[] {
                    _543_Hz = new AgcoLowfreqFrequencyStep_4_0((int)CommandInput_AgcoLowfreqFrequency.CommandInput_AgcoLowfreqFrequencyLowFreqFrequency._543_Hz,  "543 Hz"),
                    _881_Hz = new AgcoLowfreqFrequencyStep_4_0((int)CommandInput_AgcoLowfreqFrequency.CommandInput_AgcoLowfreqFrequencyLowFreqFrequency._881_Hz,  "881 Hz"),
                    _1123_Hz = new AgcoLowfreqFrequencyStep_4_0((int)CommandInput_AgcoLowfreqFrequency.CommandInput_AgcoLowfreqFrequencyLowFreqFrequency._1123_Hz,  "1123 Hz"),
                    _1371_Hz = new AgcoLowfreqFrequencyStep_4_0((int)CommandInput_AgcoLowfreqFrequency.CommandInput_AgcoLowfreqFrequencyLowFreqFrequency._1371_Hz,  "1371 Hz") 
                });
            }
        }
        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AgcoLowfreqThresholdStep_4_0 : CU_Common.Step
        {
            /// <summary>Unknown enum value given. Please take care for this on a sheet command using this enum! Please have in mind this is constant during runtime, for further information please use 'ChangableProperties'.</summary>
            public static readonly AgcoLowfreqThresholdStep_4_0 UnknownStepValue;


            /// <summary>
            /// Off is listed first, followed by the thresholds from -12 dB up to -1.5 dB.
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_4_0 Off;
            public static readonly AgcoLowfreqThresholdStep_4_0 Minus12_dB;
            public static readonly AgcoLowfreqThresholdStep_4_0 Minus9_5_dB;
            public static readonly AgcoLowfreqThresholdStep_4_0 Minus7_5_dB;
            public static readonly AgcoLowfreqThresholdStep_4_0 Minus6_dB;
            public static readonly AgcoLowfreqThresholdStep_4_0 Minus4_5_dB;
            public static readonly AgcoLowfreqThresholdStep_4_0 Minus3_dB;
            public static readonly AgcoLowfreqThresholdStep_4_0 Minus1_5_dB;



            /// <summary>Contains all profile or minor steps of this major enum.</summary>
            public static readonly Steps<AgcoLowfreqThresholdStep_4_0> Steps;


            /// <summary>Defining explicit converter from int (id) to this step type.</summary>
            public static explicit operator AgcoLowfreqThresholdStep_4_0(int id)
            {
                // Lookup is by the cast enum value. The dB figure is only part of the display
                // name.
                return Steps.GetStepByID(id);
            }

            /// <summary>Defining explicit converter from string (name) to this step type.</summary>
            public static explicit operator AgcoLowfreqThresholdStep_4_0(string name)
            {
                // Expects strings such as "-7.5 dB" or "off".
                return Steps.GetStepByName(name);
            }


            /// <summary>Initializes one best suited profile step instance of this enum.</summary>
            /// <param name="id">Custom profile step id.</param>
            /// <param name="name">Custom profile step name.</param>
            private AgcoLowfreqThresholdStep_4_0(int id, String name)
                : base(id, name)
            {

            }

            /// <summary>
            /// The type initializer guarantees that Steps and all thresholds are set before first
            /// use.
            /// </summary>
            static AgcoLowfreqThresholdStep_4_0()
            {
                // The decimal comma in each field name becomes a dot in the display name. For
                // example, Minus9_5_dB is shown as "-9.5 dB", and Off is shown in lower case as
                // "off". The ids are taken from
                // CommandInput_AgcoLowfreqThresholdLowFreqThresholdType.
                Steps = new Steps<AgcoLowfreqThresholdStep_4_0>(UnknownStepValue = new AgcoLowfreqThresholdStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - AgcoLowfreqThreshold"), new AgcoLowfreqThresholdStep_4_0[] {
                    Off = new AgcoLowfreqThresholdStep_4_0((int)CommandInput_AgcoLowfreqThreshold.CommandInput_AgcoLowfreqThresholdLowFreqThresholdType.Off,  "off"),
                    Minus12_dB = new AgcoLowfreqThresholdStep_4_0((int)CommandInput_AgcoLowfreqThreshold.CommandInput_AgcoLowfreqThresholdLowFreqThresholdType.Minus12_dB,  "-12 dB"),
                    Minus9_5_dB = new AgcoLowfreqThresholdStep_4_0((int)CommandInput_AgcoLowfreqThreshold.CommandInput_AgcoLowfreqThresholdLowFreqThresholdType.Minus9_5_dB,  "-9.5 dB"),
                    Minus7_5_dB = new AgcoLowfreqThresholdStep_4_0((int)CommandInput_AgcoLowfreqThreshold.CommandInput_AgcoLowfreqThresholdLowFreqThresholdType.Minus7_5_dB,  "-7.5 dB"),
                    Minus6_dB = new AgcoLowfreqThresholdStep_4_0((int)CommandInput_AgcoLowfreqThreshold.CommandInput_AgcoLowfreqThresholdLowFreqThresholdType.Minus6_dB,  "-6 dB"),
                    Minus4_5_dB = new AgcoLowfreqThresholdStep_4_0((int)CommandInput_AgcoLowfreqThreshold.CommandInput_AgcoLowfreqThresholdLowFreqThresholdType.Minus4_5_dB,  "-4.5 dB"),
                    Minus3_dB = new AgcoLowfreqThresholdStep_4_0((int)CommandInput_AgcoLowfreqThreshold.CommandInput_AgcoLowfreqThresholdLowFreqThresholdType.Minus3_dB,  "-3 dB"),
                    Minus1_5_dB = new AgcoLowfreqThresholdStep_4_0((int)CommandInput_AgcoLowfreqThreshold.CommandInput_AgcoLowfreqThresholdLowFreqThresholdType.Minus1_5_dB,  "-1.5 dB") 
                });
            }
        }
        #endregion // 5.0.0 - replaced by 5.2.0
        #region 5.0.0
        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AgcoReserveStep_4_0 : CU_Common.Step
        {
            /// <summary>Unknown enum value given. Please take care for this on a sheet command using this enum! Please have in mind this is constant during runtime, for further information please use 'ChangableProperties'.</summary>
            public static readonly AgcoReserveStep_4_0 UnknownStepValue;


            /// <summary>
            /// Assigned once, in the static constructor. The digits in each name encode the dB
            /// value with an underscore in place of the decimal point.
            /// </summary>
            public static readonly AgcoReserveStep_4_0 _1_94_dB;
            public static readonly AgcoReserveStep_4_0 _1_02_dB;
            public static readonly AgcoReserveStep_4_0 _0_53_dB;
            public static readonly AgcoReserveStep_4_0 _0_27_dB;



            /// <summary>Contains all profile or minor steps of this major enum.</summary>
            public static readonly Steps<AgcoReserveStep_4_0> Steps;


            /// <summary>Defining explicit converter from int (id) to this step type.</summary>
            public static explicit operator AgcoReserveStep_4_0(int id)
            {
                // The id is the CommandInput_AgcoReserveReserve value cast to int, not the dB
                // amount.
                return Steps.GetStepByID(id);
            }

            /// <summary>Defining explicit converter from string (name) to this step type.</summary>
            public static explicit operator AgcoReserveStep_4_0(string name)
            {
                // Name lookup uses the spaced, dotted form, such as "1.02 dB".
                return Steps.GetStepByName(name);
            }


            /// <summary>Initializes one best suited profile step instance of this enum.</summary>
            /// <param name="id">Custom profile step id.</param>
            /// <param name="name">Custom profile step name.</param>
            private AgcoReserveStep_4_0(int id, String name)
                : base(id, name)
            {

            }

            /// <summary>
            /// This runs before the first static access, so Steps is never read while still
            /// unassigned.
            /// </summary>
            static AgcoReserveStep_4_0()
            {
                // The reserves are listed from largest to smallest, 1.94 dB down to 0.27 dB. Each
                // display name uses a dot where the field name uses an underscore, so _0_53_dB
                // becomes "0.53 dB".
                Steps = new Steps<AgcoReserveStep_4_0>(UnknownStepValue = new AgcoReserveStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - AgcoReserve"), new AgcoReserveStep_4_0[] {
                    _1_94_dB = new AgcoReserveStep_4_0((int)CommandInput_AgcoReserve.CommandInput_AgcoReserveReserve._1_94_dB,  "1.94 dB"),
                    _1_02_dB = new AgcoReserveStep_4_0((int)CommandInput_AgcoReserve.CommandInput_AgcoReserveReserve._1_02_dB,  "1.02 dB"),
                    _0_53_dB = new AgcoReserveStep_4_0((int)CommandInput_AgcoReserve.CommandInput_AgcoReserveReserve._0_53_dB,  "0.53 dB"),
                    _0_27_dB = new AgcoReserveStep_4_0((int)CommandInput_AgcoReserve.CommandInput_AgcoReserveReserve._0_27_dB,  "0.27 dB") 
                });
            }
        }

        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AuxTCoilFelixGainPreAmpOutStep_4_0 : CU_Common.Step
        {
            /// <summary>Unknown enum value given. Please take care for this on a sheet command using this enum! Please have in mind this is constant during runtime, for further information please use 'ChangableProperties'.</summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_0 UnknownStepValue;


            /// <summary>
            /// The gain steps are listed in ascending order, from 0 dB to 20 dB.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_0 _0dB;
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_0 _3_3dB;
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_0 _6dB;
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_0 _9_7dB;
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_0 _10_5dB;
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_0 _12_6dB;
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_0 _14_1dB;
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_0 _15_7dB;
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_0 _17_1dB;
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_0 _18_6dB;
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_0 _20dB;



            /// <summary>Contains all profile or minor steps of this major enum.</summary>
            public static readonly Steps<AuxTCoilFelixGainPreAmpOutStep_4_0> Steps;


            /// <summary>Defining explicit converter from int (id) to this step type.</summary>
            public static explicit operator AuxTCoilFelixGainPreAmpOutStep_4_0(int id)
            {
                // The argument is the enum value, not a gain in dB.
                return Steps.GetStepByID(id);
            }

            /// <summary>Defining explicit converter from string (name) to this step type.</summary>
            public static explicit operator AuxTCoilFelixGainPreAmpOutStep_4_0(string name)
            {
                // Expects strings such as "12.6dB", with no space before "dB".
                return Steps.GetStepByName(name);
            }


            /// <summary>Initializes one best suited profile step instance of this enum.</summary>
            /// <param name="id">Custom profile step id.</param>
            /// <param name="name">Custom profile step name.</param>
            private AuxTCoilFelixGainPreAmpOutStep_4_0(int id, String name)
                : base(id, name)
            {

            }

            /// <summary>
            /// Steps and all eleven gain steps are assigned here before any conversion can use
            /// them.
            /// </summary>
            static AuxTCoilFelixGainPreAmpOutStep_4_0()
            {
                // The display names carry no space before "dB", unlike the reserve and threshold
                // steps. For example, _3_3dB is shown as "3.3dB". The ids are copied from
                // CommandInput_AuxTCoilFelixGainPreAmpOutPreAmpOut.
                Steps = new Steps<AuxTCoilFelixGainPreAmpOutStep_4_0>(UnknownStepValue = new AuxTCoilFelixGainPreAmpOutStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - AuxTCoilFelixGainPreAmpOut"), new AuxTCoilFelixGainPreAmpOutStep_4_0[] {
                    _0dB = new AuxTCoilFelixGainPreAmpOutStep_4_0((int)CommandInput_AuxTCoilFelixGainPreAmpOut.CommandInput_AuxTCoilFelixGainPreAmpOutPreAmpOut._0dB,  "0dB"),
                    _3_3dB = new AuxTCoilFelixGainPreAmpOutStep_4_0((int)CommandInput_AuxTCoilFelixGainPreAmpOut.CommandInput_AuxTCoilFelixGainPreAmpOutPreAmpOut._3_3dB,  "3.3dB"),
                    _6dB = new AuxTCoilFelixGainPreAmpOutStep_4_0((int)CommandInput_AuxTCoilFelixGainPreAmpOut.CommandInput_AuxTCoilFelixGainPreAmpOutPreAmpOut._6dB,  "6dB"),
                    _9_7dB = new AuxTCoilFelixGainPreAmpOutStep_4_0((int)CommandInput_AuxTCoilFelixGainPreAmpOut.CommandInput_AuxTCoilFelixGainPreAmpOutPreAmpOut._9_7dB,  "9.7dB"),
                    _10_5dB = new AuxTCoilFelixGainPreAmpOutStep_4_0((int)CommandInput_AuxTCoilFelixGainPreAmpOut.CommandInput_AuxTCoilFelixGainPreAmpOutPreAmpOut._10_5dB,  "10.5dB"),
                    _12_6dB = new AuxTCoilFelixGainPreAmpOutStep_4_0((int)CommandInput_AuxTCoilFelixGainPreAmpOut.CommandInput_AuxTCoilFelixGainPreAmpOutPreAmpOut._12_6dB,  "12.6dB"),
                    _14_1dB = new AuxTCoilFelixGainPreAmpOutStep_4_0((int)CommandInput_AuxTCoilFelixGainPreAmpOut.CommandInput_AuxTCoilFelixGainPreAmpOutPreAmpOut._14_1dB,  "14.1dB"),
                    _15_7dB = new AuxTCoilFelixGainPreAmpOutStep_4_0((int)CommandInput_AuxTCoilFelixGainPreAmpOut.CommandInput_AuxTCoilFelixGainPreAmpOutPreAmpOut._15_7dB,  "15.7dB"),
                    _17_1dB = new AuxTCoilFelixGainPreAmpOutStep_4_0((int)CommandInput_AuxTCoilFelixGainPreAmpOut.CommandInput_AuxTCoilFelixGainPreAmpOutPreAmpOut._17_1dB,  "17.1dB"),
                    _18_6dB = new AuxTCoilFelixGainPreAmpOutStep_4_0((int)CommandInput_AuxTCoilFelixGainPreAmpOut.CommandInput_AuxTCoilFelixGainPreAmpOutPreAmpOut._18_6dB,  "18.6dB"),
                    _20dB = new AuxTCoilFelixGainPreAmpOutStep_4_0((int)CommandInput_AuxTCoilFelixGainPreAmpOut.CommandInput_AuxTCoilFelixGainPreAmpOutPreAmpOut._20dB,  "20dB") 
                });
            }
        }


        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed partial class BroadbandGainStep_4_0 : CU_Common.Step
        {
            /// <summary>Unknown enum value given. Please take care for this on a sheet command using this enum! Please have in mind this is constant during runtime, for further information please use 'ChangableProperties'.</summary>
            public static readonly BroadbandGainStep_4_0 UnknownStepValue;


            /// <summary>
            /// There are sixty-four fields, _0 through _63. Because they are readonly statics, they
            /// can only be assigned in a static constructor of this partial type.
            /// </summary>
            public static readonly BroadbandGainStep_4_0 _0;
            public static readonly BroadbandGainStep_4_0 _1;
            public static readonly BroadbandGainStep_4_0 _2;
            public static readonly BroadbandGainStep_4_0 _3;
            public static readonly BroadbandGainStep_4_0 _4;
            public static readonly BroadbandGainStep_4_0 _5;
            public static readonly BroadbandGainStep_4_0 _6;
            public static readonly BroadbandGainStep_4_0 _7;
            public static readonly BroadbandGainStep_4_0 _8;
            public static readonly BroadbandGainStep_4_0 _9;
            public static readonly BroadbandGainStep_4_0 _10;
            public static readonly BroadbandGainStep_4_0 _11;
            public static readonly BroadbandGainStep_4_0 _12;
            public static readonly BroadbandGainStep_4_0 _13;
            public static readonly BroadbandGainStep_4_0 _14;
            public static readonly BroadbandGainStep_4_0 _15;
            public static readonly BroadbandGainStep_4_0 _16;
            public static readonly BroadbandGainStep_4_0 _17;
            public static readonly BroadbandGainStep_4_0 _18;
            public static readonly BroadbandGainStep_4_0 _19;
            public static readonly BroadbandGainStep_4_0 _20;
            public static readonly BroadbandGainStep_4_0 _21;
            public static readonly BroadbandGainStep_4_0 _22;
            public static readonly BroadbandGainStep_4_0 _23;
            public static readonly BroadbandGainStep_4_0 _24;
            public static readonly BroadbandGainStep_4_0 _25;
            public static readonly BroadbandGainStep_4_0 _26;
            public static readonly BroadbandGainStep_4_0 _27;
            public static readonly BroadbandGainStep_4_0 _28;
            public static readonly BroadbandGainStep_4_0 _29;
            public static readonly BroadbandGainStep_4_0 _30;
            public static readonly BroadbandGainStep_4_0 _31;
            public static readonly BroadbandGainStep_4_0 _32;
            public static readonly BroadbandGainStep_4_0 _33;
            public static readonly BroadbandGainStep_4_0 _34;
            public static readonly BroadbandGainStep_4_0 _35;
            public static readonly BroadbandGainStep_4_0 _36;
            public static readonly BroadbandGainStep_4_0 _37;
            public static readonly BroadbandGainStep_4_0 _38;
            public static readonly BroadbandGainStep_4_0 _39;
            public static readonly BroadbandGainStep_4_0 _40;
            public static readonly BroadbandGainStep_4_0 _41;
            public static readonly BroadbandGainStep_4_0 _42;
            public static readonly BroadbandGainStep_4_0 _43;
            public static readonly BroadbandGainStep_4_0 _44;
            public static readonly BroadbandGainStep_4_0 _45;
            public static readonly BroadbandGainStep_4_0 _46;
            public static readonly BroadbandGainStep_4_0 _47;
            public static readonly BroadbandGainStep_4_0 _48;
            public static readonly BroadbandGainStep_4_0 _49;
            public static readonly BroadbandGainStep_4_0 _50;
            public static readonly BroadbandGainStep_4_0 _51;
            public static readonly BroadbandGainStep_4_0 _52;
            public static readonly BroadbandGainStep_4_0 _53;
            public static readonly BroadbandGainStep_4_0 _54;
            public static readonly BroadbandGainStep_4_0 _55;
            public static readonly BroadbandGainStep_4_0 _56;
            public static readonly BroadbandGainStep_4_0 _57;
            public static readonly BroadbandGainStep_4_0 _58;
            public static readonly BroadbandGainStep_4_0 _59;
            public static readonly BroadbandGainStep_4_0 _60;
            public static readonly BroadbandGainStep_4_0 _61;
            public static readonly BroadbandGainStep_4_0 _62;
            public static readonly BroadbandGainStep_4_0 _63;



            /// <summary>Contains all profile or minor steps of this major enum.</summary>
            public static readonly Steps<BroadbandGainStep_4_0> Steps;


            /// <summary>Defining explicit converter from int (id) to this step type.</summary>
            public static explicit operator BroadbandGainStep_4_0(int id)
            {
                // This relies on Steps having been assigned in a static constructor of this type,
                // which the runtime runs before this operator is first used.
                return Steps.GetStepByID(id);
            }

            /// <summary>Defining explicit converter from string (name) to this step type.</summary>
            public static explicit operator BroadbandGainStep_4_0(string name)
            {
                // Matches against the display names registered for the broadband gain steps. What
                // an unmatched name returns is decided by Steps.GetStepByName.
                return Steps.GetStepByName(name);
            }
        }
        #endregion //new
        #endregion // 4.0.0 - replaced by 5.2.0
    }
}
