/*
 * Defines a closed, typed set of named settings for the 2.0 ElectroAcousticTest interface, nested
 * in the partial ElectroAcousticTest class. Each nested class follows one pattern: a sealed Step
 * subclass with a private constructor, a static sentinel with id -1, and a fixed list of values
 * with ids counting up from 0. A static constructor builds each value once, stores it in a public
 * static readonly field and collects them in a Steps<T> registry. Explicit casts from int or
 * string then resolve an id or display name to one of those shared instances through that
 * registry.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
    /// <summary>
    /// Selects between two t-coil kinds, Passive (id 0) and Active (id 1). The Obsolete attribute
    /// marks every class in this group as deprecated, so code that refers to these 2.0 types is
    /// flagged wherever they are used.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class TCoilTypeStep_2_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1, outside the 0-based range of real values. Its name carries the
        /// interface, version and setting, so an unknown value can still be traced to its setting
        /// when it is printed.
        /// </summary>
        public static readonly TCoilTypeStep_2_0 UnknownStepValue;
        public static readonly TCoilTypeStep_2_0 Passive;
        public static readonly TCoilTypeStep_2_0 Active;
        
        /// <summary>
        /// Registry of the sentinel and every valid value. Both cast operators read it, and it is
        /// written only in the static constructor, because it is readonly.
        /// </summary>
        public static readonly Steps<TCoilTypeStep_2_0> Steps;
        /// <summary>
        /// C# runs the static constructor before the first use of any static member. So Steps and
        /// all value fields are filled in before either cast operator or any field can be read.
        /// </summary>
        static TCoilTypeStep_2_0()
        {
            // Arguments are evaluated left to right, so UnknownStepValue is assigned first and the
            // array elements follow in order. The sentinel is passed as its own argument, apart
            // from the array, which keeps it separate from the ids 0 and 1.
            Steps = new Steps<TCoilTypeStep_2_0>(UnknownStepValue = new TCoilTypeStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - TCoilType"), new []
            {
                Passive = new TCoilTypeStep_2_0(0, "Passive"), 
                Active = new TCoilTypeStep_2_0(1, "Active"), 
            });
        }

        /// <summary>
        /// Private, so only this class can create instances. The set of values is then fixed to
        /// those built in the static constructor, and code that uses the fields can rely on one
        /// shared instance per id.
        /// </summary>
        private TCoilTypeStep_2_0(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Resolves an integer id through the registry, for example (TCoilTypeStep_2_0)1 for the
        /// Active instance. Ids run 0 to 1 here. Any other value depends on how Steps handles an id
        /// it does not hold.
        /// </summary>
        public static explicit operator TCoilTypeStep_2_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Looks the value up by its display name ("Passive" or "Active"), the second argument
        /// given to the constructor, not by the field name.
        /// </summary>
        public static explicit operator TCoilTypeStep_2_0(string name)
        {
            return Steps.GetStepByName(name);
        }
    }
    /// <summary>
    /// Attenuation setting in 3 dB steps. Id n stands for -3n dB for n from 0 to 30, and id 31 is
    /// "off" rather than a further level.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class TinnitusFrequencyShapingSet1Step_2_0 : Step
    {
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 UnknownStepValue;
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot begin with a digit.
        /// "Minus" in the other field names stands in for the minus sign, which also cannot appear
        /// in an identifier.
        /// </summary>
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 _0dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus3dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus6dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus9dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus12dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus15dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus18dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus21dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus24dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus27dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus30dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus33dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus36dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus39dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus42dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus45dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus48dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus51dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus54dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus57dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus60dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus63dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus66dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus69dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus72dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus75dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus78dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus81dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus84dB;
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus87dB;
        /// <summary>
        /// Id 30, the last numeric level: 30 × -3 = -90 dB.
        /// </summary>
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Minus90dB;
        /// <summary>
        /// Id 31 follows the numeric levels but has no dB value. Code that works out dB as -3 × id
        /// must treat this id separately.
        /// </summary>
        public static readonly TinnitusFrequencyShapingSet1Step_2_0 Off;
        
        public static readonly Steps<TinnitusFrequencyShapingSet1Step_2_0> Steps;
        static TinnitusFrequencyShapingSet1Step_2_0()
        {
            // Ids rise by one per row as the level falls by 3 dB. Worked example: id 10 gives -3 ×
            // 10 = -30 dB, which matches Minus30dB with the name "-30dB". Rows appear in id order,
            // from "0dB" at id 0 to "off" at id 31.
            Steps = new Steps<TinnitusFrequencyShapingSet1Step_2_0>(UnknownStepValue = new TinnitusFrequencyShapingSet1Step_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - TinnitusFrequencyShapingSet1"), new []
            {
                _0dB = new TinnitusFrequencyShapingSet1Step_2_0(0, "0dB"), 
                Minus3dB = new TinnitusFrequencyShapingSet1Step_2_0(1, "-3dB"), 
                Minus6dB = new TinnitusFrequencyShapingSet1Step_2_0(2, "-6dB"), 
                Minus9dB = new TinnitusFrequencyShapingSet1Step_2_0(3, "-9dB"), 
                Minus12dB = new TinnitusFrequencyShapingSet1Step_2_0(4, "-12dB"), 
                Minus15dB = new TinnitusFrequencyShapingSet1Step_2_0(5, "-15dB"), 
                Minus18dB = new TinnitusFrequencyShapingSet1Step_2_0(6, "-18dB"), 
                Minus21dB = new TinnitusFrequencyShapingSet1Step_2_0(7, "-21dB"), 
                Minus24dB = new TinnitusFrequencyShapingSet1Step_2_0(8, "-24dB"), 
                Minus27dB = new TinnitusFrequencyShapingSet1Step_2_0(9, "-27dB"), 
                Minus30dB = new TinnitusFrequencyShapingSet1Step_2_0(10, "-30dB"), 
                Minus33dB = new TinnitusFrequencyShapingSet1Step_2_0(11, "-33dB"), 
                Minus36dB = new TinnitusFrequencyShapingSet1Step_2_0(12, "-36dB"), 
                Minus39dB = new TinnitusFrequencyShapingSet1Step_2_0(13, "-39dB"), 
                Minus42dB = new TinnitusFrequencyShapingSet1Step_2_0(14, "-42dB"), 
                Minus45dB = new TinnitusFrequencyShapingSet1Step_2_0(15, "-45dB"), 
                Minus48dB = new TinnitusFrequencyShapingSet1Step_2_0(16, "-48dB"), 
                Minus51dB = new TinnitusFrequencyShapingSet1Step_2_0(17, "-51dB"), 
                Minus54dB = new TinnitusFrequencyShapingSet1Step_2_0(18, "-54dB"), 
                Minus57dB = new TinnitusFrequencyShapingSet1Step_2_0(19, "-57dB"), 
                Minus60dB = new TinnitusFrequencyShapingSet1Step_2_0(20, "-60dB"), 
                Minus63dB = new TinnitusFrequencyShapingSet1Step_2_0(21, "-63dB"), 
                Minus66dB = new TinnitusFrequencyShapingSet1Step_2_0(22, "-66dB"), 
                Minus69dB = new TinnitusFrequencyShapingSet1Step_2_0(23, "-69dB"), 
                Minus72dB = new TinnitusFrequencyShapingSet1Step_2_0(24, "-72dB"), 
                Minus75dB = new TinnitusFrequencyShapingSet1Step_2_0(25, "-75dB"), 
                Minus78dB = new TinnitusFrequencyShapingSet1Step_2_0(26, "-78dB"), 
                Minus81dB = new TinnitusFrequencyShapingSet1Step_2_0(27, "-81dB"), 
                Minus84dB = new TinnitusFrequencyShapingSet1Step_2_0(28, "-84dB"), 
                Minus87dB = new TinnitusFrequencyShapingSet1Step_2_0(29, "-87dB"), 
                Minus90dB = new TinnitusFrequencyShapingSet1Step_2_0(30, "-90dB"), 
                Off = new TinnitusFrequencyShapingSet1Step_2_0(31, "off"), 
            });
        }

        private TinnitusFrequencyShapingSet1Step_2_0(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Turns a raw id into the shared instance. For example,
        /// (TinnitusFrequencyShapingSet1Step_2_0)5 resolves to Minus15dB, because 5 × -3 = -15.
        /// </summary>
        public static explicit operator TinnitusFrequencyShapingSet1Step_2_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Name lookup expects the display text such as "-15dB" or "off", written in lower case
        /// here, not a field name like Minus15dB or Off.
        /// </summary>
        public static explicit operator TinnitusFrequencyShapingSet1Step_2_0(string name)
        {
            return Steps.GetStepByName(name);
        }
    }
    /// <summary>
    /// Two voltage levels, 900mV at id 0 and 916.5mV at id 1, which are 16.5 mV apart.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class VmicVcoilVoltageStep_2_0 : Step
    {
        public static readonly VmicVcoilVoltageStep_2_0 UnknownStepValue;
        public static readonly VmicVcoilVoltageStep_2_0 _900mV;
        /// <summary>
        /// The underscore stands in for the decimal point, since "." cannot appear in an
        /// identifier. The display name keeps the point as "916.5mV".
        /// </summary>
        public static readonly VmicVcoilVoltageStep_2_0 _916_5mV;
        
        public static readonly Steps<VmicVcoilVoltageStep_2_0> Steps;
        static VmicVcoilVoltageStep_2_0()
        {
            // Built the same way as the other classes: sentinel first, then ids 0 and 1 in order.
            Steps = new Steps<VmicVcoilVoltageStep_2_0>(UnknownStepValue = new VmicVcoilVoltageStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - VmicVcoilVoltage"), new []
            {
                _900mV = new VmicVcoilVoltageStep_2_0(0, "900mV"), 
                _916_5mV = new VmicVcoilVoltageStep_2_0(1, "916.5mV"), 
            });
        }

        private VmicVcoilVoltageStep_2_0(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Only ids 0 and 1 are real values for this setting.
        /// </summary>
        public static explicit operator VmicVcoilVoltageStep_2_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Pass "916.5mV" with the point to find _916_5mV. The field spelling "916_5mV" is a
        /// different string.
        /// </summary>
        public static explicit operator VmicVcoilVoltageStep_2_0(string name)
        {
            return Steps.GetStepByName(name);
        }
    }
    /// <summary>
    /// Two-state setting: id 0 is "not synchronized" and id 1 is "synchronized".
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class WirelessMiSyncStateStep_2_0 : Step
    {
        public static readonly WirelessMiSyncStateStep_2_0 UnknownStepValue;
        public static readonly WirelessMiSyncStateStep_2_0 Not_synchronized;
        public static readonly WirelessMiSyncStateStep_2_0 Synchronized;
        
        public static readonly Steps<WirelessMiSyncStateStep_2_0> Steps;
        static WirelessMiSyncStateStep_2_0()
        {
            // Display names here are lower case and contain a space, unlike the field names
            // Not_synchronized and Synchronized. Name-based lookup therefore has to use these
            // exact strings.
            Steps = new Steps<WirelessMiSyncStateStep_2_0>(UnknownStepValue = new WirelessMiSyncStateStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - WirelessMiSyncState"), new []
            {
                Not_synchronized = new WirelessMiSyncStateStep_2_0(0, "not synchronized"), 
                Synchronized = new WirelessMiSyncStateStep_2_0(1, "synchronized"), 
            });
        }

        private WirelessMiSyncStateStep_2_0(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Id 0 resolves to Not_synchronized and id 1 to Synchronized.
        /// </summary>
        public static explicit operator WirelessMiSyncStateStep_2_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// The name passed must match the display text, such as "not synchronized", not the field
        /// identifier with its underscore.
        /// </summary>
        public static explicit operator WirelessMiSyncStateStep_2_0(string name)
        {
            return Steps.GetStepByName(name);
        }
    }
    /// <summary>
    /// Two-state result: id 0 is Unsuccessful and id 1 is Successful. Here the display names match
    /// the field names exactly.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class WirelessMiTrimSuccessStep_2_0 : Step
    {
        public static readonly WirelessMiTrimSuccessStep_2_0 UnknownStepValue;
        public static readonly WirelessMiTrimSuccessStep_2_0 Unsuccessful;
        public static readonly WirelessMiTrimSuccessStep_2_0 Successful;
        
        public static readonly Steps<WirelessMiTrimSuccessStep_2_0> Steps;
        static WirelessMiTrimSuccessStep_2_0()
        {
            // Same build order as the other classes: the sentinel is assigned before the two valid
            // values.
            Steps = new Steps<WirelessMiTrimSuccessStep_2_0>(UnknownStepValue = new WirelessMiTrimSuccessStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - WirelessMiTrimSuccess"), new []
            {
                Unsuccessful = new WirelessMiTrimSuccessStep_2_0(0, "Unsuccessful"), 
                Successful = new WirelessMiTrimSuccessStep_2_0(1, "Successful"), 
            });
        }

        private WirelessMiTrimSuccessStep_2_0(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Maps 0 and 1 to the two outcomes.
        /// </summary>
        public static explicit operator WirelessMiTrimSuccessStep_2_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator WirelessMiTrimSuccessStep_2_0(string name)
        {
            return Steps.GetStepByName(name);
        }
    }
    /// <summary>
    /// Four booster settings with ids 0 to 3. The field names start with an underscore because the
    /// display names start with a digit.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class TcoilFelixGainBoosterStep_2_0 : Step
    {
        public static readonly TcoilFelixGainBoosterStep_2_0 UnknownStepValue;
        public static readonly TcoilFelixGainBoosterStep_2_0 _40k;
        public static readonly TcoilFelixGainBoosterStep_2_0 _60k;
        public static readonly TcoilFelixGainBoosterStep_2_0 _90k;
        public static readonly TcoilFelixGainBoosterStep_2_0 _132k;
        
        public static readonly Steps<TcoilFelixGainBoosterStep_2_0> Steps;
        static TcoilFelixGainBoosterStep_2_0()
        {
            // Each step is about 1.5 times the one before: 40 × 1.5 = 60 and 60 × 1.5 = 90, while
            // 132 / 90 is about 1.47. The ids only order the values and are not a scale, so id 2
            // means "90k", not a multiple of the id.
            Steps = new Steps<TcoilFelixGainBoosterStep_2_0>(UnknownStepValue = new TcoilFelixGainBoosterStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - TcoilFelixGainBooster"), new []
            {
                _40k = new TcoilFelixGainBoosterStep_2_0(0, "40k"), 
                _60k = new TcoilFelixGainBoosterStep_2_0(1, "60k"), 
                _90k = new TcoilFelixGainBoosterStep_2_0(2, "90k"), 
                _132k = new TcoilFelixGainBoosterStep_2_0(3, "132k"), 
            });
        }

        private TcoilFelixGainBoosterStep_2_0(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Ids 0 to 3 are valid here, in ascending order of the named value.
        /// </summary>
        public static explicit operator TcoilFelixGainBoosterStep_2_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator TcoilFelixGainBoosterStep_2_0(string name)
        {
            return Steps.GetStepByName(name);
        }
    }
    /// <summary>
    /// Eight gain levels with ids 0 to 7, running from -14.8dB up to 1.5dB.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class TCoilFelixGainPreAmpInStep_2_0 : Step
    {
        public static readonly TCoilFelixGainPreAmpInStep_2_0 UnknownStepValue;
        /// <summary>
        /// "Minus" stands for the sign and "_" for the decimal point, so this field has the display
        /// name "-14.8dB".
        /// </summary>
        public static readonly TCoilFelixGainPreAmpInStep_2_0 Minus14_8dB;
        public static readonly TCoilFelixGainPreAmpInStep_2_0 Minus12_4dB;
        public static readonly TCoilFelixGainPreAmpInStep_2_0 Minus10dB;
        public static readonly TCoilFelixGainPreAmpInStep_2_0 Minus7_6dB;
        public static readonly TCoilFelixGainPreAmpInStep_2_0 Minus5_3dB;
        public static readonly TCoilFelixGainPreAmpInStep_2_0 Minus3dB;
        public static readonly TCoilFelixGainPreAmpInStep_2_0 Minus0_9dB;
        public static readonly TCoilFelixGainPreAmpInStep_2_0 _1_5dB;
        
        public static readonly Steps<TCoilFelixGainPreAmpInStep_2_0> Steps;
        static TCoilFelixGainPreAmpInStep_2_0()
        {
            // The spacing between levels is not uniform. Most gaps are 2.4 dB, but -7.6 to -5.3
            // and -5.3 to -3 are 2.3 dB and -3 to -0.9 is 2.1 dB. A dB value therefore cannot be
            // worked out from the id by formula, so use this table.
            Steps = new Steps<TCoilFelixGainPreAmpInStep_2_0>(UnknownStepValue = new TCoilFelixGainPreAmpInStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - TCoilFelixGainPreAmpIn"), new []
            {
                Minus14_8dB = new TCoilFelixGainPreAmpInStep_2_0(0, "-14.8dB"), 
                Minus12_4dB = new TCoilFelixGainPreAmpInStep_2_0(1, "-12.4dB"), 
                Minus10dB = new TCoilFelixGainPreAmpInStep_2_0(2, "-10dB"), 
                Minus7_6dB = new TCoilFelixGainPreAmpInStep_2_0(3, "-7.6dB"), 
                Minus5_3dB = new TCoilFelixGainPreAmpInStep_2_0(4, "-5.3dB"), 
                Minus3dB = new TCoilFelixGainPreAmpInStep_2_0(5, "-3dB"), 
                Minus0_9dB = new TCoilFelixGainPreAmpInStep_2_0(6, "-0.9dB"), 
                _1_5dB = new TCoilFelixGainPreAmpInStep_2_0(7, "1.5dB"), 
            });
        }

        private TCoilFelixGainPreAmpInStep_2_0(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Id 7 resolves to _1_5dB, the only positive level.
        /// </summary>
        public static explicit operator TCoilFelixGainPreAmpInStep_2_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Names must carry the sign and point as shown, for example "-0.9dB".
        /// </summary>
        public static explicit operator TCoilFelixGainPreAmpInStep_2_0(string name)
        {
            return Steps.GetStepByName(name);
        }
    }
    /// <summary>
    /// Role assigned to the first of four user configuration pins, with ids 0 to 6 from "Not
    /// Connected" to "Protection Circuit". Pins 2 to 4 have the same ids and names but are separate
    /// types, so a value for one pin cannot be assigned to another without going through its
    /// integer id.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class UserConfigurationPin1Step_2_0 : Step
    {
        public static readonly UserConfigurationPin1Step_2_0 UnknownStepValue;
        public static readonly UserConfigurationPin1Step_2_0 Not_Connected;
        public static readonly UserConfigurationPin1Step_2_0 Push_Button;
        public static readonly UserConfigurationPin1Step_2_0 Rocker_Switch;
        public static readonly UserConfigurationPin1Step_2_0 Endless_Trimmer;
        public static readonly UserConfigurationPin1Step_2_0 OTP_Key_Read;
        public static readonly UserConfigurationPin1Step_2_0 MOS_wakeup;
        public static readonly UserConfigurationPin1Step_2_0 Protection_Circuit;
        
        public static readonly Steps<UserConfigurationPin1Step_2_0> Steps;
        static UserConfigurationPin1Step_2_0()
        {
            // The display names contain spaces, for example "Push Button" for the field
            // Push_Button. Name-based lookup must use the spaced form.
            Steps = new Steps<UserConfigurationPin1Step_2_0>(UnknownStepValue = new UserConfigurationPin1Step_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - UserConfigurationPin1"), new []
            {
                Not_Connected = new UserConfigurationPin1Step_2_0(0, "Not Connected"), 
                Push_Button = new UserConfigurationPin1Step_2_0(1, "Push Button"), 
                Rocker_Switch = new UserConfigurationPin1Step_2_0(2, "Rocker Switch"), 
                Endless_Trimmer = new UserConfigurationPin1Step_2_0(3, "Endless Trimmer"), 
                OTP_Key_Read = new UserConfigurationPin1Step_2_0(4, "OTP Key Read"), 
                MOS_wakeup = new UserConfigurationPin1Step_2_0(5, "MOS wakeup"), 
                Protection_Circuit = new UserConfigurationPin1Step_2_0(6, "Protection Circuit"), 
            });
        }

        private UserConfigurationPin1Step_2_0(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Ids 0 to 6 are the valid range for this pin.
        /// </summary>
        public static explicit operator UserConfigurationPin1Step_2_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator UserConfigurationPin1Step_2_0(string name)
        {
            return Steps.GetStepByName(name);
        }
    }
    /// <summary>
    /// Same seven ids and names as Pin1, but a distinct type with its own registry and its own
    /// sentinel name that mentions UserConfigurationPin2.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class UserConfigurationPin2Step_2_0 : Step
    {
        public static readonly UserConfigurationPin2Step_2_0 UnknownStepValue;
        public static readonly UserConfigurationPin2Step_2_0 Not_Connected;
        public static readonly UserConfigurationPin2Step_2_0 Push_Button;
        public static readonly UserConfigurationPin2Step_2_0 Rocker_Switch;
        public static readonly UserConfigurationPin2Step_2_0 Endless_Trimmer;
        public static readonly UserConfigurationPin2Step_2_0 OTP_Key_Read;
        public static readonly UserConfigurationPin2Step_2_0 MOS_wakeup;
        public static readonly UserConfigurationPin2Step_2_0 Protection_Circuit;
        
        public static readonly Steps<UserConfigurationPin2Step_2_0> Steps;
        static UserConfigurationPin2Step_2_0()
        {
            // Instances built here are never equal to Pin1 instances of the same id, because each
            // class creates its own objects.
            Steps = new Steps<UserConfigurationPin2Step_2_0>(UnknownStepValue = new UserConfigurationPin2Step_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - UserConfigurationPin2"), new []
            {
                Not_Connected = new UserConfigurationPin2Step_2_0(0, "Not Connected"), 
                Push_Button = new UserConfigurationPin2Step_2_0(1, "Push Button"), 
                Rocker_Switch = new UserConfigurationPin2Step_2_0(2, "Rocker Switch"), 
                Endless_Trimmer = new UserConfigurationPin2Step_2_0(3, "Endless Trimmer"), 
                OTP_Key_Read = new UserConfigurationPin2Step_2_0(4, "OTP Key Read"), 
                MOS_wakeup = new UserConfigurationPin2Step_2_0(5, "MOS wakeup"), 
                Protection_Circuit = new UserConfigurationPin2Step_2_0(6, "Protection Circuit"), 
            });
        }

        private UserConfigurationPin2Step_2_0(int id, string name) : base(id, name)
        {
        }

        public static explicit operator UserConfigurationPin2Step_2_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator UserConfigurationPin2Step_2_0(string name)
        {
            return Steps.GetStepByName(name);
        }
    }
    /// <summary>
    /// Third pin, with the same seven roles at ids 0 to 6. Its registry and sentinel are separate
    /// from those of the other pins.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class UserConfigurationPin3Step_2_0 : Step
    {
        public static readonly UserConfigurationPin3Step_2_0 UnknownStepValue;
        public static readonly UserConfigurationPin3Step_2_0 Not_Connected;
        public static readonly UserConfigurationPin3Step_2_0 Push_Button;
        public static readonly UserConfigurationPin3Step_2_0 Rocker_Switch;
        public static readonly UserConfigurationPin3Step_2_0 Endless_Trimmer;
        public static readonly UserConfigurationPin3Step_2_0 OTP_Key_Read;
        public static readonly UserConfigurationPin3Step_2_0 MOS_wakeup;
        public static readonly UserConfigurationPin3Step_2_0 Protection_Circuit;
        
        public static readonly Steps<UserConfigurationPin3Step_2_0> Steps;
        static UserConfigurationPin3Step_2_0()
        {
            // The sentinel name identifies UserConfigurationPin3, so an unknown value can be
            // traced to this pin.
            Steps = new Steps<UserConfigurationPin3Step_2_0>(UnknownStepValue = new UserConfigurationPin3Step_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - UserConfigurationPin3"), new []
            {
                Not_Connected = new UserConfigurationPin3Step_2_0(0, "Not Connected"), 
                Push_Button = new UserConfigurationPin3Step_2_0(1, "Push Button"), 
                Rocker_Switch = new UserConfigurationPin3Step_2_0(2, "Rocker Switch"), 
                Endless_Trimmer = new UserConfigurationPin3Step_2_0(3, "Endless Trimmer"), 
                OTP_Key_Read = new UserConfigurationPin3Step_2_0(4, "OTP Key Read"), 
                MOS_wakeup = new UserConfigurationPin3Step_2_0(5, "MOS wakeup"), 
                Protection_Circuit = new UserConfigurationPin3Step_2_0(6, "Protection Circuit"), 
            });
        }

        private UserConfigurationPin3Step_2_0(int id, string name) : base(id, name)
        {
        }

        public static explicit operator UserConfigurationPin3Step_2_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator UserConfigurationPin3Step_2_0(string name)
        {
            return Steps.GetStepByName(name);
        }
    }
    /// <summary>
    /// Fourth pin, with the same layout as the other three: ids 0 to 6 plus a -1 sentinel.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class UserConfigurationPin4Step_2_0 : Step
    {
        public static readonly UserConfigurationPin4Step_2_0 UnknownStepValue;
        public static readonly UserConfigurationPin4Step_2_0 Not_Connected;
        public static readonly UserConfigurationPin4Step_2_0 Push_Button;
        public static readonly UserConfigurationPin4Step_2_0 Rocker_Switch;
        public static readonly UserConfigurationPin4Step_2_0 Endless_Trimmer;
        public static readonly UserConfigurationPin4Step_2_0 OTP_Key_Read;
        public static readonly UserConfigurationPin4Step_2_0 MOS_wakeup;
        public static readonly UserConfigurationPin4Step_2_0 Protection_Circuit;
        
        public static readonly Steps<UserConfigurationPin4Step_2_0> Steps;
        static UserConfigurationPin4Step_2_0()
        {
            // Built in id order like the other pins. Adding a role to only one pin would make the
            // four pin types differ.
            Steps = new Steps<UserConfigurationPin4Step_2_0>(UnknownStepValue = new UserConfigurationPin4Step_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - UserConfigurationPin4"), new []
            {
                Not_Connected = new UserConfigurationPin4Step_2_0(0, "Not Connected"), 
                Push_Button = new UserConfigurationPin4Step_2_0(1, "Push Button"), 
                Rocker_Switch = new UserConfigurationPin4Step_2_0(2, "Rocker Switch"), 
                Endless_Trimmer = new UserConfigurationPin4Step_2_0(3, "Endless Trimmer"), 
                OTP_Key_Read = new UserConfigurationPin4Step_2_0(4, "OTP Key Read"), 
                MOS_wakeup = new UserConfigurationPin4Step_2_0(5, "MOS wakeup"), 
                Protection_Circuit = new UserConfigurationPin4Step_2_0(6, "Protection Circuit"), 
            });
        }

        private UserConfigurationPin4Step_2_0(int id, string name) : base(id, name)
        {
        }

        public static explicit operator UserConfigurationPin4Step_2_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Resolves display names such as "OTP Key Read" or "MOS wakeup" for this pin only.
        /// </summary>
        public static explicit operator UserConfigurationPin4Step_2_0(string name)
        {
            return Steps.GetStepByName(name);
        }
    }
}
}
