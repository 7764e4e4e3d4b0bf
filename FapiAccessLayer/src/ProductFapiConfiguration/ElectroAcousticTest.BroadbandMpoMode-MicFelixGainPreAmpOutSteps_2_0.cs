/*
 * Defines closed sets of allowed values for ElectroAcousticTest 2.0 settings, one sealed Step
 * subclass per setting, nested in the partial ElectroAcousticTest class. Each class builds its
 * values in a static constructor in a fixed order: first a sentinel with id -1, then the real
 * values with ids counting up from 0, then a Steps<T> table that gets the sentinel and the real
 * values in id order. The explicit int and string conversions in these classes only forward to
 * that table, so the table is their one lookup point. The language runs a static constructor once,
 * before the first access to any static member, so the fields and the table are filled before any
 * conversion reads them. Private constructors make the static fields the only instances.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        public sealed partial class BroadbandMpoModeStep_2_0 : Step
        {
            /// <summary>
            /// Runs once, before the first use of any static member. It creates the -1 sentinel and
            /// three modes with ids 0 to 2, and builds the table last because the table needs every
            /// mode field already assigned.
            /// </summary>
            static BroadbandMpoModeStep_2_0()
            {
                // The sentinel's name carries the service version and the setting name, so it
                // cannot match a real mode name such as "AGCo" or "PC".
                UnknownStepValue = new BroadbandMpoModeStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - BroadbandMpoMode");
                AGCo = new BroadbandMpoModeStep_2_0(0, "AGCo");
                PC = new BroadbandMpoModeStep_2_0(1, "PC");
                // The registered name is "AGCo and PC", with spaces, while the field is
                // AGCo_and_PC. A name-based lookup has to be given the spaced string.
                AGCo_and_PC = new BroadbandMpoModeStep_2_0(2, "AGCo and PC");
                // The array lists the modes in the same order as their ids 0, 1, 2. Static fields
                // start out null, so if this assignment moved above any mode's assignment, that
                // slot in the array would be null.
                Steps = new Steps<BroadbandMpoModeStep_2_0>(UnknownStepValue, new BroadbandMpoModeStep_2_0[]
                {
                    AGCo,
                    PC,
                    AGCo_and_PC
                });
            }
            
            /// <summary>
            /// Being private, this constructor can only be called by the static constructor above,
            /// so AGCo, PC and AGCo_and_PC are the only real values. The id and name are handed to
            /// the Step base unchanged.
            /// </summary>
            private BroadbandMpoModeStep_2_0(int id, string name) : base(id, name)
            {}
        }
        
        /// <summary>
        /// Any use of this type gets a compiler warning with this message. The build still succeeds
        /// because the attribute is not set to raise an error.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class BwncNotAvailableStep_2_0 : Step
        {
            /// <summary>
            /// This step is used to indicate that the FAPI server does not support this step (as no state can be set for this step).
            /// </summary>
            public static readonly BwncNotAvailableStep_2_0 UnknownStepValue;
            /// <summary>
            /// Id 0 means the feature is available and id 1 means it is not. Code that treats the
            /// id as a true/false flag would read these two values the wrong way round.
            /// </summary>
            public static readonly BwncNotAvailableStep_2_0 Feature_available;
            public static readonly BwncNotAvailableStep_2_0 Feature_not_available;
            /// <summary>
            /// This is the lookup table both conversion operators read. It is filled last in the
            /// static constructor, after both real values exist.
            /// </summary>
            public static readonly Steps<BwncNotAvailableStep_2_0> Steps;
            
            /// <summary>Converts an Int32 to the corresponding Step.</summary>
            /// <param name='id'>The Step ID.</param>
            public static explicit operator BwncNotAvailableStep_2_0(int id)
	        {
	            // An explicit conversion, so callers must write a cast. For example,
	            // (BwncNotAvailableStep_2_0)1 asks the table for id 1, and the value built with id
	            // 1 is Feature_not_available.
	            return Steps.GetStepByID(id);
	        }

            /// <summary>Converts a name to the corresponding Step.</summary>
            /// <param name='name'>The Step name.</param>
            public static explicit operator BwncNotAvailableStep_2_0(string name)
	        {
	            // The registered names are lowercase with a space, "feature available" and
	            // "feature not available", not the field names Feature_available and
	            // Feature_not_available.
	            return Steps.GetStepByName(name);
	        }

            
            /// <summary>
            /// The order matters: the sentinel and both values are created before the table that
            /// holds them.
            /// </summary>
            static BwncNotAvailableStep_2_0()
            {
                // Id -1 sits outside the 0-based range of real values, so it cannot clash with any
                // of them.
                UnknownStepValue = new BwncNotAvailableStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - BwncNotAvailable");
                Feature_available = new BwncNotAvailableStep_2_0(0, "feature available");
                Feature_not_available = new BwncNotAvailableStep_2_0(1, "feature not available");
                // The array lists the values in id order, 0 then 1. The sentinel is passed
                // separately and is not in the array.
                Steps = new Steps<BwncNotAvailableStep_2_0>(UnknownStepValue, new BwncNotAvailableStep_2_0[]
                {
                    Feature_available,
                    Feature_not_available
                });
            }
            
            /// <summary>
            /// The private constructor plus the sealed class keep the set closed at these three
            /// instances.
            /// </summary>
            private BwncNotAvailableStep_2_0(int id, string name) : base(id, name)
            {}
        }
        
        /// <summary>
        /// Marked with the same obsolete warning as the other 2.0 step classes in this file.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class DeviceAcousticTestConfigurationStep_2_0 : Step
        {
            /// <summary>
            /// This step is used to indicate that the FAPI server does not support this step (as no state can be set for this step).
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_2_0 UnknownStepValue;
            /// <summary>
            /// FOG has id 0. The eight configurations take ids 0 to 7 in the order the fields are
            /// declared.
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_2_0 FOG;
            public static readonly DeviceAcousticTestConfigurationStep_2_0 MicMatching;
            public static readonly DeviceAcousticTestConfigurationStep_2_0 FrontMicCalibration;
            public static readonly DeviceAcousticTestConfigurationStep_2_0 RearMicCalibration;
            public static readonly DeviceAcousticTestConfigurationStep_2_0 Tinnitus;
            public static readonly DeviceAcousticTestConfigurationStep_2_0 MicCalibration;
            public static readonly DeviceAcousticTestConfigurationStep_2_0 TcoilCalibration;
            public static readonly DeviceAcousticTestConfigurationStep_2_0 MotionSensor;
            /// <summary>
            /// The table is built from the eight configurations in declaration order, with the -1
            /// sentinel passed apart from them.
            /// </summary>
            public static readonly Steps<DeviceAcousticTestConfigurationStep_2_0> Steps;
            
            /// <summary>Converts an Int32 to the corresponding Step.</summary>
            /// <param name='id'>The Step ID.</param>
            public static explicit operator DeviceAcousticTestConfigurationStep_2_0(int id)
	        {
	            // Example: (DeviceAcousticTestConfigurationStep_2_0)5 asks the table for id 5,
	            // which is MicCalibration. Id 7, the highest real id, is MotionSensor.
	            return Steps.GetStepByID(id);
	        }

            /// <summary>Converts a name to the corresponding Step.</summary>
            /// <param name='name'>The Step name.</param>
            public static explicit operator DeviceAcousticTestConfigurationStep_2_0(string name)
	        {
	            // Here each registered name is spelled exactly like its field, for example
	            // "TcoilCalibration". That is not the case for every class in this file.
	            return Steps.GetStepByName(name);
	        }

            
            /// <summary>
            /// Creates the sentinel, then the eight configurations, then the table. Every field
            /// must be assigned before the table is built.
            /// </summary>
            static DeviceAcousticTestConfigurationStep_2_0()
            {
                // The sentinel name includes "DeviceAcousticTestConfiguration", so it differs from
                // each of the eight real names.
                UnknownStepValue = new DeviceAcousticTestConfigurationStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - DeviceAcousticTestConfiguration");
                FOG = new DeviceAcousticTestConfigurationStep_2_0(0, "FOG");
                MicMatching = new DeviceAcousticTestConfigurationStep_2_0(1, "MicMatching");
                FrontMicCalibration = new DeviceAcousticTestConfigurationStep_2_0(2, "FrontMicCalibration");
                RearMicCalibration = new DeviceAcousticTestConfigurationStep_2_0(3, "RearMicCalibration");
                Tinnitus = new DeviceAcousticTestConfigurationStep_2_0(4, "Tinnitus");
                MicCalibration = new DeviceAcousticTestConfigurationStep_2_0(5, "MicCalibration");
                TcoilCalibration = new DeviceAcousticTestConfigurationStep_2_0(6, "TcoilCalibration");
                // MotionSensor is the last value, id 7. Any value added after it would need id 8
                // and an entry at the end of the array to keep ids and array order in line.
                MotionSensor = new DeviceAcousticTestConfigurationStep_2_0(7, "MotionSensor");
                // Array positions 0 to 7 hold the values whose ids are 0 to 7, so position and id
                // agree.
                Steps = new Steps<DeviceAcousticTestConfigurationStep_2_0>(UnknownStepValue, new DeviceAcousticTestConfigurationStep_2_0[]
                {
                    FOG,
                    MicMatching,
                    FrontMicCalibration,
                    RearMicCalibration,
                    Tinnitus,
                    MicCalibration,
                    TcoilCalibration,
                    MotionSensor
                });
            }
            
            /// <summary>
            /// Only the static constructor calls this, so these nine objects, including the
            /// sentinel, are the only instances.
            /// </summary>
            private DeviceAcousticTestConfigurationStep_2_0(int id, string name) : base(id, name)
            {}
        }
        
        /// <summary>
        /// Marked obsolete for the 2.0 service version, like its sibling classes.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FbcCoefficientScalingStep_2_0 : Step
        {
            /// <summary>
            /// This step is used to indicate that the FAPI server does not support this step (as no state can be set for this step).
            /// </summary>
            public static readonly FbcCoefficientScalingStep_2_0 UnknownStepValue;
            /// <summary>
            /// Off has id 0 and is named "off" in lowercase. The numbered fields _1 to _7 have ids
            /// 1 to 7.
            /// </summary>
            public static readonly FbcCoefficientScalingStep_2_0 Off;
            public static readonly FbcCoefficientScalingStep_2_0 _1;
            public static readonly FbcCoefficientScalingStep_2_0 _2;
            public static readonly FbcCoefficientScalingStep_2_0 _3;
            public static readonly FbcCoefficientScalingStep_2_0 _4;
            public static readonly FbcCoefficientScalingStep_2_0 _5;
            public static readonly FbcCoefficientScalingStep_2_0 _6;
            public static readonly FbcCoefficientScalingStep_2_0 _7;
            /// <summary>
            /// The table holds Off followed by _1 to _7, so it covers ids 0 to 7.
            /// </summary>
            public static readonly Steps<FbcCoefficientScalingStep_2_0> Steps;
            
            /// <summary>Converts an Int32 to the corresponding Step.</summary>
            /// <param name='id'>The Step ID.</param>
            public static explicit operator FbcCoefficientScalingStep_2_0(int id)
	        {
	            // Example: (FbcCoefficientScalingStep_2_0)3 asks the table for id 3, which is _3.
	            // For ids 1 to 7 the id and the name's digit are the same number.
	            return Steps.GetStepByID(id);
	        }

            /// <summary>Converts a name to the corresponding Step.</summary>
            /// <param name='name'>The Step name.</param>
            public static explicit operator FbcCoefficientScalingStep_2_0(string name)
	        {
	            // The names are "off" and the digits "1" to "7". There is no value named "0"; the
	            // value with id 0 is named "off".
	            return Steps.GetStepByName(name);
	        }

            
            /// <summary>
            /// The static constructor fills the sentinel, Off, then _1 to _7, and finally the
            /// table.
            /// </summary>
            static FbcCoefficientScalingStep_2_0()
            {
                // The sentinel keeps id -1, below Off at id 0.
                UnknownStepValue = new FbcCoefficientScalingStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - FbcCoefficientScaling");
                // The name is lowercase "off", while the field is Off.
                Off = new FbcCoefficientScalingStep_2_0(0, "off");
                _1 = new FbcCoefficientScalingStep_2_0(1, "1");
                _2 = new FbcCoefficientScalingStep_2_0(2, "2");
                _3 = new FbcCoefficientScalingStep_2_0(3, "3");
                _4 = new FbcCoefficientScalingStep_2_0(4, "4");
                _5 = new FbcCoefficientScalingStep_2_0(5, "5");
                _6 = new FbcCoefficientScalingStep_2_0(6, "6");
                // _7, id 7, is the highest scaling value.
                _7 = new FbcCoefficientScalingStep_2_0(7, "7");
                // The array order Off, _1 … _7 matches the ids 0 … 7.
                Steps = new Steps<FbcCoefficientScalingStep_2_0>(UnknownStepValue, new FbcCoefficientScalingStep_2_0[]
                {
                    Off,
                    _1,
                    _2,
                    _3,
                    _4,
                    _5,
                    _6,
                    _7
                });
            }
            
            /// <summary>
            /// The private constructor keeps the scaling values limited to the nine instances
            /// created above.
            /// </summary>
            private FbcCoefficientScalingStep_2_0(int id, string name) : base(id, name)
            {}
        }
        
        /// <summary>
        /// Gets the same obsolete warning as the other 2.0 step classes.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FmmLimitLowerStep_2_0 : Step
        {
            /// <summary>
            /// The sentinel at id -1. It is assigned first in the static constructor, like in the
            /// other classes.
            /// </summary>
            public static readonly FmmLimitLowerStep_2_0 UnknownStepValue;
            /// <summary>
            /// The lower limits run from -12 dB at id 0 up to -3 dB at id 3, so a higher id means a
            /// smaller cut.
            /// </summary>
            public static readonly FmmLimitLowerStep_2_0 Minus12_dB;
            public static readonly FmmLimitLowerStep_2_0 Minus9_dB;
            public static readonly FmmLimitLowerStep_2_0 Minus6_dB;
            public static readonly FmmLimitLowerStep_2_0 Minus3_dB;
            /// <summary>
            /// The table for the four lower-limit values plus the sentinel.
            /// </summary>
            public static readonly Steps<FmmLimitLowerStep_2_0> Steps;
            
            /// <summary>Converts an Int32 to the corresponding Step.</summary>
            /// <param name='id'>The Step ID.</param>
            public static explicit operator FmmLimitLowerStep_2_0(int id)
	        {
	            // Example: (FmmLimitLowerStep_2_0)2 asks the table for id 2, and the value built
	            // with id 2 is Minus6_dB.
	            return Steps.GetStepByID(id);
	        }

            /// <summary>Converts a name to the corresponding Step.</summary>
            /// <param name='name'>The Step name.</param>
            public static explicit operator FmmLimitLowerStep_2_0(string name)
	        {
	            // The names carry a minus sign and a space, such as "-12 dB". They differ from the
	            // field names, which spell out Minus.
	            return Steps.GetStepByName(name);
	        }

            
            /// <summary>
            /// Builds the sentinel, the four limits in id order, and then the table.
            /// </summary>
            static FmmLimitLowerStep_2_0()
            {
                UnknownStepValue = new FmmLimitLowerStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - FmmLimitLower");
                // Id 0 is the lowest limit, -12 dB. Each later id is 3 dB higher.
                Minus12_dB = new FmmLimitLowerStep_2_0(0, "-12 dB");
                Minus9_dB = new FmmLimitLowerStep_2_0(1, "-9 dB");
                Minus6_dB = new FmmLimitLowerStep_2_0(2, "-6 dB");
                Minus3_dB = new FmmLimitLowerStep_2_0(3, "-3 dB");
                // The array order is -12, -9, -6, -3 dB, which matches ids 0 to 3.
                Steps = new Steps<FmmLimitLowerStep_2_0>(UnknownStepValue, new FmmLimitLowerStep_2_0[]
                {
                    Minus12_dB,
                    Minus9_dB,
                    Minus6_dB,
                    Minus3_dB
                });
            }
            
            /// <summary>
            /// The private constructor leaves these five instances as the complete set.
            /// </summary>
            private FmmLimitLowerStep_2_0(int id, string name) : base(id, name)
            {}
        }
        
        /// <summary>
        /// Gets the same obsolete warning as the other 2.0 step classes.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FmmLimitUpperStep_2_0 : Step
        {
            /// <summary>
            /// The sentinel at id -1 for the upper-limit setting.
            /// </summary>
            public static readonly FmmLimitUpperStep_2_0 UnknownStepValue;
            /// <summary>
            /// Here the ids run the opposite way from FmmLimitLowerStep_2_0: id 0 is 12 dB and id 3
            /// is 3 dB, so a higher id means a smaller limit.
            /// </summary>
            public static readonly FmmLimitUpperStep_2_0 _12_dB;
            public static readonly FmmLimitUpperStep_2_0 _9_dB;
            public static readonly FmmLimitUpperStep_2_0 _6_dB;
            public static readonly FmmLimitUpperStep_2_0 _3_dB;
            /// <summary>
            /// The table for the four upper-limit values plus the sentinel.
            /// </summary>
            public static readonly Steps<FmmLimitUpperStep_2_0> Steps;
            
            /// <summary>Converts an Int32 to the corresponding Step.</summary>
            /// <param name='id'>The Step ID.</param>
            public static explicit operator FmmLimitUpperStep_2_0(int id)
	        {
	            // Example: (FmmLimitUpperStep_2_0)1 asks the table for id 1, which is _9_dB. The
	            // same id in FmmLimitLowerStep_2_0 is -9 dB.
	            return Steps.GetStepByID(id);
	        }

            /// <summary>Converts a name to the corresponding Step.</summary>
            /// <param name='name'>The Step name.</param>
            public static explicit operator FmmLimitUpperStep_2_0(string name)
	        {
	            // The names are "12 dB", "9 dB", "6 dB" and "3 dB", with a space and no sign. The
	            // fields are _12_dB and so on.
	            return Steps.GetStepByName(name);
	        }

            
            /// <summary>
            /// Builds the sentinel, the four limits, and then the table, in that order.
            /// </summary>
            static FmmLimitUpperStep_2_0()
            {
                UnknownStepValue = new FmmLimitUpperStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - FmmLimitUpper");
                // Id 0 is the largest limit, 12 dB. Each later id is 3 dB lower.
                _12_dB = new FmmLimitUpperStep_2_0(0, "12 dB");
                _9_dB = new FmmLimitUpperStep_2_0(1, "9 dB");
                _6_dB = new FmmLimitUpperStep_2_0(2, "6 dB");
                _3_dB = new FmmLimitUpperStep_2_0(3, "3 dB");
                // The array order is 12, 9, 6, 3 dB, which matches ids 0 to 3.
                Steps = new Steps<FmmLimitUpperStep_2_0>(UnknownStepValue, new FmmLimitUpperStep_2_0[]
                {
                    _12_dB,
                    _9_dB,
                    _6_dB,
                    _3_dB
                });
            }
            
            /// <summary>
            /// The private constructor keeps the set fixed at these five instances.
            /// </summary>
            private FmmLimitUpperStep_2_0(int id, string name) : base(id, name)
            {}
        }
        
        /// <summary>
        /// Gets the same obsolete warning as the other 2.0 step classes.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FogFrequencyShapingIndexStep_2_0 : Step
        {
            /// <summary>
            /// This step is used to indicate that the FAPI server does not support this step (as no state can be set for this step).
            /// </summary>
            public static readonly FogFrequencyShapingIndexStep_2_0 UnknownStepValue;
            /// <summary>
            /// Omni has id 0. The five shaping values take ids 0 to 4.
            /// </summary>
            public static readonly FogFrequencyShapingIndexStep_2_0 Omni;
            public static readonly FogFrequencyShapingIndexStep_2_0 SpatialOmni;
            public static readonly FogFrequencyShapingIndexStep_2_0 Dir;
            /// <summary>
            /// TCoil has id 3 here, but id 2 ("Tcoil") in InputModeStep_2_0 and id 4 in
            /// InputModeCurveMappingStep_2_0. Ids cannot be passed from one of these classes to
            /// another.
            /// </summary>
            public static readonly FogFrequencyShapingIndexStep_2_0 TCoil;
            public static readonly FogFrequencyShapingIndexStep_2_0 Dai;
            /// <summary>
            /// The table for the five shaping values plus the sentinel.
            /// </summary>
            public static readonly Steps<FogFrequencyShapingIndexStep_2_0> Steps;
            
            /// <summary>Converts an Int32 to the corresponding Step.</summary>
            /// <param name='id'>The Step ID.</param>
            public static explicit operator FogFrequencyShapingIndexStep_2_0(int id)
	        {
	            // Example: (FogFrequencyShapingIndexStep_2_0)4 asks the table for id 4, which is
	            // Dai.
	            return Steps.GetStepByID(id);
	        }

            /// <summary>Converts a name to the corresponding Step.</summary>
            /// <param name='name'>The Step name.</param>
            public static explicit operator FogFrequencyShapingIndexStep_2_0(string name)
	        {
	            // Each name here is spelled like its field, for example "SpatialOmni".
	            // InputModeCurveMappingStep_2_0 uses "OmniSpatial" instead.
	            return Steps.GetStepByName(name);
	        }

            
            /// <summary>
            /// Creates the sentinel, the five shaping values, and then the table.
            /// </summary>
            static FogFrequencyShapingIndexStep_2_0()
            {
                // The sentinel name contains "FogFrequencyShapingIndex", which keeps it apart from
                // the real names.
                UnknownStepValue = new FogFrequencyShapingIndexStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - FogFrequencyShapingIndex");
                Omni = new FogFrequencyShapingIndexStep_2_0(0, "Omni");
                SpatialOmni = new FogFrequencyShapingIndexStep_2_0(1, "SpatialOmni");
                Dir = new FogFrequencyShapingIndexStep_2_0(2, "Dir");
                TCoil = new FogFrequencyShapingIndexStep_2_0(3, "TCoil");
                Dai = new FogFrequencyShapingIndexStep_2_0(4, "Dai");
                // The array order Omni, SpatialOmni, Dir, TCoil, Dai matches ids 0 to 4.
                Steps = new Steps<FogFrequencyShapingIndexStep_2_0>(UnknownStepValue, new FogFrequencyShapingIndexStep_2_0[]
                {
                    Omni,
                    SpatialOmni,
                    Dir,
                    TCoil,
                    Dai
                });
            }
            
            /// <summary>
            /// Only the static constructor above can create instances.
            /// </summary>
            private FogFrequencyShapingIndexStep_2_0(int id, string name) : base(id, name)
            {}
        }
        
        /// <summary>
        /// Gets the same obsolete warning as the other 2.0 step classes.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class GpioPinConfigurationStep_2_0 : Step
        {
            /// <summary>
            /// This step is used to indicate that the FAPI server does not support this step (as no state can be set for this step).
            /// </summary>
            public static readonly GpioPinConfigurationStep_2_0 UnknownStepValue;
            /// <summary>
            /// NoGpioPinAssigned has id 0. AssignGpioPin_01 to AssignGpioPin_24 have ids 1 to 24,
            /// so there are 25 real values.
            /// </summary>
            public static readonly GpioPinConfigurationStep_2_0 NoGpioPinAssigned;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_01;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_02;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_03;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_04;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_05;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_06;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_07;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_08;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_09;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_10;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_11;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_12;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_13;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_14;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_15;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_16;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_17;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_18;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_19;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_20;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_21;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_22;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_23;
            public static readonly GpioPinConfigurationStep_2_0 AssignGpioPin_24;
            /// <summary>
            /// The table for the 25 real values plus the sentinel.
            /// </summary>
            public static readonly Steps<GpioPinConfigurationStep_2_0> Steps;
            
            /// <summary>Converts an Int32 to the corresponding Step.</summary>
            /// <param name='id'>The Step ID.</param>
            public static explicit operator GpioPinConfigurationStep_2_0(int id)
	        {
	            // Example: (GpioPinConfigurationStep_2_0)12 asks the table for id 12, which is
	            // AssignGpioPin_12. For every id n from 1 to 24, the pin suffix equals n.
	            return Steps.GetStepByID(id);
	        }

            /// <summary>Converts a name to the corresponding Step.</summary>
            /// <param name='name'>The Step name.</param>
            public static explicit operator GpioPinConfigurationStep_2_0(string name)
	        {
	            // The names match the field names, including the two-digit suffix, for example
	            // "AssignGpioPin_05", not "AssignGpioPin_5".
	            return Steps.GetStepByName(name);
	        }

            
            /// <summary>
            /// Builds the sentinel, the no-pin value, the 24 pin values, and then the table.
            /// </summary>
            static GpioPinConfigurationStep_2_0()
            {
                UnknownStepValue = new GpioPinConfigurationStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - GpioPinConfiguration");
                // Id 0 means no pin is assigned. It is a real value, separate from the -1
                // sentinel.
                NoGpioPinAssigned = new GpioPinConfigurationStep_2_0(0, "NoGpioPinAssigned");
                AssignGpioPin_01 = new GpioPinConfigurationStep_2_0(1, "AssignGpioPin_01");
                AssignGpioPin_02 = new GpioPinConfigurationStep_2_0(2, "AssignGpioPin_02");
                AssignGpioPin_03 = new GpioPinConfigurationStep_2_0(3, "AssignGpioPin_03");
                AssignGpioPin_04 = new GpioPinConfigurationStep_2_0(4, "AssignGpioPin_04");
                AssignGpioPin_05 = new GpioPinConfigurationStep_2_0(5, "AssignGpioPin_05");
                AssignGpioPin_06 = new GpioPinConfigurationStep_2_0(6, "AssignGpioPin_06");
                AssignGpioPin_07 = new GpioPinConfigurationStep_2_0(7, "AssignGpioPin_07");
                AssignGpioPin_08 = new GpioPinConfigurationStep_2_0(8, "AssignGpioPin_08");
                AssignGpioPin_09 = new GpioPinConfigurationStep_2_0(9, "AssignGpioPin_09");
                AssignGpioPin_10 = new GpioPinConfigurationStep_2_0(10, "AssignGpioPin_10");
                AssignGpioPin_11 = new GpioPinConfigurationStep_2_0(11, "AssignGpioPin_11");
                AssignGpioPin_12 = new GpioPinConfigurationStep_2_0(12, "AssignGpioPin_12");
                AssignGpioPin_13 = new GpioPinConfigurationStep_2_0(13, "AssignGpioPin_13");
                AssignGpioPin_14 = new GpioPinConfigurationStep_2_0(14, "AssignGpioPin_14");
                AssignGpioPin_15 = new GpioPinConfigurationStep_2_0(15, "AssignGpioPin_15");
                AssignGpioPin_16 = new GpioPinConfigurationStep_2_0(16, "AssignGpioPin_16");
                AssignGpioPin_17 = new GpioPinConfigurationStep_2_0(17, "AssignGpioPin_17");
                AssignGpioPin_18 = new GpioPinConfigurationStep_2_0(18, "AssignGpioPin_18");
                AssignGpioPin_19 = new GpioPinConfigurationStep_2_0(19, "AssignGpioPin_19");
                AssignGpioPin_20 = new GpioPinConfigurationStep_2_0(20, "AssignGpioPin_20");
                AssignGpioPin_21 = new GpioPinConfigurationStep_2_0(21, "AssignGpioPin_21");
                AssignGpioPin_22 = new GpioPinConfigurationStep_2_0(22, "AssignGpioPin_22");
                AssignGpioPin_23 = new GpioPinConfigurationStep_2_0(23, "AssignGpioPin_23");
                // AssignGpioPin_24, id 24, is the highest id in this class.
                AssignGpioPin_24 = new GpioPinConfigurationStep_2_0(24, "AssignGpioPin_24");
                // The array lists all 25 real values in id order, 0 to 24. Leaving one out or
                // reordering would break the match between array position and id.
                Steps = new Steps<GpioPinConfigurationStep_2_0>(UnknownStepValue, new GpioPinConfigurationStep_2_0[]
                {
                    NoGpioPinAssigned,
                    AssignGpioPin_01,
                    AssignGpioPin_02,
                    AssignGpioPin_03,
                    AssignGpioPin_04,
                    AssignGpioPin_05,
                    AssignGpioPin_06,
                    AssignGpioPin_07,
                    AssignGpioPin_08,
                    AssignGpioPin_09,
                    AssignGpioPin_10,
                    AssignGpioPin_11,
                    AssignGpioPin_12,
                    AssignGpioPin_13,
                    AssignGpioPin_14,
                    AssignGpioPin_15,
                    AssignGpioPin_16,
                    AssignGpioPin_17,
                    AssignGpioPin_18,
                    AssignGpioPin_19,
                    AssignGpioPin_20,
                    AssignGpioPin_21,
                    AssignGpioPin_22,
                    AssignGpioPin_23,
                    AssignGpioPin_24
                });
            }
            
            /// <summary>
            /// The private constructor limits the instances to the 26 created above, counting the
            /// sentinel.
            /// </summary>
            private GpioPinConfigurationStep_2_0(int id, string name) : base(id, name)
            {}
        }
        
        /// <summary>
        /// Gets the same obsolete warning as the other 2.0 step classes.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class InputModeStep_2_0 : Step
        {
            /// <summary>
            /// This step is used to indicate that the FAPI server does not support this step (as no state can be set for this step).
            /// </summary>
            public static readonly InputModeStep_2_0 UnknownStepValue;
            /// <summary>
            /// The three input modes take ids 0 to 2: Omni, Dir and Tcoil.
            /// </summary>
            public static readonly InputModeStep_2_0 Omni;
            public static readonly InputModeStep_2_0 Dir;
            public static readonly InputModeStep_2_0 Tcoil;
            /// <summary>
            /// The table for the three modes plus the sentinel.
            /// </summary>
            public static readonly Steps<InputModeStep_2_0> Steps;
            
            /// <summary>Converts an Int32 to the corresponding Step.</summary>
            /// <param name='id'>The Step ID.</param>
            public static explicit operator InputModeStep_2_0(int id)
	        {
	            // Example: (InputModeStep_2_0)2 asks the table for id 2, which is Tcoil.
	            return Steps.GetStepByID(id);
	        }

            /// <summary>Converts a name to the corresponding Step.</summary>
            /// <param name='name'>The Step name.</param>
            public static explicit operator InputModeStep_2_0(string name)
	        {
	            // The name is "Tcoil" with a lowercase c. The curve-mapping and shaping classes
	            // use "TCoil".
	            return Steps.GetStepByName(name);
	        }

            
            /// <summary>
            /// Creates the sentinel, the three modes, and then the table.
            /// </summary>
            static InputModeStep_2_0()
            {
                UnknownStepValue = new InputModeStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - InputMode");
                Omni = new InputModeStep_2_0(0, "Omni");
                Dir = new InputModeStep_2_0(1, "Dir");
                Tcoil = new InputModeStep_2_0(2, "Tcoil");
                // The array order Omni, Dir, Tcoil matches ids 0, 1, 2.
                Steps = new Steps<InputModeStep_2_0>(UnknownStepValue, new InputModeStep_2_0[]
                {
                    Omni,
                    Dir,
                    Tcoil
                });
            }
            
            /// <summary>
            /// Only the static constructor creates instances of this class.
            /// </summary>
            private InputModeStep_2_0(int id, string name) : base(id, name)
            {}
        }
        
        /// <summary>
        /// Gets the same obsolete warning as the other 2.0 step classes.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class InputModeCurveMappingStep_2_0 : Step
        {
            /// <summary>
            /// This step is used to indicate that the FAPI server does not support this step (as no state can be set for this step).
            /// </summary>
            public static readonly InputModeCurveMappingStep_2_0 UnknownStepValue;
            /// <summary>
            /// The seven curve mappings take ids 0 to 6. Only Omni has the same id, 0, as its
            /// counterpart in InputModeStep_2_0.
            /// </summary>
            public static readonly InputModeCurveMappingStep_2_0 Omni;
            public static readonly InputModeCurveMappingStep_2_0 OmniSpatial;
            public static readonly InputModeCurveMappingStep_2_0 DirFlat;
            /// <summary>
            /// Direction is split here into DirFlat (id 2) and DirHP (id 3). InputModeStep_2_0 has
            /// a single Dir at id 1.
            /// </summary>
            public static readonly InputModeCurveMappingStep_2_0 DirHP;
            public static readonly InputModeCurveMappingStep_2_0 TCoil;
            public static readonly InputModeCurveMappingStep_2_0 Dai;
            public static readonly InputModeCurveMappingStep_2_0 Wla;
            /// <summary>
            /// The table for the seven mappings plus the sentinel.
            /// </summary>
            public static readonly Steps<InputModeCurveMappingStep_2_0> Steps;
            
            /// <summary>Converts an Int32 to the corresponding Step.</summary>
            /// <param name='id'>The Step ID.</param>
            public static explicit operator InputModeCurveMappingStep_2_0(int id)
	        {
	            // Example: (InputModeCurveMappingStep_2_0)6 asks the table for id 6, which is Wla,
	            // the highest id here.
	            return Steps.GetStepByID(id);
	        }

            /// <summary>Converts a name to the corresponding Step.</summary>
            /// <param name='name'>The Step name.</param>
            public static explicit operator InputModeCurveMappingStep_2_0(string name)
	        {
	            // The names match the field names exactly, for example "OmniSpatial" and "DirHP".
	            return Steps.GetStepByName(name);
	        }

            
            /// <summary>
            /// Builds the sentinel, the seven mappings in id order, and then the table.
            /// </summary>
            static InputModeCurveMappingStep_2_0()
            {
                UnknownStepValue = new InputModeCurveMappingStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - InputModeCurveMapping");
                Omni = new InputModeCurveMappingStep_2_0(0, "Omni");
                OmniSpatial = new InputModeCurveMappingStep_2_0(1, "OmniSpatial");
                DirFlat = new InputModeCurveMappingStep_2_0(2, "DirFlat");
                DirHP = new InputModeCurveMappingStep_2_0(3, "DirHP");
                TCoil = new InputModeCurveMappingStep_2_0(4, "TCoil");
                Dai = new InputModeCurveMappingStep_2_0(5, "Dai");
                Wla = new InputModeCurveMappingStep_2_0(6, "Wla");
                // The array order Omni through Wla matches ids 0 to 6.
                Steps = new Steps<InputModeCurveMappingStep_2_0>(UnknownStepValue, new InputModeCurveMappingStep_2_0[]
                {
                    Omni,
                    OmniSpatial,
                    DirFlat,
                    DirHP,
                    TCoil,
                    Dai,
                    Wla
                });
            }
            
            /// <summary>
            /// The private constructor keeps the mappings fixed at the eight instances created
            /// above, counting the sentinel.
            /// </summary>
            private InputModeCurveMappingStep_2_0(int id, string name) : base(id, name)
            {}
        }
        
        /// <summary>
        /// Gets the same obsolete warning as the other 2.0 step classes.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicConnectionStep_2_0 : Step
        {
            /// <summary>
            /// This step is used to indicate that the FAPI server does not support this step (as no state can be set for this step).
            /// </summary>
            public static readonly MicConnectionStep_2_0 UnknownStepValue;
            /// <summary>
            /// The microphone connection values take ids 0 to 3: NoMic, FrontOnly, RearOnly, Both.
            /// </summary>
            public static readonly MicConnectionStep_2_0 NoMic;
            public static readonly MicConnectionStep_2_0 FrontOnly;
            public static readonly MicConnectionStep_2_0 RearOnly;
            public static readonly MicConnectionStep_2_0 Both;
            /// <summary>
            /// The table for the four connection values plus the sentinel.
            /// </summary>
            public static readonly Steps<MicConnectionStep_2_0> Steps;
            
            /// <summary>Converts an Int32 to the corresponding Step.</summary>
            /// <param name='id'>The Step ID.</param>
            public static explicit operator MicConnectionStep_2_0(int id)
	        {
	            // Example: (MicConnectionStep_2_0)3 asks the table for id 3, which is Both.
	            return Steps.GetStepByID(id);
	        }

            /// <summary>Converts a name to the corresponding Step.</summary>
            /// <param name='name'>The Step name.</param>
            public static explicit operator MicConnectionStep_2_0(string name)
	        {
	            // The names match the field names, for example "FrontOnly".
	            return Steps.GetStepByName(name);
	        }

            
            /// <summary>
            /// Creates the sentinel, the four connection values, and then the table.
            /// </summary>
            static MicConnectionStep_2_0()
            {
                UnknownStepValue = new MicConnectionStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - MicConnection");
                NoMic = new MicConnectionStep_2_0(0, "NoMic");
                FrontOnly = new MicConnectionStep_2_0(1, "FrontOnly");
                RearOnly = new MicConnectionStep_2_0(2, "RearOnly");
                Both = new MicConnectionStep_2_0(3, "Both");
                // The array order NoMic, FrontOnly, RearOnly, Both matches ids 0 to 3.
                Steps = new Steps<MicConnectionStep_2_0>(UnknownStepValue, new MicConnectionStep_2_0[]
                {
                    NoMic,
                    FrontOnly,
                    RearOnly,
                    Both
                });
            }
            
            /// <summary>
            /// Only the static constructor creates instances of this class.
            /// </summary>
            private MicConnectionStep_2_0(int id, string name) : base(id, name)
            {}
        }
        
        /// <summary>
        /// Gets the same obsolete warning as the other 2.0 step classes.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicFelixGainPreAmpOutStep_2_0 : Step
        {
            /// <summary>
            /// The sentinel at id -1 for the preamp output gain setting.
            /// </summary>
            public static readonly MicFelixGainPreAmpOutStep_2_0 UnknownStepValue;
            /// <summary>
            /// The eleven gains take ids 0 to 10. The id is a position in the list, not a decibel
            /// amount.
            /// </summary>
            public static readonly MicFelixGainPreAmpOutStep_2_0 _0dB;
            public static readonly MicFelixGainPreAmpOutStep_2_0 _3_3dB;
            public static readonly MicFelixGainPreAmpOutStep_2_0 _6dB;
            /// <summary>
            /// The gaps between steps are uneven. From id 0 to id 1 the gain rises 3.3 dB, but from
            /// id 3 (9.7 dB) to id 4 (10.5 dB) it rises only 0.8 dB, so the dB value cannot be
            /// worked out from the id.
            /// </summary>
            public static readonly MicFelixGainPreAmpOutStep_2_0 _9_7dB;
            public static readonly MicFelixGainPreAmpOutStep_2_0 _10_5dB;
            public static readonly MicFelixGainPreAmpOutStep_2_0 _12_6dB;
            public static readonly MicFelixGainPreAmpOutStep_2_0 _14_1dB;
            public static readonly MicFelixGainPreAmpOutStep_2_0 _15_7dB;
            public static readonly MicFelixGainPreAmpOutStep_2_0 _17_1dB;
            public static readonly MicFelixGainPreAmpOutStep_2_0 _18_6dB;
            public static readonly MicFelixGainPreAmpOutStep_2_0 _20dB;
            /// <summary>
            /// The table for the eleven gains plus the sentinel.
            /// </summary>
            public static readonly Steps<MicFelixGainPreAmpOutStep_2_0> Steps;
            
            /// <summary>Converts an Int32 to the corresponding Step.</summary>
            /// <param name='id'>The Step ID.</param>
            public static explicit operator MicFelixGainPreAmpOutStep_2_0(int id)
	        {
	            // Example: (MicFelixGainPreAmpOutStep_2_0)4 asks the table for id 4, which is
	            // _10_5dB.
	            return Steps.GetStepByID(id);
	        }

            /// <summary>Converts a name to the corresponding Step.</summary>
            /// <param name='name'>The Step name.</param>
            public static explicit operator MicFelixGainPreAmpOutStep_2_0(string name)
	        {
	            // The names use a decimal point and no space, such as "3.3dB". The fields use
	            // underscores, such as _3_3dB.
	            return Steps.GetStepByName(name);
	        }

            
            /// <summary>
            /// Creates the sentinel, the eleven gains in rising order, and then the table.
            /// </summary>
            static MicFelixGainPreAmpOutStep_2_0()
            {
                UnknownStepValue = new MicFelixGainPreAmpOutStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - MicFelixGainPreAmpOut");
                _0dB = new MicFelixGainPreAmpOutStep_2_0(0, "0dB");
                _3_3dB = new MicFelixGainPreAmpOutStep_2_0(1, "3.3dB");
                _6dB = new MicFelixGainPreAmpOutStep_2_0(2, "6dB");
                _9_7dB = new MicFelixGainPreAmpOutStep_2_0(3, "9.7dB");
                _10_5dB = new MicFelixGainPreAmpOutStep_2_0(4, "10.5dB");
                _12_6dB = new MicFelixGainPreAmpOutStep_2_0(5, "12.6dB");
                _14_1dB = new MicFelixGainPreAmpOutStep_2_0(6, "14.1dB");
                _15_7dB = new MicFelixGainPreAmpOutStep_2_0(7, "15.7dB");
                _17_1dB = new MicFelixGainPreAmpOutStep_2_0(8, "17.1dB");
                _18_6dB = new MicFelixGainPreAmpOutStep_2_0(9, "18.6dB");
                // _20dB, id 10, is the highest gain and the last value.
                _20dB = new MicFelixGainPreAmpOutStep_2_0(10, "20dB");
                // The array lists the gains from 0 dB to 20 dB, so position and id both run from 0
                // to 10.
                Steps = new Steps<MicFelixGainPreAmpOutStep_2_0>(UnknownStepValue, new MicFelixGainPreAmpOutStep_2_0[]
                {
                    _0dB,
                    _3_3dB,
                    _6dB,
                    _9_7dB,
                    _10_5dB,
                    _12_6dB,
                    _14_1dB,
                    _15_7dB,
                    _17_1dB,
                    _18_6dB,
                    _20dB
                });
            }
            
            /// <summary>
            /// The private constructor keeps the gains fixed at the twelve instances created above,
            /// counting the sentinel.
            /// </summary>
            private MicFelixGainPreAmpOutStep_2_0(int id, string name) : base(id, name)
            {}
        }
    }
}
