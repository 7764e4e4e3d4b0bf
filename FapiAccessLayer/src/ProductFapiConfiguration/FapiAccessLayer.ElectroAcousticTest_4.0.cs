namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Class which contains all classes used in ElectroAcousticTest_4.0.cs
    /// </summary>
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// Gain steps of tcoils for FELIX devices
        /// </summary>
        public sealed partial class TcoilFelixGainBoosterStep_4_0 : Step
        {
            /// <summary>
            /// Static constructor - create all different step values and the steps list
            /// </summary>
            static TcoilFelixGainBoosterStep_4_0()
            {
                // Create the steps list
                Steps = new Steps<TcoilFelixGainBoosterStep_4_0>(
                    // Define the UnknownStepValue
                    UnknownStepValue = new TcoilFelixGainBoosterStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - TcoilFelixGainBooster"),
                    // Define all other values
                    new TcoilFelixGainBoosterStep_4_0[]
                    {
                        // All values taken from Fapi configuration
                        _40k = new TcoilFelixGainBoosterStep_4_0(0, "40k"),
                        _60k = new TcoilFelixGainBoosterStep_4_0(1, "60k"),
                        _90k = new TcoilFelixGainBoosterStep_4_0(2, "90k"),
                        _132k = new TcoilFelixGainBoosterStep_4_0(3, "132k")
                    }
                );
            }
            /// <summary>
            /// Private constructor to create the TcoilFelixGainBoosterStep_4_0 class
            /// </summary>
            /// <param name="id"></param>
            /// <param name="name"></param>
            private TcoilFelixGainBoosterStep_4_0(int id, string name) :
                base(id, name)
            {
            }
        }

        /// <summary>
        /// Gain steps of tcoil preamp for FELIX devices
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class TCoilFelixGainPreAmpInStep_4_0 : Step
        {
            // Create all possible options (define them as public static readonly fields) and create the Steps list

            /// <summary>
            /// _UnknownStepValue_: 'UnknownStepValue - ElectroAcousticTest 4.0 - TCoilFelixGainPreAmpIn'
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_4_0 UnknownStepValue;
            /// <summary>
            /// _-14p8dB_: '-14.8dB'
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_4_0 Minus14_8dB;
            /// <summary>
            /// _-12p4dB_: '-12.4dB'
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_4_0 Minus12_4dB;
            /// <summary>
            /// _-10dB_: '-10dB'
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_4_0 Minus10dB;
            /// <summary>
            /// _-7p6dB_: '-7.6dB'
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_4_0 Minus7_6dB;
            /// <summary>
            /// _-5p3dB_: '-5.3dB'
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_4_0 Minus5_3dB;
            /// <summary>
            /// _-3dB_: '-3dB'
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_4_0 Minus3dB;
            /// <summary>
            /// _-0p9dB_: '-0.9dB'
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_4_0 Minus0_9dB;
            /// <summary>
            /// _1p5dB_: '1.5dB'
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_4_0 _1_5dB;
            /// <summary>
            /// All possible options are defined in this field.
            /// </summary>
            public static readonly Steps<TCoilFelixGainPreAmpInStep_4_0> Steps;
            /// <summary>
            /// Converts id to a step
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public static explicit operator TCoilFelixGainPreAmpInStep_4_0(int id)
            {
                // The id is the position in the list given to Steps in the static constructor: 0
                // is -14.8dB and 7 is 1.5dB. UnknownStepValue is the only entry with id -1. Steps
                // is assigned only in the static constructor, so the runtime finishes building the
                // whole list before this lookup runs. Reordering the array entries or renumbering
                // them changes what a stored id maps to.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Converts name to a step
            /// </summary>
            /// <param name="name"></param>
            /// <returns></returns>
            public static explicit operator TCoilFelixGainPreAmpInStep_4_0(string name)
            {
                // The lookup key is the display string given to the constructor, not the field
                // name. The string "-14.8dB" names the step held in Minus14_8dB, but "Minus14_8dB"
                // is not one of the registered names. Renaming a field therefore leaves this
                // conversion unchanged, while editing a name string changes which text is
                // accepted.
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Static constructor - create all different step values and the steps list
            /// </summary>
            static TCoilFelixGainPreAmpInStep_4_0()
            {
                // Create the steps list
                Steps = new Steps<TCoilFelixGainPreAmpInStep_4_0>(
                    // Define the UnknownStepValue
                    UnknownStepValue = new TCoilFelixGainPreAmpInStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - TCoilFelixGainPreAmpIn"),
                    // Define all other values
                    new TCoilFelixGainPreAmpInStep_4_0[]
                    {
                        // All values taken from Fapi configuration
                        Minus14_8dB = new TCoilFelixGainPreAmpInStep_4_0(0, "-14.8dB"),
                        Minus12_4dB = new TCoilFelixGainPreAmpInStep_4_0(1, "-12.4dB"),
                        Minus10dB = new TCoilFelixGainPreAmpInStep_4_0(2, "-10dB"),
                        Minus7_6dB = new TCoilFelixGainPreAmpInStep_4_0(3, "-7.6dB"),
                        Minus5_3dB = new TCoilFelixGainPreAmpInStep_4_0(4, "-5.3dB"),
                        Minus3dB = new TCoilFelixGainPreAmpInStep_4_0(5, "-3dB"),
                        Minus0_9dB = new TCoilFelixGainPreAmpInStep_4_0(6, "-0.9dB"),
                        _1_5dB = new TCoilFelixGainPreAmpInStep_4_0(7, "1.5dB")
                    }
                );
            }
            /// <summary>
            /// Private constructor to create the TCoilFelixGainPreAmpInStep_4_0 class
            /// </summary>
            /// <param name="id"></param>
            /// <param name="name"></param>
            private TCoilFelixGainPreAmpInStep_4_0(int id, string name) :
                base(id, name)
            {
            }
        }

        /// <summary>
        /// Type of TCoil
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class TCoilTypeStep_4_0 : Step
        {
            // Create all possible options (define them as public static readonly fields) and create the Steps list

            /// <summary>
            /// _UnknownStepValue_: 'UnknownStepValue - ElectroAcousticTest 4.0 - TCoilType'
            /// </summary>
            public static readonly TCoilTypeStep_4_0 UnknownStepValue;
            /// <summary>
            /// _Passive_: 'Passive'
            /// </summary>
            public static readonly TCoilTypeStep_4_0 Passive;
            /// <summary>
            /// _Active_: 'Active'
            /// </summary>
            public static readonly TCoilTypeStep_4_0 Active;
            /// <summary>
            /// All possible options are defined in this field.
            /// </summary>
            public static readonly Steps<TCoilTypeStep_4_0> Steps;
            /// <summary>
            /// Converts id to a step
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public static explicit operator TCoilTypeStep_4_0(int id)
            {
                // Only ids 0 (Passive) and 1 (Active) are registered here, together with -1 for
                // UnknownStepValue. The list is built in the static constructor, so it is already
                // complete when this lookup first runs.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Converts name to a step
            /// </summary>
            /// <param name="name"></param>
            /// <returns></returns>
            public static explicit operator TCoilTypeStep_4_0(string name)
            {
                // Names are matched against the strings "Passive" and "Active" exactly as they are
                // written in the static constructor. The unknown entry is registered under its
                // long descriptive text, not under the word "Unknown".
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Static constructor - create all different step values and the steps list
            /// </summary>
            static TCoilTypeStep_4_0()
            {
                // Create the steps list
                Steps = new Steps<TCoilTypeStep_4_0>(
                    // Define the UnknownStepValue
                    UnknownStepValue = new TCoilTypeStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - TCoilType"),
                    // Define all other values
                    new TCoilTypeStep_4_0[]
                    {
                        // All values taken from Fapi configuration
                        Passive = new TCoilTypeStep_4_0(0, "Passive"),
                        Active = new TCoilTypeStep_4_0(1, "Active")
                    }
                );
            }
            /// <summary>
            /// Private constructor to create the TCoilTypeStep_4_0 class
            /// </summary>
            /// <param name="id"></param>
            /// <param name="name"></param>
            private TCoilTypeStep_4_0(int id, string name) :
                base(id, name)
            {
            }
        }

        /// <summary>
        /// FrequencyShapingSet1 controls all filters in the A1 column.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class TinnitusFrequencyShapingSet1Step_4_0 : Step
        {
            // Create all possible options (define them as public static readonly fields) and create the Steps list

            /// <summary>
            /// _UnknownStepValue_: 'UnknownStepValue - ElectroAcousticTest 4.0 - TinnitusFrequencyShapingSet1'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 UnknownStepValue;
            /// <summary>
            /// _0dB_: '0dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 _0dB;
            /// <summary>
            /// _-3dB_: '-3dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus3dB;
            /// <summary>
            /// _-6dB_: '-6dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus6dB;
            /// <summary>
            /// _-9dB_: '-9dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus9dB;
            /// <summary>
            /// _-12dB_: '-12dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus12dB;
            /// <summary>
            /// _-15dB_: '-15dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus15dB;
            /// <summary>
            /// _-18dB_: '-18dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus18dB;
            /// <summary>
            /// _-21dB_: '-21dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus21dB;
            /// <summary>
            /// _-24dB_: '-24dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus24dB;
            /// <summary>
            /// _-27dB_: '-27dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus27dB;
            /// <summary>
            /// _-30dB_: '-30dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus30dB;
            /// <summary>
            /// _-33dB_: '-33dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus33dB;
            /// <summary>
            /// _-36dB_: '-36dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus36dB;
            /// <summary>
            /// _-39dB_: '-39dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus39dB;
            /// <summary>
            /// _-42dB_: '-42dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus42dB;
            /// <summary>
            /// _-45dB_: '-45dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus45dB;
            /// <summary>
            /// _-48dB_: '-48dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus48dB;
            /// <summary>
            /// _-51dB_: '-51dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus51dB;
            /// <summary>
            /// _-54dB_: '-54dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus54dB;
            /// <summary>
            /// _-57dB_: '-57dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus57dB;
            /// <summary>
            /// _-60dB_: '-60dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus60dB;
            /// <summary>
            /// _-63dB_: '-63dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus63dB;
            /// <summary>
            /// _-66dB_: '-66dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus66dB;
            /// <summary>
            /// _-69dB_: '-69dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus69dB;
            /// <summary>
            /// _-72dB_: '-72dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus72dB;
            /// <summary>
            /// _-75dB_: '-75dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus75dB;
            /// <summary>
            /// _-78dB_: '-78dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus78dB;
            /// <summary>
            /// _-81dB_: '-81dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus81dB;
            /// <summary>
            /// _-84dB_: '-84dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus84dB;
            /// <summary>
            /// _-87dB_: '-87dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus87dB;
            /// <summary>
            /// _-90dB_: '-90dB'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Minus90dB;
            /// <summary>
            /// _off_: 'off'
            /// </summary>
            public static readonly TinnitusFrequencyShapingSet1Step_4_0 Off;
            /// <summary>
            /// All possible options are defined in this field.
            /// </summary>
            public static readonly Steps<TinnitusFrequencyShapingSet1Step_4_0> Steps;
            /// <summary>
            /// Converts id to a step
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public static explicit operator TinnitusFrequencyShapingSet1Step_4_0(int id)
            {
                // The ids run from 0 to 31 without gaps. For ids 0 to 30, the attenuation is 3 dB
                // times the id: id 10 is -30dB and id 30 is -90dB. Id 31 breaks this pattern and
                // is "off", not -93dB. Code that turns an id into decibels with this arithmetic
                // has to treat 31 separately.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Converts name to a step
            /// </summary>
            /// <param name="name"></param>
            /// <returns></returns>
            public static explicit operator TinnitusFrequencyShapingSet1Step_4_0(string name)
            {
                // Names are the exact strings from the static constructor, such as "-3dB" and
                // "off". The last one is lowercase, while its field is named Off. Values with a
                // leading zero, such as "-03dB", are not among the registered names.
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Static constructor - create all different step values and the steps list
            /// </summary>
            static TinnitusFrequencyShapingSet1Step_4_0()
            {
                // Create the steps list
                Steps = new Steps<TinnitusFrequencyShapingSet1Step_4_0>(
                    // Define the UnknownStepValue
                    UnknownStepValue = new TinnitusFrequencyShapingSet1Step_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - TinnitusFrequencyShapingSet1"),
                    // Define all other values
                    new TinnitusFrequencyShapingSet1Step_4_0[]
                    {
                        // All values taken from Fapi configuration
                        _0dB = new TinnitusFrequencyShapingSet1Step_4_0(0, "0dB"),
                        Minus3dB = new TinnitusFrequencyShapingSet1Step_4_0(1, "-3dB"),
                        Minus6dB = new TinnitusFrequencyShapingSet1Step_4_0(2, "-6dB"),
                        Minus9dB = new TinnitusFrequencyShapingSet1Step_4_0(3, "-9dB"),
                        Minus12dB = new TinnitusFrequencyShapingSet1Step_4_0(4, "-12dB"),
                        Minus15dB = new TinnitusFrequencyShapingSet1Step_4_0(5, "-15dB"),
                        Minus18dB = new TinnitusFrequencyShapingSet1Step_4_0(6, "-18dB"),
                        Minus21dB = new TinnitusFrequencyShapingSet1Step_4_0(7, "-21dB"),
                        Minus24dB = new TinnitusFrequencyShapingSet1Step_4_0(8, "-24dB"),
                        Minus27dB = new TinnitusFrequencyShapingSet1Step_4_0(9, "-27dB"),
                        Minus30dB = new TinnitusFrequencyShapingSet1Step_4_0(10, "-30dB"),
                        Minus33dB = new TinnitusFrequencyShapingSet1Step_4_0(11, "-33dB"),
                        Minus36dB = new TinnitusFrequencyShapingSet1Step_4_0(12, "-36dB"),
                        Minus39dB = new TinnitusFrequencyShapingSet1Step_4_0(13, "-39dB"),
                        Minus42dB = new TinnitusFrequencyShapingSet1Step_4_0(14, "-42dB"),
                        Minus45dB = new TinnitusFrequencyShapingSet1Step_4_0(15, "-45dB"),
                        Minus48dB = new TinnitusFrequencyShapingSet1Step_4_0(16, "-48dB"),
                        Minus51dB = new TinnitusFrequencyShapingSet1Step_4_0(17, "-51dB"),
                        Minus54dB = new TinnitusFrequencyShapingSet1Step_4_0(18, "-54dB"),
                        Minus57dB = new TinnitusFrequencyShapingSet1Step_4_0(19, "-57dB"),
                        Minus60dB = new TinnitusFrequencyShapingSet1Step_4_0(20, "-60dB"),
                        Minus63dB = new TinnitusFrequencyShapingSet1Step_4_0(21, "-63dB"),
                        Minus66dB = new TinnitusFrequencyShapingSet1Step_4_0(22, "-66dB"),
                        Minus69dB = new TinnitusFrequencyShapingSet1Step_4_0(23, "-69dB"),
                        Minus72dB = new TinnitusFrequencyShapingSet1Step_4_0(24, "-72dB"),
                        Minus75dB = new TinnitusFrequencyShapingSet1Step_4_0(25, "-75dB"),
                        Minus78dB = new TinnitusFrequencyShapingSet1Step_4_0(26, "-78dB"),
                        Minus81dB = new TinnitusFrequencyShapingSet1Step_4_0(27, "-81dB"),
                        Minus84dB = new TinnitusFrequencyShapingSet1Step_4_0(28, "-84dB"),
                        Minus87dB = new TinnitusFrequencyShapingSet1Step_4_0(29, "-87dB"),
                        Minus90dB = new TinnitusFrequencyShapingSet1Step_4_0(30, "-90dB"),
                        Off = new TinnitusFrequencyShapingSet1Step_4_0(31, "off")
                    }
                );
            }
            /// <summary>
            /// Private constructor to create the TinnitusFrequencyShapingSet1Step_4_0 class
            /// </summary>
            /// <param name="id"></param>
            /// <param name="name"></param>
            private TinnitusFrequencyShapingSet1Step_4_0(int id, string name) :
                base(id, name)
            {
            }
        }
    }
}
