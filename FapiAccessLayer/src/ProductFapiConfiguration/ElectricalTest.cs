/*
 * Defines enum-like value sets for two versions of the ElectricalTest service, each a sealed Step
 * subclass whose values are the static fields built inside its own Steps collection. Each
 * collection receives one unknown value with id -1 and an array of known values numbered from 0.
 * The explicit casts from int and string pass the id or name to that collection's GetStepByID or
 * GetStepByName. The 2.0 types carry an Obsolete attribute, while the 3.0 types repeat the same
 * value sets and add a pass/fail set for the transceiver test. Each type's static data is built
 * once, when its static initializers run.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Holds no members of its own and only groups the per-version step types as nested classes, so
    /// callers name them through it, e.g. ElectricalTest.HiFirmwareReadyStep_3_0.Ready.
    /// </summary>
    public class ElectricalTest
    {
        /// <summary>
        /// Because the error flag is not set to true, any reference to this type gives a compiler
        /// warning with this message rather than a build error.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class ActiveFwModeStep_2_0 : Step
        {
            /// <summary>
            /// Has no initializer of its own because the value is assigned inside the Steps
            /// initializer below. An initializer here would run first and then be overwritten. One
            /// placed after Steps would leave this field and the collection holding different
            /// objects.
            /// </summary>
            public static readonly ActiveFwModeStep_2_0 UnknownStepValue;
            public static readonly ActiveFwModeStep_2_0 BootRom;
            public static readonly ActiveFwModeStep_2_0 BootRomRecovery;
            public static readonly ActiveFwModeStep_2_0 BTA;
            public static readonly ActiveFwModeStep_2_0 HIFW;
            public static readonly ActiveFwModeStep_2_0 HIMT;

            /// <summary>
            /// Builds the collection and the named fields in one expression. Each assignment stores
            /// the new instance in its field and also yields it as an argument, so the field and
            /// the collection entry are the same object. The unknown value is passed apart from the
            /// array, and its id -1 lies outside the array's 0..4.
            /// </summary>
            public static readonly Steps<ActiveFwModeStep_2_0> Steps = new Steps<ActiveFwModeStep_2_0>( 
                UnknownStepValue = new ActiveFwModeStep_2_0( -1, "UnknownStepValue - ElectricalTest 2.0 - ActiveFwMode" ),
                new[]   { 
                    BootRom = new ActiveFwModeStep_2_0( 0, "BootRom" ), 
                    BootRomRecovery = new ActiveFwModeStep_2_0( 1, "BootRomRecovery" ), 
                    BTA = new ActiveFwModeStep_2_0( 2, "BTA" ), 
                    HIFW = new ActiveFwModeStep_2_0( 3, "HIFW" ), 
                    HIMT = new ActiveFwModeStep_2_0( 4, "HIMT" )
                } );

            /// <summary>
            /// Example: (ActiveFwModeStep_2_0)3 passes 3 to GetStepByID, and the entry built with
            /// id 3 is HIFW. The result for an id outside -1..4 is decided by Steps, not by this
            /// operator.
            /// </summary>
            public static explicit operator ActiveFwModeStep_2_0(int id)
            {
                return Steps.GetStepByID( id );
            }

            /// <summary>
            /// Matches against the name strings given to the constructors, not against the field
            /// names; in this set the two coincide, e.g. "BTA" for id 2.
            /// </summary>
            public static explicit operator ActiveFwModeStep_2_0(string name)
            {
                return Steps.GetStepByName( name );
            }

            /// <summary>
            /// Private, so the instances created in the Steps initializer are the only ones of this
            /// type; the id and name are handed to the Step base constructor.
            /// </summary>
            private ActiveFwModeStep_2_0(int id, string name) : base( id, name)
            {
            }
        }

        /// <summary>
        /// Same warning-only attribute as the other 2.0 types; the 3.0 counterpart below has the
        /// same ids and names without it.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class HiFirmwareReadyStep_2_0 : Step
        {
            public static readonly HiFirmwareReadyStep_2_0 UnknownStepValue;
            public static readonly HiFirmwareReadyStep_2_0 NotReady;
            public static readonly HiFirmwareReadyStep_2_0 Ready;

            /// <summary>
            /// Only two known values, ids 0 and 1, so apart from the unknown value's -1 these are
            /// the only ids this collection is given.
            /// </summary>
            public static readonly Steps<HiFirmwareReadyStep_2_0> Steps = new Steps<HiFirmwareReadyStep_2_0>( 
                UnknownStepValue = new HiFirmwareReadyStep_2_0( -1, "UnknownStepValue - ElectricalTest 2.0 - HiFirmwareReady" ),
                new[]   { 
                    NotReady = new HiFirmwareReadyStep_2_0( 0, "NotReady" ), 
                    Ready = new HiFirmwareReadyStep_2_0( 1, "Ready" )
                } );

            /// <summary>
            /// Example: (HiFirmwareReadyStep_2_0)1 looks up id 1, which belongs to Ready; 0 belongs
            /// to NotReady.
            /// </summary>
            public static explicit operator HiFirmwareReadyStep_2_0(int id)
            {
                return Steps.GetStepByID( id );
            }

            /// <summary>
            /// The names registered for lookup are "NotReady" and "Ready", exactly as written in
            /// the constructor calls.
            /// </summary>
            public static explicit operator HiFirmwareReadyStep_2_0(string name)
            {
                return Steps.GetStepByName( name );
            }

            private HiFirmwareReadyStep_2_0(int id, string name) : base( id, name)
            {
            }
        }

        /// <summary>
        /// Warning-only obsolete marker, as on the other 2.0 types.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class TestConfigurationStep_2_0 : Step
        {
            public static readonly TestConfigurationStep_2_0 UnknownStepValue;
            /// <summary>
            /// Field names replace spaces with underscores, while the registered names keep them,
            /// so this field carries the name "Minimum Config".
            /// </summary>
            public static readonly TestConfigurationStep_2_0 Minimum_Config;
            public static readonly TestConfigurationStep_2_0 System_Voltages;
            public static readonly TestConfigurationStep_2_0 MI_Wireless;
            public static readonly TestConfigurationStep_2_0 Signal_path_1;
            public static readonly TestConfigurationStep_2_0 Signal_path_2;
            public static readonly TestConfigurationStep_2_0 Signal_path_3;
            public static readonly TestConfigurationStep_2_0 Signal_path_4;
            public static readonly TestConfigurationStep_2_0 Gpio_ARD_User_pin;
            public static readonly TestConfigurationStep_2_0 MotionSensor;
            public static readonly TestConfigurationStep_2_0 MicInputCheck;

            /// <summary>
            /// Ten known values with consecutive ids 0 through 9 in array order. The unknown
            /// value's name includes the version and the value set, which sets it apart from the
            /// 3.0 set's unknown value.
            /// </summary>
            public static readonly Steps<TestConfigurationStep_2_0> Steps = new Steps<TestConfigurationStep_2_0>( 
                UnknownStepValue = new TestConfigurationStep_2_0( -1, "UnknownStepValue - ElectricalTest 2.0 - TestConfiguration" ),
                new[]   { 
                    Minimum_Config = new TestConfigurationStep_2_0( 0, "Minimum Config" ), 
                    System_Voltages = new TestConfigurationStep_2_0( 1, "System Voltages" ), 
                    MI_Wireless = new TestConfigurationStep_2_0( 2, "MI Wireless" ), 
                    Signal_path_1 = new TestConfigurationStep_2_0( 3, "Signal path 1" ), 
                    Signal_path_2 = new TestConfigurationStep_2_0( 4, "Signal path 2" ), 
                    Signal_path_3 = new TestConfigurationStep_2_0( 5, "Signal path 3" ), 
                    Signal_path_4 = new TestConfigurationStep_2_0( 6, "Signal path 4" ), 
                    Gpio_ARD_User_pin = new TestConfigurationStep_2_0( 7, "Gpio ARD User pin" ), 
                    MotionSensor = new TestConfigurationStep_2_0( 8, "MotionSensor" ), 
                    MicInputCheck = new TestConfigurationStep_2_0( 9, "MicInputCheck" )
                } );

            public static explicit operator TestConfigurationStep_2_0(int id)
            {
                // Example: (TestConfigurationStep_2_0)7 looks up id 7, which is Gpio_ARD_User_pin
                // in the array above.
                return Steps.GetStepByID( id );
            }

            /// <summary>
            /// A cast must use the spaced form. (TestConfigurationStep_2_0)"Signal path 2" looks up
            /// that string, whose entry has id 4, while "Signal_path_2" matches none of the names
            /// given here.
            /// </summary>
            public static explicit operator TestConfigurationStep_2_0(string name)
            {
                return Steps.GetStepByName( name );
            }

            /// <summary>
            /// Private, so the ten known values and the unknown value are the only instances of
            /// this type.
            /// </summary>
            private TestConfigurationStep_2_0(int id, string name) : base( id, name)
            {
            }
        }

        /// <summary>
        /// Warning-only obsolete marker, as on the other 2.0 types.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WirelessMiSyncStateStep_2_0 : Step
        {
            public static readonly WirelessMiSyncStateStep_2_0 UnknownStepValue;
            /// <summary>
            /// The registered name is lowercase "not synchronized" with a space, so a string cast
            /// must use that form rather than the field name.
            /// </summary>
            public static readonly WirelessMiSyncStateStep_2_0 Not_synchronized;
            public static readonly WirelessMiSyncStateStep_2_0 Synchronized;

            /// <summary>
            /// Id 0 is the unsynchronized state and id 1 the synchronized one; the unknown value
            /// keeps -1 as in every other set here.
            /// </summary>
            public static readonly Steps<WirelessMiSyncStateStep_2_0> Steps = new Steps<WirelessMiSyncStateStep_2_0>( 
                UnknownStepValue = new WirelessMiSyncStateStep_2_0( -1, "UnknownStepValue - ElectricalTest 2.0 - WirelessMiSyncState" ),
                new[]   { 
                    Not_synchronized = new WirelessMiSyncStateStep_2_0( 0, "not synchronized" ), 
                    Synchronized = new WirelessMiSyncStateStep_2_0( 1, "synchronized" )
                } );

            public static explicit operator WirelessMiSyncStateStep_2_0(int id)
            {
                return Steps.GetStepByID( id );
            }

            public static explicit operator WirelessMiSyncStateStep_2_0(string name)
            {
                return Steps.GetStepByName( name );
            }

            private WirelessMiSyncStateStep_2_0(int id, string name) : base( id, name)
            {
            }
        }

        /// <summary>
        /// Warning-only obsolete marker, as on the other 2.0 types.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WirelessMiTrimSuccessStep_2_0 : Step
        {
            public static readonly WirelessMiTrimSuccessStep_2_0 UnknownStepValue;
            public static readonly WirelessMiTrimSuccessStep_2_0 Unsuccessful;
            public static readonly WirelessMiTrimSuccessStep_2_0 Successful;

            /// <summary>
            /// Id 0 is Unsuccessful and id 1 Successful, so casting the int 1 to this type names
            /// the success entry.
            /// </summary>
            public static readonly Steps<WirelessMiTrimSuccessStep_2_0> Steps = new Steps<WirelessMiTrimSuccessStep_2_0>( 
                UnknownStepValue = new WirelessMiTrimSuccessStep_2_0( -1, "UnknownStepValue - ElectricalTest 2.0 - WirelessMiTrimSuccess" ),
                new[]   { 
                    Unsuccessful = new WirelessMiTrimSuccessStep_2_0( 0, "Unsuccessful" ), 
                    Successful = new WirelessMiTrimSuccessStep_2_0( 1, "Successful" )
                } );

            public static explicit operator WirelessMiTrimSuccessStep_2_0(int id)
            {
                return Steps.GetStepByID( id );
            }

            public static explicit operator WirelessMiTrimSuccessStep_2_0(string name)
            {
                return Steps.GetStepByName( name );
            }

            private WirelessMiTrimSuccessStep_2_0(int id, string name) : base( id, name)
            {
            }
        }

        /// <summary>
        /// Same ids and names as ActiveFwModeStep_2_0, but a separate type with its own instances.
        /// The way shown here to get from one version's value to the other is to cast its id or
        /// name.
        /// </summary>
        public sealed class ActiveFwModeStep_3_0 : Step
        {
            public static readonly ActiveFwModeStep_3_0 UnknownStepValue;
            public static readonly ActiveFwModeStep_3_0 BootRom;
            public static readonly ActiveFwModeStep_3_0 BootRomRecovery;
            public static readonly ActiveFwModeStep_3_0 BTA;
            public static readonly ActiveFwModeStep_3_0 HIFW;
            public static readonly ActiveFwModeStep_3_0 HIMT;

            /// <summary>
            /// Same construction as the 2.0 set. Only the unknown value's name differs, carrying
            /// 3.0 in place of 2.0.
            /// </summary>
            public static readonly Steps<ActiveFwModeStep_3_0> Steps = new Steps<ActiveFwModeStep_3_0>( 
                UnknownStepValue = new ActiveFwModeStep_3_0( -1, "UnknownStepValue - ElectricalTest 3.0 - ActiveFwMode" ),
                new[]   { 
                    BootRom = new ActiveFwModeStep_3_0( 0, "BootRom" ), 
                    BootRomRecovery = new ActiveFwModeStep_3_0( 1, "BootRomRecovery" ), 
                    BTA = new ActiveFwModeStep_3_0( 2, "BTA" ), 
                    HIFW = new ActiveFwModeStep_3_0( 3, "HIFW" ), 
                    HIMT = new ActiveFwModeStep_3_0( 4, "HIMT" )
                } );

            /// <summary>
            /// Example: (ActiveFwModeStep_3_0)0 looks up id 0 and names BootRom.
            /// </summary>
            public static explicit operator ActiveFwModeStep_3_0(int id)
            {
                return Steps.GetStepByID( id );
            }

            public static explicit operator ActiveFwModeStep_3_0(string name)
            {
                return Steps.GetStepByName( name );
            }

            private ActiveFwModeStep_3_0(int id, string name) : base( id, name)
            {
            }
        }

        /// <summary>
        /// Version 3.0 counterpart of HiFirmwareReadyStep_2_0 with the same two values, without the
        /// obsolete marker.
        /// </summary>
        public sealed class HiFirmwareReadyStep_3_0 : Step
        {
            public static readonly HiFirmwareReadyStep_3_0 UnknownStepValue;
            public static readonly HiFirmwareReadyStep_3_0 NotReady;
            public static readonly HiFirmwareReadyStep_3_0 Ready;

            /// <summary>
            /// Ids 0 and 1 map to NotReady and Ready as in the 2.0 set.
            /// </summary>
            public static readonly Steps<HiFirmwareReadyStep_3_0> Steps = new Steps<HiFirmwareReadyStep_3_0>( 
                UnknownStepValue = new HiFirmwareReadyStep_3_0( -1, "UnknownStepValue - ElectricalTest 3.0 - HiFirmwareReady" ),
                new[]   { 
                    NotReady = new HiFirmwareReadyStep_3_0( 0, "NotReady" ), 
                    Ready = new HiFirmwareReadyStep_3_0( 1, "Ready" )
                } );

            public static explicit operator HiFirmwareReadyStep_3_0(int id)
            {
                return Steps.GetStepByID( id );
            }

            public static explicit operator HiFirmwareReadyStep_3_0(string name)
            {
                return Steps.GetStepByName( name );
            }

            private HiFirmwareReadyStep_3_0(int id, string name) : base( id, name)
            {
            }
        }

        /// <summary>
        /// A value set that has no 2.0 counterpart in this class: a two-way pass/fail result.
        /// </summary>
        public sealed class MiWlsTransceiverTestResultStep_3_0 : Step
        {
            public static readonly MiWlsTransceiverTestResultStep_3_0 UnknownStepValue;
            public static readonly MiWlsTransceiverTestResultStep_3_0 Fail;
            public static readonly MiWlsTransceiverTestResultStep_3_0 Pass;

            /// <summary>
            /// Fail takes id 0 and Pass id 1, so the ordering puts failure first, as the success
            /// sets above do.
            /// </summary>
            public static readonly Steps<MiWlsTransceiverTestResultStep_3_0> Steps = new Steps<MiWlsTransceiverTestResultStep_3_0>( 
                UnknownStepValue = new MiWlsTransceiverTestResultStep_3_0( -1, "UnknownStepValue - ElectricalTest 3.0 - MiWlsTransceiverTestResult" ),
                new[]   { 
                    Fail = new MiWlsTransceiverTestResultStep_3_0( 0, "Fail" ), 
                    Pass = new MiWlsTransceiverTestResultStep_3_0( 1, "Pass" )
                } );

            /// <summary>
            /// Example: (MiWlsTransceiverTestResultStep_3_0)1 looks up id 1 and names Pass.
            /// </summary>
            public static explicit operator MiWlsTransceiverTestResultStep_3_0(int id)
            {
                return Steps.GetStepByID( id );
            }

            /// <summary>
            /// Looks up the constructor names "Fail" and "Pass" as written.
            /// </summary>
            public static explicit operator MiWlsTransceiverTestResultStep_3_0(string name)
            {
                return Steps.GetStepByName( name );
            }

            private MiWlsTransceiverTestResultStep_3_0(int id, string name) : base( id, name)
            {
            }
        }

        /// <summary>
        /// Version 3.0 counterpart of TestConfigurationStep_2_0 with the same ten ids and spaced
        /// names.
        /// </summary>
        public sealed class TestConfigurationStep_3_0 : Step
        {
            public static readonly TestConfigurationStep_3_0 UnknownStepValue;
            public static readonly TestConfigurationStep_3_0 Minimum_Config;
            public static readonly TestConfigurationStep_3_0 System_Voltages;
            public static readonly TestConfigurationStep_3_0 MI_Wireless;
            public static readonly TestConfigurationStep_3_0 Signal_path_1;
            public static readonly TestConfigurationStep_3_0 Signal_path_2;
            public static readonly TestConfigurationStep_3_0 Signal_path_3;
            public static readonly TestConfigurationStep_3_0 Signal_path_4;
            public static readonly TestConfigurationStep_3_0 Gpio_ARD_User_pin;
            public static readonly TestConfigurationStep_3_0 MotionSensor;
            public static readonly TestConfigurationStep_3_0 MicInputCheck;

            /// <summary>
            /// Field and collection entry are assigned in the same expression, so the fields must
            /// not be given initializers of their own, as explained for the 2.0 sets.
            /// </summary>
            public static readonly Steps<TestConfigurationStep_3_0> Steps = new Steps<TestConfigurationStep_3_0>( 
                UnknownStepValue = new TestConfigurationStep_3_0( -1, "UnknownStepValue - ElectricalTest 3.0 - TestConfiguration" ),
                new[]   { 
                    Minimum_Config = new TestConfigurationStep_3_0( 0, "Minimum Config" ), 
                    System_Voltages = new TestConfigurationStep_3_0( 1, "System Voltages" ), 
                    MI_Wireless = new TestConfigurationStep_3_0( 2, "MI Wireless" ), 
                    Signal_path_1 = new TestConfigurationStep_3_0( 3, "Signal path 1" ), 
                    Signal_path_2 = new TestConfigurationStep_3_0( 4, "Signal path 2" ), 
                    Signal_path_3 = new TestConfigurationStep_3_0( 5, "Signal path 3" ), 
                    Signal_path_4 = new TestConfigurationStep_3_0( 6, "Signal path 4" ), 
                    Gpio_ARD_User_pin = new TestConfigurationStep_3_0( 7, "Gpio ARD User pin" ), 
                    MotionSensor = new TestConfigurationStep_3_0( 8, "MotionSensor" ), 
                    MicInputCheck = new TestConfigurationStep_3_0( 9, "MicInputCheck" )
                } );

            public static explicit operator TestConfigurationStep_3_0(int id)
            {
                return Steps.GetStepByID( id );
            }

            /// <summary>
            /// Example: (TestConfigurationStep_3_0)"MI Wireless" matches the entry with id 2.
            /// </summary>
            public static explicit operator TestConfigurationStep_3_0(string name)
            {
                return Steps.GetStepByName( name );
            }

            private TestConfigurationStep_3_0(int id, string name) : base( id, name)
            {
            }
        }

        /// <summary>
        /// Version 3.0 counterpart of WirelessMiSyncStateStep_2_0 with the same lowercase names.
        /// </summary>
        public sealed class WirelessMiSyncStateStep_3_0 : Step
        {
            public static readonly WirelessMiSyncStateStep_3_0 UnknownStepValue;
            public static readonly WirelessMiSyncStateStep_3_0 Not_synchronized;
            public static readonly WirelessMiSyncStateStep_3_0 Synchronized;

            /// <summary>
            /// Id 0 is "not synchronized" and id 1 "synchronized", matching the 2.0 numbering.
            /// </summary>
            public static readonly Steps<WirelessMiSyncStateStep_3_0> Steps = new Steps<WirelessMiSyncStateStep_3_0>( 
                UnknownStepValue = new WirelessMiSyncStateStep_3_0( -1, "UnknownStepValue - ElectricalTest 3.0 - WirelessMiSyncState" ),
                new[]   { 
                    Not_synchronized = new WirelessMiSyncStateStep_3_0( 0, "not synchronized" ), 
                    Synchronized = new WirelessMiSyncStateStep_3_0( 1, "synchronized" )
                } );

            public static explicit operator WirelessMiSyncStateStep_3_0(int id)
            {
                return Steps.GetStepByID( id );
            }

            public static explicit operator WirelessMiSyncStateStep_3_0(string name)
            {
                return Steps.GetStepByName( name );
            }

            private WirelessMiSyncStateStep_3_0(int id, string name) : base( id, name)
            {
            }
        }

        /// <summary>
        /// Version 3.0 counterpart of WirelessMiTrimSuccessStep_2_0.
        /// </summary>
        public sealed class WirelessMiTrimSuccessStep_3_0 : Step
        {
            public static readonly WirelessMiTrimSuccessStep_3_0 UnknownStepValue;
            public static readonly WirelessMiTrimSuccessStep_3_0 Unsuccessful;
            public static readonly WirelessMiTrimSuccessStep_3_0 Successful;

            /// <summary>
            /// Id 0 is Unsuccessful and id 1 Successful, the same numbering as in the 2.0 set.
            /// </summary>
            public static readonly Steps<WirelessMiTrimSuccessStep_3_0> Steps = new Steps<WirelessMiTrimSuccessStep_3_0>( 
                UnknownStepValue = new WirelessMiTrimSuccessStep_3_0( -1, "UnknownStepValue - ElectricalTest 3.0 - WirelessMiTrimSuccess" ),
                new[]   { 
                    Unsuccessful = new WirelessMiTrimSuccessStep_3_0( 0, "Unsuccessful" ), 
                    Successful = new WirelessMiTrimSuccessStep_3_0( 1, "Successful" )
                } );

            public static explicit operator WirelessMiTrimSuccessStep_3_0(int id)
            {
                return Steps.GetStepByID( id );
            }

            public static explicit operator WirelessMiTrimSuccessStep_3_0(string name)
            {
                // Looks up the registered names "Unsuccessful" and "Successful" exactly as written
                // above.
                return Steps.GetStepByName( name );
            }

            /// <summary>
            /// Private, so the two known values and the unknown value are the only instances of the
            /// last value set.
            /// </summary>
            private WirelessMiTrimSuccessStep_3_0(int id, string name) : base( id, name)
            {
            }
        }
    }
}
