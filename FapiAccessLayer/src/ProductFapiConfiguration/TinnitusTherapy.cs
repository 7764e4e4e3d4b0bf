/*
 * Defines fixed sets of named setting values for tinnitus therapy parameters, in two parallel
 * groups with the suffixes 2_4 and 3_1. Each value pairs an integer id with a text label. Every
 * nested type creates its values as static readonly instances. It then hands them to a Steps<T>
 * registry in its static Steps field, together with a separate id -1 unknown value. Callers turn
 * raw ids or labels into typed values with explicit casts, which forward to that registry's
 * GetStepByID and GetStepByName. All state is static and is fixed once each type's static field
 * initializers have run in the order they are written.
 */
namespace FapiAccessLayer.ProductFapiConfiguration {
  /// <summary>
  /// TinnitusTherapy has no fields or methods of its own and only groups the nested step types,
  /// which callers reach as TinnitusTherapy.SomethingStep_2_4. The 2_4 group has twelve types. The
  /// 3_1 group has the same types except the masker mode one, which exists only with the 2_4
  /// suffix.
  /// </summary>
  public class TinnitusTherapy {
    #region Enum definitions

    /// <summary>
    /// Notch frequency choices, with 31 values and ids 0 to 30. The class is sealed and its
    /// constructor is private, so the static fields below are the only instances that can exist and
    /// no subclass can add more.
    /// </summary>
    public sealed class NttNotchFrequencyStep_2_4 : Step {
      /// <summary>
      /// Sentinel with id -1, below every real id. It is not in the value array and goes to the
      /// Steps constructor as a separate first argument. Its label names the group and the version,
      /// so it reads differently from the unknown value of every other type in this file.
      /// </summary>
      public static readonly NttNotchFrequencyStep_2_4
        UnknownStepValue = new NttNotchFrequencyStep_2_4(-1, "UnknownStepValue - TinnitusTherapy 2.4 - NttNotchFrequency");
        
      /// <summary>
      /// Within each octave the labels climb in six equal steps, rounded to whole hertz: 250 to 500
      /// by about 41.7, 500 to 1000 by about 83.3, and up to 4000 to 8000 by about 666.7. So id 6
      /// is 500Hz, id 12 is 1000Hz, id 18 is 2000Hz, id 24 is 4000Hz and id 30 is 8000Hz; hertz do
      /// not follow from the id by one formula. The field names start with an underscore because a
      /// C# identifier cannot begin with a digit.
      /// </summary>
      public static readonly NttNotchFrequencyStep_2_4
                                                   _250Hz = new NttNotchFrequencyStep_2_4(0, "250Hz"),
        _292Hz = new NttNotchFrequencyStep_2_4(1, "292Hz"),
        _333Hz = new NttNotchFrequencyStep_2_4(2, "333Hz"),
        _375Hz = new NttNotchFrequencyStep_2_4(3, "375Hz"),
        _417Hz = new NttNotchFrequencyStep_2_4(4, "417Hz"),
        _458Hz = new NttNotchFrequencyStep_2_4(5, "458Hz"),
        _500Hz = new NttNotchFrequencyStep_2_4(6, "500Hz"),
        _583Hz = new NttNotchFrequencyStep_2_4(7, "583Hz"),
        _667Hz = new NttNotchFrequencyStep_2_4(8, "667Hz"),
        _750Hz = new NttNotchFrequencyStep_2_4(9, "750Hz"),
        _833Hz = new NttNotchFrequencyStep_2_4(10, "833Hz"),
        _917Hz = new NttNotchFrequencyStep_2_4(11, "917Hz"),
        _1000Hz = new NttNotchFrequencyStep_2_4(12, "1000Hz"),
        _1167Hz = new NttNotchFrequencyStep_2_4(13, "1167Hz"),
        _1333Hz = new NttNotchFrequencyStep_2_4(14, "1333Hz"),
        _1500Hz = new NttNotchFrequencyStep_2_4(15, "1500Hz"),
        _1667Hz = new NttNotchFrequencyStep_2_4(16, "1667Hz"),
        _1833Hz = new NttNotchFrequencyStep_2_4(17, "1833Hz"),
        _2000Hz = new NttNotchFrequencyStep_2_4(18, "2000Hz"),
        _2333Hz = new NttNotchFrequencyStep_2_4(19, "2333Hz"),
        _2667Hz = new NttNotchFrequencyStep_2_4(20, "2667Hz"),
        _3000Hz = new NttNotchFrequencyStep_2_4(21, "3000Hz"),
        _3333Hz = new NttNotchFrequencyStep_2_4(22, "3333Hz"),
        _3667Hz = new NttNotchFrequencyStep_2_4(23, "3667Hz"),
        _4000Hz = new NttNotchFrequencyStep_2_4(24, "4000Hz"),
        _4667Hz = new NttNotchFrequencyStep_2_4(25, "4667Hz"),
        _5333Hz = new NttNotchFrequencyStep_2_4(26, "5333Hz"),
        _6000Hz = new NttNotchFrequencyStep_2_4(27, "6000Hz"),
        _6667Hz = new NttNotchFrequencyStep_2_4(28, "6667Hz"),
        _7333Hz = new NttNotchFrequencyStep_2_4(29, "7333Hz"),
        _8000Hz = new NttNotchFrequencyStep_2_4(30, "8000Hz")
        ;

      /// <summary>
      /// Static initializers run in textual order, so this field must stay below the value fields.
      /// Placed above them, it would build the array from fields that are still null. The array
      /// lists the values in id order from 0 to 30, and only values listed here reach the registry.
      /// </summary>
      public static readonly Steps<NttNotchFrequencyStep_2_4>
        Steps = new Steps<NttNotchFrequencyStep_2_4>(UnknownStepValue,
          new NttNotchFrequencyStep_2_4[] {
                                                        _250Hz, 
            _292Hz, 
            _333Hz, 
            _375Hz, 
            _417Hz, 
            _458Hz, 
            _500Hz, 
            _583Hz, 
            _667Hz, 
            _750Hz, 
            _833Hz, 
            _917Hz, 
            _1000Hz, 
            _1167Hz, 
            _1333Hz, 
            _1500Hz, 
            _1667Hz, 
            _1833Hz, 
            _2000Hz, 
            _2333Hz, 
            _2667Hz, 
            _3000Hz, 
            _3333Hz, 
            _3667Hz, 
            _4000Hz, 
            _4667Hz, 
            _5333Hz, 
            _6000Hz, 
            _6667Hz, 
            _7333Hz, 
            _8000Hz
          }
        );

      /// <summary>
      /// Turns a raw id into a typed value by asking the registry; for example, casting 12 asks for
      /// the 1000Hz entry. The result for an id outside 0 to 30 is decided inside Steps&lt;T&gt;,
      /// not in this class.
      /// </summary>
      public static explicit operator NttNotchFrequencyStep_2_4(int id)
        { return NttNotchFrequencyStep_2_4.Steps.GetStepByID(id); }

      /// <summary>
      /// Looks a value up by text through the registry. The labels the values carry are strings
      /// such as "1000Hz", which differ from field names such as _1000Hz.
      /// </summary>
      public static explicit operator NttNotchFrequencyStep_2_4(string name)
        { return NttNotchFrequencyStep_2_4.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so only the static initializers above create instances. The id and label pass
      /// straight to the Step base constructor.
      /// </summary>
      private NttNotchFrequencyStep_2_4(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// Choices for the number of logical tinnitus channels, with seven values and ids 0 to 6. The
    /// ids do not follow the channel count: 20, 16, 12 and 4 come first, then the two SuperPower
    /// variants, and 8 channels comes last. Code must therefore not compute a count from an id or
    /// compare ids to rank counts.
    /// </summary>
    public sealed class NumberOfLogicalTinnitusChannelsStep_2_4 : Step {
      /// <summary>
      /// Id -1 sentinel for this group, kept out of the array below and given to Steps as its own
      /// constructor argument. Its label carries the group name and version 2.4.
      /// </summary>
      public static readonly NumberOfLogicalTinnitusChannelsStep_2_4
        UnknownStepValue = new NumberOfLogicalTinnitusChannelsStep_2_4(-1, "UnknownStepValue - TinnitusTherapy 2.4 - NumberOfLogicalTinnitusChannels");
        
      /// <summary>
      /// Two counts appear twice: ids 1 and 4 both read 16 channels, and ids 2 and 5 both read 12,
      /// with ids 4 and 5 carrying the SuperPower suffix. They are separate values with their own
      /// ids and labels.
      /// </summary>
      public static readonly NumberOfLogicalTinnitusChannelsStep_2_4
                                                   _20_channels = new NumberOfLogicalTinnitusChannelsStep_2_4(0, "20 channels"),
        _16_channels = new NumberOfLogicalTinnitusChannelsStep_2_4(1, "16 channels"),
        _12_channels = new NumberOfLogicalTinnitusChannelsStep_2_4(2, "12 channels"),
        _4_channels = new NumberOfLogicalTinnitusChannelsStep_2_4(3, "4 channels"),
        _16_channels_for_SuperPower = new NumberOfLogicalTinnitusChannelsStep_2_4(4, "16 channels for SuperPower"),
        _12_channels_for_SuperPower = new NumberOfLogicalTinnitusChannelsStep_2_4(5, "12 channels for SuperPower"),
        _8_channels = new NumberOfLogicalTinnitusChannelsStep_2_4(6, "8 channels")
        ;

      /// <summary>
      /// Lists the seven values in id order 0 to 6. It must stay below the fields it reads, or the
      /// static initializer would place nulls in the array.
      /// </summary>
      public static readonly Steps<NumberOfLogicalTinnitusChannelsStep_2_4>
        Steps = new Steps<NumberOfLogicalTinnitusChannelsStep_2_4>(UnknownStepValue,
          new NumberOfLogicalTinnitusChannelsStep_2_4[] {
                                                        _20_channels, 
            _16_channels, 
            _12_channels, 
            _4_channels, 
            _16_channels_for_SuperPower, 
            _12_channels_for_SuperPower, 
            _8_channels
          }
        );

      /// <summary>
      /// Id lookup through the registry. Casting 6 asks for the 8 channels entry, not 6 channels,
      /// and casting 3 asks for 4 channels, since id and count are unrelated.
      /// </summary>
      public static explicit operator NumberOfLogicalTinnitusChannelsStep_2_4(int id)
        { return NumberOfLogicalTinnitusChannelsStep_2_4.Steps.GetStepByID(id); }

      /// <summary>
      /// Name lookup through the registry. The labels contain spaces, such as "16 channels for
      /// SuperPower", while the matching fields use underscores and a leading underscore.
      /// </summary>
      public static explicit operator NumberOfLogicalTinnitusChannelsStep_2_4(string name)
        { return NumberOfLogicalTinnitusChannelsStep_2_4.Steps.GetStepByName(name); }

      /// <summary>
      /// Private constructor, so these seven values plus the sentinel are the only instances of
      /// this type.
      /// </summary>
      private NumberOfLogicalTinnitusChannelsStep_2_4(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// Physical gain choices, with 32 values. Ids 0 to 30 step down 3 dB at a time, so the label is
    /// -3 × id dB: id 0 is 0dB, id 14 is -42dB and id 30 is -90dB. Id 31 breaks that pattern, where
    /// it would give -93dB, and stands for off.
    /// </summary>
    public sealed class PhysicalTinnitusGainsStep_2_4 : Step {
      /// <summary>
      /// Id -1 sentinel, labelled with the group PhysicalTinnitusGains and version 2.4. It is
      /// handed to Steps apart from the array.
      /// </summary>
      public static readonly PhysicalTinnitusGainsStep_2_4
        UnknownStepValue = new PhysicalTinnitusGainsStep_2_4(-1, "UnknownStepValue - TinnitusTherapy 2.4 - PhysicalTinnitusGains");
        
      /// <summary>
      /// The Minus prefix stands in for the minus sign, which an identifier cannot contain, and
      /// _0dB takes an underscore because it starts with a digit. The Off value's label is
      /// lowercase "off".
      /// </summary>
      public static readonly PhysicalTinnitusGainsStep_2_4
                                                   _0dB = new PhysicalTinnitusGainsStep_2_4(0, "0dB"),
        Minus3dB = new PhysicalTinnitusGainsStep_2_4(1, "-3dB"),
        Minus6dB = new PhysicalTinnitusGainsStep_2_4(2, "-6dB"),
        Minus9dB = new PhysicalTinnitusGainsStep_2_4(3, "-9dB"),
        Minus12dB = new PhysicalTinnitusGainsStep_2_4(4, "-12dB"),
        Minus15dB = new PhysicalTinnitusGainsStep_2_4(5, "-15dB"),
        Minus18dB = new PhysicalTinnitusGainsStep_2_4(6, "-18dB"),
        Minus21dB = new PhysicalTinnitusGainsStep_2_4(7, "-21dB"),
        Minus24dB = new PhysicalTinnitusGainsStep_2_4(8, "-24dB"),
        Minus27dB = new PhysicalTinnitusGainsStep_2_4(9, "-27dB"),
        Minus30dB = new PhysicalTinnitusGainsStep_2_4(10, "-30dB"),
        Minus33dB = new PhysicalTinnitusGainsStep_2_4(11, "-33dB"),
        Minus36dB = new PhysicalTinnitusGainsStep_2_4(12, "-36dB"),
        Minus39dB = new PhysicalTinnitusGainsStep_2_4(13, "-39dB"),
        Minus42dB = new PhysicalTinnitusGainsStep_2_4(14, "-42dB"),
        Minus45dB = new PhysicalTinnitusGainsStep_2_4(15, "-45dB"),
        Minus48dB = new PhysicalTinnitusGainsStep_2_4(16, "-48dB"),
        Minus51dB = new PhysicalTinnitusGainsStep_2_4(17, "-51dB"),
        Minus54dB = new PhysicalTinnitusGainsStep_2_4(18, "-54dB"),
        Minus57dB = new PhysicalTinnitusGainsStep_2_4(19, "-57dB"),
        Minus60dB = new PhysicalTinnitusGainsStep_2_4(20, "-60dB"),
        Minus63dB = new PhysicalTinnitusGainsStep_2_4(21, "-63dB"),
        Minus66dB = new PhysicalTinnitusGainsStep_2_4(22, "-66dB"),
        Minus69dB = new PhysicalTinnitusGainsStep_2_4(23, "-69dB"),
        Minus72dB = new PhysicalTinnitusGainsStep_2_4(24, "-72dB"),
        Minus75dB = new PhysicalTinnitusGainsStep_2_4(25, "-75dB"),
        Minus78dB = new PhysicalTinnitusGainsStep_2_4(26, "-78dB"),
        Minus81dB = new PhysicalTinnitusGainsStep_2_4(27, "-81dB"),
        Minus84dB = new PhysicalTinnitusGainsStep_2_4(28, "-84dB"),
        Minus87dB = new PhysicalTinnitusGainsStep_2_4(29, "-87dB"),
        Minus90dB = new PhysicalTinnitusGainsStep_2_4(30, "-90dB"),
        Off = new PhysicalTinnitusGainsStep_2_4(31, "off")
        ;

      /// <summary>
      /// Lists the values in id order, with Off last at index 31. It must remain after the value
      /// fields so the static initializer reads them already set.
      /// </summary>
      public static readonly Steps<PhysicalTinnitusGainsStep_2_4>
        Steps = new Steps<PhysicalTinnitusGainsStep_2_4>(UnknownStepValue,
          new PhysicalTinnitusGainsStep_2_4[] {
                                                        _0dB, 
            Minus3dB, 
            Minus6dB, 
            Minus9dB, 
            Minus12dB, 
            Minus15dB, 
            Minus18dB, 
            Minus21dB, 
            Minus24dB, 
            Minus27dB, 
            Minus30dB, 
            Minus33dB, 
            Minus36dB, 
            Minus39dB, 
            Minus42dB, 
            Minus45dB, 
            Minus48dB, 
            Minus51dB, 
            Minus54dB, 
            Minus57dB, 
            Minus60dB, 
            Minus63dB, 
            Minus66dB, 
            Minus69dB, 
            Minus72dB, 
            Minus75dB, 
            Minus78dB, 
            Minus81dB, 
            Minus84dB, 
            Minus87dB, 
            Minus90dB, 
            Off
          }
        );

      /// <summary>
      /// Id lookup through the registry; for example, casting 10 asks for the -30dB entry and
      /// casting 31 asks for Off. Any other id is left to Steps&lt;T&gt;.
      /// </summary>
      public static explicit operator PhysicalTinnitusGainsStep_2_4(int id)
        { return PhysicalTinnitusGainsStep_2_4.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup through the registry, using texts such as "-30dB" or "off" rather than field
      /// names such as Minus30dB or Off.
      /// </summary>
      public static explicit operator PhysicalTinnitusGainsStep_2_4(string name)
        { return PhysicalTinnitusGainsStep_2_4.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so no code outside this class can create further gain values.
      /// </summary>
      private PhysicalTinnitusGainsStep_2_4(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// First frequency shaping set, on the same 32-entry scale as the physical gains: id n below 31
    /// reads -3n dB, and id 31 reads off. It is still a distinct type. A value of it cannot be
    /// assigned to the physical gain type or to another shaping set even when id and label match,
    /// so conversion has to go through an id or a label cast.
    /// </summary>
    public sealed class TinnitusFrequencyShapingSet1Step_2_4 : Step {
      /// <summary>
      /// Id -1 sentinel whose label names TinnitusFrequencyShapingSet1 and version 2.4. It is not
      /// part of the array.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet1Step_2_4
        UnknownStepValue = new TinnitusFrequencyShapingSet1Step_2_4(-1, "UnknownStepValue - TinnitusTherapy 2.4 - TinnitusFrequencyShapingSet1");
        
      /// <summary>
      /// Ids 0 to 30 run from 0dB down to -90dB in 3 dB steps, so id 20 is -60dB, and id 31 is off.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet1Step_2_4
                                                   _0dB = new TinnitusFrequencyShapingSet1Step_2_4(0, "0dB"),
        Minus3dB = new TinnitusFrequencyShapingSet1Step_2_4(1, "-3dB"),
        Minus6dB = new TinnitusFrequencyShapingSet1Step_2_4(2, "-6dB"),
        Minus9dB = new TinnitusFrequencyShapingSet1Step_2_4(3, "-9dB"),
        Minus12dB = new TinnitusFrequencyShapingSet1Step_2_4(4, "-12dB"),
        Minus15dB = new TinnitusFrequencyShapingSet1Step_2_4(5, "-15dB"),
        Minus18dB = new TinnitusFrequencyShapingSet1Step_2_4(6, "-18dB"),
        Minus21dB = new TinnitusFrequencyShapingSet1Step_2_4(7, "-21dB"),
        Minus24dB = new TinnitusFrequencyShapingSet1Step_2_4(8, "-24dB"),
        Minus27dB = new TinnitusFrequencyShapingSet1Step_2_4(9, "-27dB"),
        Minus30dB = new TinnitusFrequencyShapingSet1Step_2_4(10, "-30dB"),
        Minus33dB = new TinnitusFrequencyShapingSet1Step_2_4(11, "-33dB"),
        Minus36dB = new TinnitusFrequencyShapingSet1Step_2_4(12, "-36dB"),
        Minus39dB = new TinnitusFrequencyShapingSet1Step_2_4(13, "-39dB"),
        Minus42dB = new TinnitusFrequencyShapingSet1Step_2_4(14, "-42dB"),
        Minus45dB = new TinnitusFrequencyShapingSet1Step_2_4(15, "-45dB"),
        Minus48dB = new TinnitusFrequencyShapingSet1Step_2_4(16, "-48dB"),
        Minus51dB = new TinnitusFrequencyShapingSet1Step_2_4(17, "-51dB"),
        Minus54dB = new TinnitusFrequencyShapingSet1Step_2_4(18, "-54dB"),
        Minus57dB = new TinnitusFrequencyShapingSet1Step_2_4(19, "-57dB"),
        Minus60dB = new TinnitusFrequencyShapingSet1Step_2_4(20, "-60dB"),
        Minus63dB = new TinnitusFrequencyShapingSet1Step_2_4(21, "-63dB"),
        Minus66dB = new TinnitusFrequencyShapingSet1Step_2_4(22, "-66dB"),
        Minus69dB = new TinnitusFrequencyShapingSet1Step_2_4(23, "-69dB"),
        Minus72dB = new TinnitusFrequencyShapingSet1Step_2_4(24, "-72dB"),
        Minus75dB = new TinnitusFrequencyShapingSet1Step_2_4(25, "-75dB"),
        Minus78dB = new TinnitusFrequencyShapingSet1Step_2_4(26, "-78dB"),
        Minus81dB = new TinnitusFrequencyShapingSet1Step_2_4(27, "-81dB"),
        Minus84dB = new TinnitusFrequencyShapingSet1Step_2_4(28, "-84dB"),
        Minus87dB = new TinnitusFrequencyShapingSet1Step_2_4(29, "-87dB"),
        Minus90dB = new TinnitusFrequencyShapingSet1Step_2_4(30, "-90dB"),
        Off = new TinnitusFrequencyShapingSet1Step_2_4(31, "off")
        ;

      /// <summary>
      /// Id order 0 to 31. The field must stay below the values it lists because static
      /// initializers run top to bottom.
      /// </summary>
      public static readonly Steps<TinnitusFrequencyShapingSet1Step_2_4>
        Steps = new Steps<TinnitusFrequencyShapingSet1Step_2_4>(UnknownStepValue,
          new TinnitusFrequencyShapingSet1Step_2_4[] {
                                                        _0dB, 
            Minus3dB, 
            Minus6dB, 
            Minus9dB, 
            Minus12dB, 
            Minus15dB, 
            Minus18dB, 
            Minus21dB, 
            Minus24dB, 
            Minus27dB, 
            Minus30dB, 
            Minus33dB, 
            Minus36dB, 
            Minus39dB, 
            Minus42dB, 
            Minus45dB, 
            Minus48dB, 
            Minus51dB, 
            Minus54dB, 
            Minus57dB, 
            Minus60dB, 
            Minus63dB, 
            Minus66dB, 
            Minus69dB, 
            Minus72dB, 
            Minus75dB, 
            Minus78dB, 
            Minus81dB, 
            Minus84dB, 
            Minus87dB, 
            Minus90dB, 
            Off
          }
        );

      /// <summary>
      /// Casting an id asks this set's own registry; casting 4 asks for Minus12dB of set 1, not of
      /// any other set.
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet1Step_2_4(int id)
        { return TinnitusFrequencyShapingSet1Step_2_4.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup, with labels such as "-12dB" and "off".
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet1Step_2_4(string name)
        { return TinnitusFrequencyShapingSet1Step_2_4.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so the 32 values above and the sentinel are the whole population of this type.
      /// </summary>
      private TinnitusFrequencyShapingSet1Step_2_4(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// Second frequency shaping set, with the same 32 ids and labels as set 1 but its own type and
    /// registry. Id n below 31 reads -3n dB, and id 31 reads off.
    /// </summary>
    public sealed class TinnitusFrequencyShapingSet2Step_2_4 : Step {
      /// <summary>
      /// Id -1 sentinel naming TinnitusFrequencyShapingSet2 and version 2.4. It is handed to Steps
      /// on its own.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet2Step_2_4
        UnknownStepValue = new TinnitusFrequencyShapingSet2Step_2_4(-1, "UnknownStepValue - TinnitusTherapy 2.4 - TinnitusFrequencyShapingSet2");
        
      /// <summary>
      /// Same layout as set 1: id 0 is 0dB, id 30 is -90dB and id 31 is off. For example, id 7
      /// reads -21dB.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet2Step_2_4
                                                   _0dB = new TinnitusFrequencyShapingSet2Step_2_4(0, "0dB"),
        Minus3dB = new TinnitusFrequencyShapingSet2Step_2_4(1, "-3dB"),
        Minus6dB = new TinnitusFrequencyShapingSet2Step_2_4(2, "-6dB"),
        Minus9dB = new TinnitusFrequencyShapingSet2Step_2_4(3, "-9dB"),
        Minus12dB = new TinnitusFrequencyShapingSet2Step_2_4(4, "-12dB"),
        Minus15dB = new TinnitusFrequencyShapingSet2Step_2_4(5, "-15dB"),
        Minus18dB = new TinnitusFrequencyShapingSet2Step_2_4(6, "-18dB"),
        Minus21dB = new TinnitusFrequencyShapingSet2Step_2_4(7, "-21dB"),
        Minus24dB = new TinnitusFrequencyShapingSet2Step_2_4(8, "-24dB"),
        Minus27dB = new TinnitusFrequencyShapingSet2Step_2_4(9, "-27dB"),
        Minus30dB = new TinnitusFrequencyShapingSet2Step_2_4(10, "-30dB"),
        Minus33dB = new TinnitusFrequencyShapingSet2Step_2_4(11, "-33dB"),
        Minus36dB = new TinnitusFrequencyShapingSet2Step_2_4(12, "-36dB"),
        Minus39dB = new TinnitusFrequencyShapingSet2Step_2_4(13, "-39dB"),
        Minus42dB = new TinnitusFrequencyShapingSet2Step_2_4(14, "-42dB"),
        Minus45dB = new TinnitusFrequencyShapingSet2Step_2_4(15, "-45dB"),
        Minus48dB = new TinnitusFrequencyShapingSet2Step_2_4(16, "-48dB"),
        Minus51dB = new TinnitusFrequencyShapingSet2Step_2_4(17, "-51dB"),
        Minus54dB = new TinnitusFrequencyShapingSet2Step_2_4(18, "-54dB"),
        Minus57dB = new TinnitusFrequencyShapingSet2Step_2_4(19, "-57dB"),
        Minus60dB = new TinnitusFrequencyShapingSet2Step_2_4(20, "-60dB"),
        Minus63dB = new TinnitusFrequencyShapingSet2Step_2_4(21, "-63dB"),
        Minus66dB = new TinnitusFrequencyShapingSet2Step_2_4(22, "-66dB"),
        Minus69dB = new TinnitusFrequencyShapingSet2Step_2_4(23, "-69dB"),
        Minus72dB = new TinnitusFrequencyShapingSet2Step_2_4(24, "-72dB"),
        Minus75dB = new TinnitusFrequencyShapingSet2Step_2_4(25, "-75dB"),
        Minus78dB = new TinnitusFrequencyShapingSet2Step_2_4(26, "-78dB"),
        Minus81dB = new TinnitusFrequencyShapingSet2Step_2_4(27, "-81dB"),
        Minus84dB = new TinnitusFrequencyShapingSet2Step_2_4(28, "-84dB"),
        Minus87dB = new TinnitusFrequencyShapingSet2Step_2_4(29, "-87dB"),
        Minus90dB = new TinnitusFrequencyShapingSet2Step_2_4(30, "-90dB"),
        Off = new TinnitusFrequencyShapingSet2Step_2_4(31, "off")
        ;

      /// <summary>
      /// Lists every value in id order. Moving it above the fields would fill the array with nulls,
      /// since the fields are initialized later.
      /// </summary>
      public static readonly Steps<TinnitusFrequencyShapingSet2Step_2_4>
        Steps = new Steps<TinnitusFrequencyShapingSet2Step_2_4>(UnknownStepValue,
          new TinnitusFrequencyShapingSet2Step_2_4[] {
                                                        _0dB, 
            Minus3dB, 
            Minus6dB, 
            Minus9dB, 
            Minus12dB, 
            Minus15dB, 
            Minus18dB, 
            Minus21dB, 
            Minus24dB, 
            Minus27dB, 
            Minus30dB, 
            Minus33dB, 
            Minus36dB, 
            Minus39dB, 
            Minus42dB, 
            Minus45dB, 
            Minus48dB, 
            Minus51dB, 
            Minus54dB, 
            Minus57dB, 
            Minus60dB, 
            Minus63dB, 
            Minus66dB, 
            Minus69dB, 
            Minus72dB, 
            Minus75dB, 
            Minus78dB, 
            Minus81dB, 
            Minus84dB, 
            Minus87dB, 
            Minus90dB, 
            Off
          }
        );

      /// <summary>
      /// Id lookup in set 2's registry; casting 7 asks for the -21dB entry.
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet2Step_2_4(int id)
        { return TinnitusFrequencyShapingSet2Step_2_4.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup in set 2's registry.
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet2Step_2_4(string name)
        { return TinnitusFrequencyShapingSet2Step_2_4.Steps.GetStepByName(name); }

      /// <summary>
      /// Private constructor; only this class creates set 2 values.
      /// </summary>
      private TinnitusFrequencyShapingSet2Step_2_4(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// Third frequency shaping set, again with 32 entries: 0dB down to -90dB in 3 dB steps for ids
    /// 0 to 30, then off at id 31. It is a type of its own.
    /// </summary>
    public sealed class TinnitusFrequencyShapingSet3Step_2_4 : Step {
      /// <summary>
      /// Id -1 sentinel labelled for TinnitusFrequencyShapingSet3 and version 2.4.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet3Step_2_4
        UnknownStepValue = new TinnitusFrequencyShapingSet3Step_2_4(-1, "UnknownStepValue - TinnitusTherapy 2.4 - TinnitusFrequencyShapingSet3");
        
      /// <summary>
      /// Id n below 31 gives -3n dB; for example, id 25 reads -75dB. Id 31 reads off.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet3Step_2_4
                                                   _0dB = new TinnitusFrequencyShapingSet3Step_2_4(0, "0dB"),
        Minus3dB = new TinnitusFrequencyShapingSet3Step_2_4(1, "-3dB"),
        Minus6dB = new TinnitusFrequencyShapingSet3Step_2_4(2, "-6dB"),
        Minus9dB = new TinnitusFrequencyShapingSet3Step_2_4(3, "-9dB"),
        Minus12dB = new TinnitusFrequencyShapingSet3Step_2_4(4, "-12dB"),
        Minus15dB = new TinnitusFrequencyShapingSet3Step_2_4(5, "-15dB"),
        Minus18dB = new TinnitusFrequencyShapingSet3Step_2_4(6, "-18dB"),
        Minus21dB = new TinnitusFrequencyShapingSet3Step_2_4(7, "-21dB"),
        Minus24dB = new TinnitusFrequencyShapingSet3Step_2_4(8, "-24dB"),
        Minus27dB = new TinnitusFrequencyShapingSet3Step_2_4(9, "-27dB"),
        Minus30dB = new TinnitusFrequencyShapingSet3Step_2_4(10, "-30dB"),
        Minus33dB = new TinnitusFrequencyShapingSet3Step_2_4(11, "-33dB"),
        Minus36dB = new TinnitusFrequencyShapingSet3Step_2_4(12, "-36dB"),
        Minus39dB = new TinnitusFrequencyShapingSet3Step_2_4(13, "-39dB"),
        Minus42dB = new TinnitusFrequencyShapingSet3Step_2_4(14, "-42dB"),
        Minus45dB = new TinnitusFrequencyShapingSet3Step_2_4(15, "-45dB"),
        Minus48dB = new TinnitusFrequencyShapingSet3Step_2_4(16, "-48dB"),
        Minus51dB = new TinnitusFrequencyShapingSet3Step_2_4(17, "-51dB"),
        Minus54dB = new TinnitusFrequencyShapingSet3Step_2_4(18, "-54dB"),
        Minus57dB = new TinnitusFrequencyShapingSet3Step_2_4(19, "-57dB"),
        Minus60dB = new TinnitusFrequencyShapingSet3Step_2_4(20, "-60dB"),
        Minus63dB = new TinnitusFrequencyShapingSet3Step_2_4(21, "-63dB"),
        Minus66dB = new TinnitusFrequencyShapingSet3Step_2_4(22, "-66dB"),
        Minus69dB = new TinnitusFrequencyShapingSet3Step_2_4(23, "-69dB"),
        Minus72dB = new TinnitusFrequencyShapingSet3Step_2_4(24, "-72dB"),
        Minus75dB = new TinnitusFrequencyShapingSet3Step_2_4(25, "-75dB"),
        Minus78dB = new TinnitusFrequencyShapingSet3Step_2_4(26, "-78dB"),
        Minus81dB = new TinnitusFrequencyShapingSet3Step_2_4(27, "-81dB"),
        Minus84dB = new TinnitusFrequencyShapingSet3Step_2_4(28, "-84dB"),
        Minus87dB = new TinnitusFrequencyShapingSet3Step_2_4(29, "-87dB"),
        Minus90dB = new TinnitusFrequencyShapingSet3Step_2_4(30, "-90dB"),
        Off = new TinnitusFrequencyShapingSet3Step_2_4(31, "off")
        ;

      /// <summary>
      /// Id order, with Off last. It stays below the value fields because of top-to-bottom static
      /// initialization.
      /// </summary>
      public static readonly Steps<TinnitusFrequencyShapingSet3Step_2_4>
        Steps = new Steps<TinnitusFrequencyShapingSet3Step_2_4>(UnknownStepValue,
          new TinnitusFrequencyShapingSet3Step_2_4[] {
                                                        _0dB, 
            Minus3dB, 
            Minus6dB, 
            Minus9dB, 
            Minus12dB, 
            Minus15dB, 
            Minus18dB, 
            Minus21dB, 
            Minus24dB, 
            Minus27dB, 
            Minus30dB, 
            Minus33dB, 
            Minus36dB, 
            Minus39dB, 
            Minus42dB, 
            Minus45dB, 
            Minus48dB, 
            Minus51dB, 
            Minus54dB, 
            Minus57dB, 
            Minus60dB, 
            Minus63dB, 
            Minus66dB, 
            Minus69dB, 
            Minus72dB, 
            Minus75dB, 
            Minus78dB, 
            Minus81dB, 
            Minus84dB, 
            Minus87dB, 
            Minus90dB, 
            Off
          }
        );

      /// <summary>
      /// Id lookup through set 3's registry; casting 25 asks for Minus75dB.
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet3Step_2_4(int id)
        { return TinnitusFrequencyShapingSet3Step_2_4.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup through set 3's registry, using texts such as "-75dB".
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet3Step_2_4(string name)
        { return TinnitusFrequencyShapingSet3Step_2_4.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so set 3 has no instances beyond those declared here.
      /// </summary>
      private TinnitusFrequencyShapingSet3Step_2_4(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// Fourth frequency shaping set, with the same 32-step scale as sets 1 to 3 and its own type
    /// and registry.
    /// </summary>
    public sealed class TinnitusFrequencyShapingSet4Step_2_4 : Step {
      /// <summary>
      /// Id -1 sentinel labelled for TinnitusFrequencyShapingSet4 and version 2.4.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet4Step_2_4
        UnknownStepValue = new TinnitusFrequencyShapingSet4Step_2_4(-1, "UnknownStepValue - TinnitusTherapy 2.4 - TinnitusFrequencyShapingSet4");
        
      /// <summary>
      /// Ids 0 to 30 read -3 × id dB, so id 30 is -90dB; id 31 is off.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet4Step_2_4
                                                   _0dB = new TinnitusFrequencyShapingSet4Step_2_4(0, "0dB"),
        Minus3dB = new TinnitusFrequencyShapingSet4Step_2_4(1, "-3dB"),
        Minus6dB = new TinnitusFrequencyShapingSet4Step_2_4(2, "-6dB"),
        Minus9dB = new TinnitusFrequencyShapingSet4Step_2_4(3, "-9dB"),
        Minus12dB = new TinnitusFrequencyShapingSet4Step_2_4(4, "-12dB"),
        Minus15dB = new TinnitusFrequencyShapingSet4Step_2_4(5, "-15dB"),
        Minus18dB = new TinnitusFrequencyShapingSet4Step_2_4(6, "-18dB"),
        Minus21dB = new TinnitusFrequencyShapingSet4Step_2_4(7, "-21dB"),
        Minus24dB = new TinnitusFrequencyShapingSet4Step_2_4(8, "-24dB"),
        Minus27dB = new TinnitusFrequencyShapingSet4Step_2_4(9, "-27dB"),
        Minus30dB = new TinnitusFrequencyShapingSet4Step_2_4(10, "-30dB"),
        Minus33dB = new TinnitusFrequencyShapingSet4Step_2_4(11, "-33dB"),
        Minus36dB = new TinnitusFrequencyShapingSet4Step_2_4(12, "-36dB"),
        Minus39dB = new TinnitusFrequencyShapingSet4Step_2_4(13, "-39dB"),
        Minus42dB = new TinnitusFrequencyShapingSet4Step_2_4(14, "-42dB"),
        Minus45dB = new TinnitusFrequencyShapingSet4Step_2_4(15, "-45dB"),
        Minus48dB = new TinnitusFrequencyShapingSet4Step_2_4(16, "-48dB"),
        Minus51dB = new TinnitusFrequencyShapingSet4Step_2_4(17, "-51dB"),
        Minus54dB = new TinnitusFrequencyShapingSet4Step_2_4(18, "-54dB"),
        Minus57dB = new TinnitusFrequencyShapingSet4Step_2_4(19, "-57dB"),
        Minus60dB = new TinnitusFrequencyShapingSet4Step_2_4(20, "-60dB"),
        Minus63dB = new TinnitusFrequencyShapingSet4Step_2_4(21, "-63dB"),
        Minus66dB = new TinnitusFrequencyShapingSet4Step_2_4(22, "-66dB"),
        Minus69dB = new TinnitusFrequencyShapingSet4Step_2_4(23, "-69dB"),
        Minus72dB = new TinnitusFrequencyShapingSet4Step_2_4(24, "-72dB"),
        Minus75dB = new TinnitusFrequencyShapingSet4Step_2_4(25, "-75dB"),
        Minus78dB = new TinnitusFrequencyShapingSet4Step_2_4(26, "-78dB"),
        Minus81dB = new TinnitusFrequencyShapingSet4Step_2_4(27, "-81dB"),
        Minus84dB = new TinnitusFrequencyShapingSet4Step_2_4(28, "-84dB"),
        Minus87dB = new TinnitusFrequencyShapingSet4Step_2_4(29, "-87dB"),
        Minus90dB = new TinnitusFrequencyShapingSet4Step_2_4(30, "-90dB"),
        Off = new TinnitusFrequencyShapingSet4Step_2_4(31, "off")
        ;

      /// <summary>
      /// All 32 values in id order. It must come after their declarations.
      /// </summary>
      public static readonly Steps<TinnitusFrequencyShapingSet4Step_2_4>
        Steps = new Steps<TinnitusFrequencyShapingSet4Step_2_4>(UnknownStepValue,
          new TinnitusFrequencyShapingSet4Step_2_4[] {
                                                        _0dB, 
            Minus3dB, 
            Minus6dB, 
            Minus9dB, 
            Minus12dB, 
            Minus15dB, 
            Minus18dB, 
            Minus21dB, 
            Minus24dB, 
            Minus27dB, 
            Minus30dB, 
            Minus33dB, 
            Minus36dB, 
            Minus39dB, 
            Minus42dB, 
            Minus45dB, 
            Minus48dB, 
            Minus51dB, 
            Minus54dB, 
            Minus57dB, 
            Minus60dB, 
            Minus63dB, 
            Minus66dB, 
            Minus69dB, 
            Minus72dB, 
            Minus75dB, 
            Minus78dB, 
            Minus81dB, 
            Minus84dB, 
            Minus87dB, 
            Minus90dB, 
            Off
          }
        );

      /// <summary>
      /// Id lookup through set 4's registry; ids outside 0 to 31 are handled inside Steps&lt;T&gt;.
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet4Step_2_4(int id)
        { return TinnitusFrequencyShapingSet4Step_2_4.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup through set 4's registry.
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet4Step_2_4(string name)
        { return TinnitusFrequencyShapingSet4Step_2_4.Steps.GetStepByName(name); }

      /// <summary>
      /// Private constructor, closing the set of set 4 values.
      /// </summary>
      private TinnitusFrequencyShapingSet4Step_2_4(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// Masker mode choice, with two values: mixed at id 0 and pure at id 1. This type has no 3_1
    /// counterpart in this file.
    /// </summary>
    public sealed class TinnitusMaskerModeStep_2_4 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusMaskerMode, version 2.4. It is passed to Steps apart from
      /// the two real values.
      /// </summary>
      public static readonly TinnitusMaskerModeStep_2_4
        UnknownStepValue = new TinnitusMaskerModeStep_2_4(-1, "UnknownStepValue - TinnitusTherapy 2.4 - TinnitusMaskerMode");
        
      /// <summary>
      /// The labels are lowercase "mixed" and "pure", while the fields are Mixed and Pure.
      /// </summary>
      public static readonly TinnitusMaskerModeStep_2_4
                                                   Mixed = new TinnitusMaskerModeStep_2_4(0, "mixed"),
        Pure = new TinnitusMaskerModeStep_2_4(1, "pure")
        ;

      /// <summary>
      /// Both values in id order. It stays below them so they are set when the array is built.
      /// </summary>
      public static readonly Steps<TinnitusMaskerModeStep_2_4>
        Steps = new Steps<TinnitusMaskerModeStep_2_4>(UnknownStepValue,
          new TinnitusMaskerModeStep_2_4[] {
                                                        Mixed, 
            Pure
          }
        );

      /// <summary>
      /// Id lookup; casting 0 asks for Mixed and casting 1 asks for Pure.
      /// </summary>
      public static explicit operator TinnitusMaskerModeStep_2_4(int id)
        { return TinnitusMaskerModeStep_2_4.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup with the lowercase texts "mixed" or "pure".
      /// </summary>
      public static explicit operator TinnitusMaskerModeStep_2_4(string name)
        { return TinnitusMaskerModeStep_2_4.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so Mixed and Pure plus the sentinel are the only masker mode instances.
      /// </summary>
      private TinnitusMaskerModeStep_2_4(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// Master gain choices, with 41 values from -15.00dB at id 0 to 15.00dB at id 40 in 0.75 dB
    /// steps. The label equals (id - 20) × 0.75 dB, so id 20 is 0.00dB, id 28 is 6.00dB and id 4 is
    /// -12.00dB. Unlike the -3 dB scales, id 0 here is the lowest gain rather than 0 dB, and there
    /// is no off value.
    /// </summary>
    public sealed class TinnitusMasterGainStep_2_4 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusMasterGain, version 2.4. It sits below id 0, which is
      /// already the -15.00dB value.
      /// </summary>
      public static readonly TinnitusMasterGainStep_2_4
        UnknownStepValue = new TinnitusMasterGainStep_2_4(-1, "UnknownStepValue - TinnitusTherapy 2.4 - TinnitusMasterGain");
        
      /// <summary>
      /// Field names swap the decimal point for an underscore and the minus sign for Minus;
      /// positive values start with an underscore because they begin with a digit. Labels keep two
      /// decimals, as in "-14.25dB".
      /// </summary>
      public static readonly TinnitusMasterGainStep_2_4
                                                   Minus15_00dB = new TinnitusMasterGainStep_2_4(0, "-15.00dB"),
        Minus14_25dB = new TinnitusMasterGainStep_2_4(1, "-14.25dB"),
        Minus13_50dB = new TinnitusMasterGainStep_2_4(2, "-13.50dB"),
        Minus12_75dB = new TinnitusMasterGainStep_2_4(3, "-12.75dB"),
        Minus12_00dB = new TinnitusMasterGainStep_2_4(4, "-12.00dB"),
        Minus11_25dB = new TinnitusMasterGainStep_2_4(5, "-11.25dB"),
        Minus10_50dB = new TinnitusMasterGainStep_2_4(6, "-10.50dB"),
        Minus9_75dB = new TinnitusMasterGainStep_2_4(7, "-9.75dB"),
        Minus9_00dB = new TinnitusMasterGainStep_2_4(8, "-9.00dB"),
        Minus8_25dB = new TinnitusMasterGainStep_2_4(9, "-8.25dB"),
        Minus7_50dB = new TinnitusMasterGainStep_2_4(10, "-7.50dB"),
        Minus6_75dB = new TinnitusMasterGainStep_2_4(11, "-6.75dB"),
        Minus6_00dB = new TinnitusMasterGainStep_2_4(12, "-6.00dB"),
        Minus5_25dB = new TinnitusMasterGainStep_2_4(13, "-5.25dB"),
        Minus4_50dB = new TinnitusMasterGainStep_2_4(14, "-4.50dB"),
        Minus3_75dB = new TinnitusMasterGainStep_2_4(15, "-3.75dB"),
        Minus3_00dB = new TinnitusMasterGainStep_2_4(16, "-3.00dB"),
        Minus2_25dB = new TinnitusMasterGainStep_2_4(17, "-2.25dB"),
        Minus1_50dB = new TinnitusMasterGainStep_2_4(18, "-1.50dB"),
        Minus0_75dB = new TinnitusMasterGainStep_2_4(19, "-0.75dB"),
        _0_00dB = new TinnitusMasterGainStep_2_4(20, "0.00dB"),
        _0_75dB = new TinnitusMasterGainStep_2_4(21, "0.75dB"),
        _1_50dB = new TinnitusMasterGainStep_2_4(22, "1.50dB"),
        _2_25dB = new TinnitusMasterGainStep_2_4(23, "2.25dB"),
        _3_00dB = new TinnitusMasterGainStep_2_4(24, "3.00dB"),
        _3_75dB = new TinnitusMasterGainStep_2_4(25, "3.75dB"),
        _4_50dB = new TinnitusMasterGainStep_2_4(26, "4.50dB"),
        _5_25dB = new TinnitusMasterGainStep_2_4(27, "5.25dB"),
        _6_00dB = new TinnitusMasterGainStep_2_4(28, "6.00dB"),
        _6_75dB = new TinnitusMasterGainStep_2_4(29, "6.75dB"),
        _7_50dB = new TinnitusMasterGainStep_2_4(30, "7.50dB"),
        _8_25dB = new TinnitusMasterGainStep_2_4(31, "8.25dB"),
        _9_00dB = new TinnitusMasterGainStep_2_4(32, "9.00dB"),
        _9_75dB = new TinnitusMasterGainStep_2_4(33, "9.75dB"),
        _10_50dB = new TinnitusMasterGainStep_2_4(34, "10.50dB"),
        _11_25dB = new TinnitusMasterGainStep_2_4(35, "11.25dB"),
        _12_00dB = new TinnitusMasterGainStep_2_4(36, "12.00dB"),
        _12_75dB = new TinnitusMasterGainStep_2_4(37, "12.75dB"),
        _13_50dB = new TinnitusMasterGainStep_2_4(38, "13.50dB"),
        _14_25dB = new TinnitusMasterGainStep_2_4(39, "14.25dB"),
        _15_00dB = new TinnitusMasterGainStep_2_4(40, "15.00dB")
        ;

      /// <summary>
      /// Lists the 41 values in id order from the most negative gain to the most positive. It must
      /// stay below their declarations.
      /// </summary>
      public static readonly Steps<TinnitusMasterGainStep_2_4>
        Steps = new Steps<TinnitusMasterGainStep_2_4>(UnknownStepValue,
          new TinnitusMasterGainStep_2_4[] {
                                                        Minus15_00dB, 
            Minus14_25dB, 
            Minus13_50dB, 
            Minus12_75dB, 
            Minus12_00dB, 
            Minus11_25dB, 
            Minus10_50dB, 
            Minus9_75dB, 
            Minus9_00dB, 
            Minus8_25dB, 
            Minus7_50dB, 
            Minus6_75dB, 
            Minus6_00dB, 
            Minus5_25dB, 
            Minus4_50dB, 
            Minus3_75dB, 
            Minus3_00dB, 
            Minus2_25dB, 
            Minus1_50dB, 
            Minus0_75dB, 
            _0_00dB, 
            _0_75dB, 
            _1_50dB, 
            _2_25dB, 
            _3_00dB, 
            _3_75dB, 
            _4_50dB, 
            _5_25dB, 
            _6_00dB, 
            _6_75dB, 
            _7_50dB, 
            _8_25dB, 
            _9_00dB, 
            _9_75dB, 
            _10_50dB, 
            _11_25dB, 
            _12_00dB, 
            _12_75dB, 
            _13_50dB, 
            _14_25dB, 
            _15_00dB
          }
        );

      /// <summary>
      /// Id lookup; casting 20 asks for _0_00dB and casting 40 asks for _15_00dB. To go from a
      /// decibel figure to an id, use 20 + dB / 0.75; for example, 3.00 dB gives id 24.
      /// </summary>
      public static explicit operator TinnitusMasterGainStep_2_4(int id)
        { return TinnitusMasterGainStep_2_4.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup with texts such as "0.00dB" or "-0.75dB", including both decimal places.
      /// </summary>
      public static explicit operator TinnitusMasterGainStep_2_4(string name)
        { return TinnitusMasterGainStep_2_4.Steps.GetStepByName(name); }

      /// <summary>
      /// Private constructor; the 41 gains and the sentinel are the only instances.
      /// </summary>
      private TinnitusMasterGainStep_2_4(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// Noise preset choices, with seven values: six static presets with ids 0 to 5 (custom, white,
    /// pink, speech, high tone, brown) and Dynamic at id 6.
    /// </summary>
    public sealed class TinnitusNoisePresetStep_2_4 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusNoisePreset, version 2.4. It is not among the seven
      /// presets handed over in the array.
      /// </summary>
      public static readonly TinnitusNoisePresetStep_2_4
        UnknownStepValue = new TinnitusNoisePresetStep_2_4(-1, "UnknownStepValue - TinnitusTherapy 2.4 - TinnitusNoisePreset");
        
      /// <summary>
      /// Labels contain spaces, such as "Static High Tone", and the fields replace them with
      /// underscores. Id 0 is the custom preset, not one of the named noise colours.
      /// </summary>
      public static readonly TinnitusNoisePresetStep_2_4
                                                   Static_Custom = new TinnitusNoisePresetStep_2_4(0, "Static Custom"),
        Static_White = new TinnitusNoisePresetStep_2_4(1, "Static White"),
        Static_Pink = new TinnitusNoisePresetStep_2_4(2, "Static Pink"),
        Static_Speech = new TinnitusNoisePresetStep_2_4(3, "Static Speech"),
        Static_High_Tone = new TinnitusNoisePresetStep_2_4(4, "Static High Tone"),
        Static_Brown = new TinnitusNoisePresetStep_2_4(5, "Static Brown"),
        Dynamic = new TinnitusNoisePresetStep_2_4(6, "Dynamic")
        ;

      /// <summary>
      /// The seven presets in id order, declared after the fields so the static initializer sees
      /// them set.
      /// </summary>
      public static readonly Steps<TinnitusNoisePresetStep_2_4>
        Steps = new Steps<TinnitusNoisePresetStep_2_4>(UnknownStepValue,
          new TinnitusNoisePresetStep_2_4[] {
                                                        Static_Custom, 
            Static_White, 
            Static_Pink, 
            Static_Speech, 
            Static_High_Tone, 
            Static_Brown, 
            Dynamic
          }
        );

      /// <summary>
      /// Id lookup; casting 5 asks for Static_Brown and casting 6 asks for Dynamic.
      /// </summary>
      public static explicit operator TinnitusNoisePresetStep_2_4(int id)
        { return TinnitusNoisePresetStep_2_4.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup using the spaced texts, such as "Static Pink".
      /// </summary>
      public static explicit operator TinnitusNoisePresetStep_2_4(string name)
        { return TinnitusNoisePresetStep_2_4.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so only these seven presets and the sentinel exist.
      /// </summary>
      private TinnitusNoisePresetStep_2_4(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// Ocean setting choices, with eight values. Each label is one above its id, so id 0 reads "Set
    /// 1" and id 7 reads "Set 8"; a set number from the label must be reduced by one to get the id.
    /// </summary>
    public sealed class TinnitusOceanSettingStep_2_4 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusOceanSetting, version 2.4.
      /// </summary>
      public static readonly TinnitusOceanSettingStep_2_4
        UnknownStepValue = new TinnitusOceanSettingStep_2_4(-1, "UnknownStepValue - TinnitusTherapy 2.4 - TinnitusOceanSetting");
        
      /// <summary>
      /// Field Set_n carries id n - 1; for example, Set_3 has id 2.
      /// </summary>
      public static readonly TinnitusOceanSettingStep_2_4
                                                   Set_1 = new TinnitusOceanSettingStep_2_4(0, "Set 1"),
        Set_2 = new TinnitusOceanSettingStep_2_4(1, "Set 2"),
        Set_3 = new TinnitusOceanSettingStep_2_4(2, "Set 3"),
        Set_4 = new TinnitusOceanSettingStep_2_4(3, "Set 4"),
        Set_5 = new TinnitusOceanSettingStep_2_4(4, "Set 5"),
        Set_6 = new TinnitusOceanSettingStep_2_4(5, "Set 6"),
        Set_7 = new TinnitusOceanSettingStep_2_4(6, "Set 7"),
        Set_8 = new TinnitusOceanSettingStep_2_4(7, "Set 8")
        ;

      /// <summary>
      /// The eight values in id order 0 to 7, below their declarations.
      /// </summary>
      public static readonly Steps<TinnitusOceanSettingStep_2_4>
        Steps = new Steps<TinnitusOceanSettingStep_2_4>(UnknownStepValue,
          new TinnitusOceanSettingStep_2_4[] {
                                                        Set_1, 
            Set_2, 
            Set_3, 
            Set_4, 
            Set_5, 
            Set_6, 
            Set_7, 
            Set_8
          }
        );

      /// <summary>
      /// Id lookup; casting 2 asks for Set_3, not Set_2.
      /// </summary>
      public static explicit operator TinnitusOceanSettingStep_2_4(int id)
        { return TinnitusOceanSettingStep_2_4.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup with texts such as "Set 3", which contain a space where the field has an
      /// underscore.
      /// </summary>
      public static explicit operator TinnitusOceanSettingStep_2_4(string name)
        { return TinnitusOceanSettingStep_2_4.Steps.GetStepByName(name); }

      /// <summary>
      /// Private constructor, limiting the ocean settings to the eight declared values.
      /// </summary>
      private TinnitusOceanSettingStep_2_4(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// Ocean sync choice, with two values: Monaural at id 0 and Binaural at id 1.
    /// </summary>
    public sealed class TinnitusOceanSyncStep_2_4 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusOceanSync, version 2.4, handed to Steps outside the array.
      /// </summary>
      public static readonly TinnitusOceanSyncStep_2_4
        UnknownStepValue = new TinnitusOceanSyncStep_2_4(-1, "UnknownStepValue - TinnitusTherapy 2.4 - TinnitusOceanSync");
        
      /// <summary>
      /// Labels match the field names here, "Monaural" and "Binaural", with the same capitals.
      /// </summary>
      public static readonly TinnitusOceanSyncStep_2_4
                                                   Monaural = new TinnitusOceanSyncStep_2_4(0, "Monaural"),
        Binaural = new TinnitusOceanSyncStep_2_4(1, "Binaural")
        ;

      /// <summary>
      /// Both values in id order, after their declarations.
      /// </summary>
      public static readonly Steps<TinnitusOceanSyncStep_2_4>
        Steps = new Steps<TinnitusOceanSyncStep_2_4>(UnknownStepValue,
          new TinnitusOceanSyncStep_2_4[] {
                                                        Monaural, 
            Binaural
          }
        );

      /// <summary>
      /// Id lookup; casting 0 asks for Monaural and casting 1 asks for Binaural.
      /// </summary>
      public static explicit operator TinnitusOceanSyncStep_2_4(int id)
        { return TinnitusOceanSyncStep_2_4.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup with "Monaural" or "Binaural".
      /// </summary>
      public static explicit operator TinnitusOceanSyncStep_2_4(string name)
        { return TinnitusOceanSyncStep_2_4.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so these two values and the sentinel are the only instances.
      /// </summary>
      private TinnitusOceanSyncStep_2_4(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// The 3_1 notch frequency choices, entry for entry the same 31 ids and labels as the 2_4 type.
    /// It is a separate type with its own registry, so a 2_4 value cannot be stored where a 3_1
    /// value is expected; moving between them goes through an id or label cast.
    /// </summary>
    public sealed class NttNotchFrequencyStep_3_1 : Step {
      /// <summary>
      /// Id -1 sentinel whose label says version 3.1, which distinguishes it from the 2_4 notch
      /// sentinel.
      /// </summary>
      public static readonly NttNotchFrequencyStep_3_1
        UnknownStepValue = new NttNotchFrequencyStep_3_1(-1, "UnknownStepValue - TinnitusTherapy 3.1 - NttNotchFrequency");
        
      /// <summary>
      /// The same octave layout as the 2_4 table: six steps per octave, with id 6 at 500Hz, id 12
      /// at 1000Hz, id 24 at 4000Hz and id 30 at 8000Hz.
      /// </summary>
      public static readonly NttNotchFrequencyStep_3_1
                                                   _250Hz = new NttNotchFrequencyStep_3_1(0, "250Hz"),
        _292Hz = new NttNotchFrequencyStep_3_1(1, "292Hz"),
        _333Hz = new NttNotchFrequencyStep_3_1(2, "333Hz"),
        _375Hz = new NttNotchFrequencyStep_3_1(3, "375Hz"),
        _417Hz = new NttNotchFrequencyStep_3_1(4, "417Hz"),
        _458Hz = new NttNotchFrequencyStep_3_1(5, "458Hz"),
        _500Hz = new NttNotchFrequencyStep_3_1(6, "500Hz"),
        _583Hz = new NttNotchFrequencyStep_3_1(7, "583Hz"),
        _667Hz = new NttNotchFrequencyStep_3_1(8, "667Hz"),
        _750Hz = new NttNotchFrequencyStep_3_1(9, "750Hz"),
        _833Hz = new NttNotchFrequencyStep_3_1(10, "833Hz"),
        _917Hz = new NttNotchFrequencyStep_3_1(11, "917Hz"),
        _1000Hz = new NttNotchFrequencyStep_3_1(12, "1000Hz"),
        _1167Hz = new NttNotchFrequencyStep_3_1(13, "1167Hz"),
        _1333Hz = new NttNotchFrequencyStep_3_1(14, "1333Hz"),
        _1500Hz = new NttNotchFrequencyStep_3_1(15, "1500Hz"),
        _1667Hz = new NttNotchFrequencyStep_3_1(16, "1667Hz"),
        _1833Hz = new NttNotchFrequencyStep_3_1(17, "1833Hz"),
        _2000Hz = new NttNotchFrequencyStep_3_1(18, "2000Hz"),
        _2333Hz = new NttNotchFrequencyStep_3_1(19, "2333Hz"),
        _2667Hz = new NttNotchFrequencyStep_3_1(20, "2667Hz"),
        _3000Hz = new NttNotchFrequencyStep_3_1(21, "3000Hz"),
        _3333Hz = new NttNotchFrequencyStep_3_1(22, "3333Hz"),
        _3667Hz = new NttNotchFrequencyStep_3_1(23, "3667Hz"),
        _4000Hz = new NttNotchFrequencyStep_3_1(24, "4000Hz"),
        _4667Hz = new NttNotchFrequencyStep_3_1(25, "4667Hz"),
        _5333Hz = new NttNotchFrequencyStep_3_1(26, "5333Hz"),
        _6000Hz = new NttNotchFrequencyStep_3_1(27, "6000Hz"),
        _6667Hz = new NttNotchFrequencyStep_3_1(28, "6667Hz"),
        _7333Hz = new NttNotchFrequencyStep_3_1(29, "7333Hz"),
        _8000Hz = new NttNotchFrequencyStep_3_1(30, "8000Hz")
        ;

      /// <summary>
      /// Lists ids 0 to 30 in order. It must stay below the value fields so none are still null
      /// when the array is built.
      /// </summary>
      public static readonly Steps<NttNotchFrequencyStep_3_1>
        Steps = new Steps<NttNotchFrequencyStep_3_1>(UnknownStepValue,
          new NttNotchFrequencyStep_3_1[] {
                                                        _250Hz, 
            _292Hz, 
            _333Hz, 
            _375Hz, 
            _417Hz, 
            _458Hz, 
            _500Hz, 
            _583Hz, 
            _667Hz, 
            _750Hz, 
            _833Hz, 
            _917Hz, 
            _1000Hz, 
            _1167Hz, 
            _1333Hz, 
            _1500Hz, 
            _1667Hz, 
            _1833Hz, 
            _2000Hz, 
            _2333Hz, 
            _2667Hz, 
            _3000Hz, 
            _3333Hz, 
            _3667Hz, 
            _4000Hz, 
            _4667Hz, 
            _5333Hz, 
            _6000Hz, 
            _6667Hz, 
            _7333Hz, 
            _8000Hz
          }
        );

      /// <summary>
      /// Id lookup in the 3_1 registry; casting 18 asks for the 2000Hz entry.
      /// </summary>
      public static explicit operator NttNotchFrequencyStep_3_1(int id)
        { return NttNotchFrequencyStep_3_1.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup in the 3_1 registry, using texts such as "2000Hz".
      /// </summary>
      public static explicit operator NttNotchFrequencyStep_3_1(string name)
        { return NttNotchFrequencyStep_3_1.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so this 3_1 type has only the instances declared above.
      /// </summary>
      private NttNotchFrequencyStep_3_1(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// The 3_1 channel count choices, with the same seven ids and labels as in 2_4. Here too the
    /// ids do not follow the count: 8 channels is id 6, after the SuperPower variants.
    /// </summary>
    public sealed class NumberOfLogicalTinnitusChannelsStep_3_1 : Step {
      /// <summary>
      /// Id -1 sentinel labelled NumberOfLogicalTinnitusChannels, version 3.1.
      /// </summary>
      public static readonly NumberOfLogicalTinnitusChannelsStep_3_1
        UnknownStepValue = new NumberOfLogicalTinnitusChannelsStep_3_1(-1, "UnknownStepValue - TinnitusTherapy 3.1 - NumberOfLogicalTinnitusChannels");
        
      /// <summary>
      /// Ids 1 and 4 both read 16 channels and ids 2 and 5 both read 12, with the higher id in each
      /// pair carrying the SuperPower suffix.
      /// </summary>
      public static readonly NumberOfLogicalTinnitusChannelsStep_3_1
                                                   _20_channels = new NumberOfLogicalTinnitusChannelsStep_3_1(0, "20 channels"),
        _16_channels = new NumberOfLogicalTinnitusChannelsStep_3_1(1, "16 channels"),
        _12_channels = new NumberOfLogicalTinnitusChannelsStep_3_1(2, "12 channels"),
        _4_channels = new NumberOfLogicalTinnitusChannelsStep_3_1(3, "4 channels"),
        _16_channels_for_SuperPower = new NumberOfLogicalTinnitusChannelsStep_3_1(4, "16 channels for SuperPower"),
        _12_channels_for_SuperPower = new NumberOfLogicalTinnitusChannelsStep_3_1(5, "12 channels for SuperPower"),
        _8_channels = new NumberOfLogicalTinnitusChannelsStep_3_1(6, "8 channels")
        ;

      /// <summary>
      /// Values in id order 0 to 6, placed after their declarations.
      /// </summary>
      public static readonly Steps<NumberOfLogicalTinnitusChannelsStep_3_1>
        Steps = new Steps<NumberOfLogicalTinnitusChannelsStep_3_1>(UnknownStepValue,
          new NumberOfLogicalTinnitusChannelsStep_3_1[] {
                                                        _20_channels, 
            _16_channels, 
            _12_channels, 
            _4_channels, 
            _16_channels_for_SuperPower, 
            _12_channels_for_SuperPower, 
            _8_channels
          }
        );

      /// <summary>
      /// Id lookup; casting 3 asks for 4 channels and casting 6 asks for 8 channels.
      /// </summary>
      public static explicit operator NumberOfLogicalTinnitusChannelsStep_3_1(int id)
        { return NumberOfLogicalTinnitusChannelsStep_3_1.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup with the spaced texts, such as "12 channels for SuperPower".
      /// </summary>
      public static explicit operator NumberOfLogicalTinnitusChannelsStep_3_1(string name)
        { return NumberOfLogicalTinnitusChannelsStep_3_1.Steps.GetStepByName(name); }

      /// <summary>
      /// Private constructor for the 3_1 channel values.
      /// </summary>
      private NumberOfLogicalTinnitusChannelsStep_3_1(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// The 3_1 physical gain choices: -3 × id dB for ids 0 to 30 and off at id 31, as in the 2_4
    /// table, but as a separate type.
    /// </summary>
    public sealed class PhysicalTinnitusGainsStep_3_1 : Step {
      /// <summary>
      /// Id -1 sentinel labelled PhysicalTinnitusGains, version 3.1.
      /// </summary>
      public static readonly PhysicalTinnitusGainsStep_3_1
        UnknownStepValue = new PhysicalTinnitusGainsStep_3_1(-1, "UnknownStepValue - TinnitusTherapy 3.1 - PhysicalTinnitusGains");
        
      /// <summary>
      /// Id 0 is 0dB, id 30 is -90dB and id 31 is "off"; for example, id 5 reads -15dB.
      /// </summary>
      public static readonly PhysicalTinnitusGainsStep_3_1
                                                   _0dB = new PhysicalTinnitusGainsStep_3_1(0, "0dB"),
        Minus3dB = new PhysicalTinnitusGainsStep_3_1(1, "-3dB"),
        Minus6dB = new PhysicalTinnitusGainsStep_3_1(2, "-6dB"),
        Minus9dB = new PhysicalTinnitusGainsStep_3_1(3, "-9dB"),
        Minus12dB = new PhysicalTinnitusGainsStep_3_1(4, "-12dB"),
        Minus15dB = new PhysicalTinnitusGainsStep_3_1(5, "-15dB"),
        Minus18dB = new PhysicalTinnitusGainsStep_3_1(6, "-18dB"),
        Minus21dB = new PhysicalTinnitusGainsStep_3_1(7, "-21dB"),
        Minus24dB = new PhysicalTinnitusGainsStep_3_1(8, "-24dB"),
        Minus27dB = new PhysicalTinnitusGainsStep_3_1(9, "-27dB"),
        Minus30dB = new PhysicalTinnitusGainsStep_3_1(10, "-30dB"),
        Minus33dB = new PhysicalTinnitusGainsStep_3_1(11, "-33dB"),
        Minus36dB = new PhysicalTinnitusGainsStep_3_1(12, "-36dB"),
        Minus39dB = new PhysicalTinnitusGainsStep_3_1(13, "-39dB"),
        Minus42dB = new PhysicalTinnitusGainsStep_3_1(14, "-42dB"),
        Minus45dB = new PhysicalTinnitusGainsStep_3_1(15, "-45dB"),
        Minus48dB = new PhysicalTinnitusGainsStep_3_1(16, "-48dB"),
        Minus51dB = new PhysicalTinnitusGainsStep_3_1(17, "-51dB"),
        Minus54dB = new PhysicalTinnitusGainsStep_3_1(18, "-54dB"),
        Minus57dB = new PhysicalTinnitusGainsStep_3_1(19, "-57dB"),
        Minus60dB = new PhysicalTinnitusGainsStep_3_1(20, "-60dB"),
        Minus63dB = new PhysicalTinnitusGainsStep_3_1(21, "-63dB"),
        Minus66dB = new PhysicalTinnitusGainsStep_3_1(22, "-66dB"),
        Minus69dB = new PhysicalTinnitusGainsStep_3_1(23, "-69dB"),
        Minus72dB = new PhysicalTinnitusGainsStep_3_1(24, "-72dB"),
        Minus75dB = new PhysicalTinnitusGainsStep_3_1(25, "-75dB"),
        Minus78dB = new PhysicalTinnitusGainsStep_3_1(26, "-78dB"),
        Minus81dB = new PhysicalTinnitusGainsStep_3_1(27, "-81dB"),
        Minus84dB = new PhysicalTinnitusGainsStep_3_1(28, "-84dB"),
        Minus87dB = new PhysicalTinnitusGainsStep_3_1(29, "-87dB"),
        Minus90dB = new PhysicalTinnitusGainsStep_3_1(30, "-90dB"),
        Off = new PhysicalTinnitusGainsStep_3_1(31, "off")
        ;

      /// <summary>
      /// All 32 values in id order, with Off last. It stays below the fields it reads.
      /// </summary>
      public static readonly Steps<PhysicalTinnitusGainsStep_3_1>
        Steps = new Steps<PhysicalTinnitusGainsStep_3_1>(UnknownStepValue,
          new PhysicalTinnitusGainsStep_3_1[] {
                                                        _0dB, 
            Minus3dB, 
            Minus6dB, 
            Minus9dB, 
            Minus12dB, 
            Minus15dB, 
            Minus18dB, 
            Minus21dB, 
            Minus24dB, 
            Minus27dB, 
            Minus30dB, 
            Minus33dB, 
            Minus36dB, 
            Minus39dB, 
            Minus42dB, 
            Minus45dB, 
            Minus48dB, 
            Minus51dB, 
            Minus54dB, 
            Minus57dB, 
            Minus60dB, 
            Minus63dB, 
            Minus66dB, 
            Minus69dB, 
            Minus72dB, 
            Minus75dB, 
            Minus78dB, 
            Minus81dB, 
            Minus84dB, 
            Minus87dB, 
            Minus90dB, 
            Off
          }
        );

      /// <summary>
      /// Id lookup in the 3_1 gain registry; casting 5 asks for Minus15dB.
      /// </summary>
      public static explicit operator PhysicalTinnitusGainsStep_3_1(int id)
        { return PhysicalTinnitusGainsStep_3_1.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup using texts such as "-15dB" or "off".
      /// </summary>
      public static explicit operator PhysicalTinnitusGainsStep_3_1(string name)
        { return PhysicalTinnitusGainsStep_3_1.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so no further 3_1 gain values can be created.
      /// </summary>
      private PhysicalTinnitusGainsStep_3_1(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// The 3_1 first frequency shaping set, on the same 32-entry -3 dB scale with off at id 31. It
    /// is its own type, apart from both the 3_1 gains and the 2_4 set 1.
    /// </summary>
    public sealed class TinnitusFrequencyShapingSet1Step_3_1 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusFrequencyShapingSet1, version 3.1.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet1Step_3_1
        UnknownStepValue = new TinnitusFrequencyShapingSet1Step_3_1(-1, "UnknownStepValue - TinnitusTherapy 3.1 - TinnitusFrequencyShapingSet1");
        
      /// <summary>
      /// Id n below 31 reads -3n dB; for example, id 12 reads -36dB. Id 31 reads off.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet1Step_3_1
                                                   _0dB = new TinnitusFrequencyShapingSet1Step_3_1(0, "0dB"),
        Minus3dB = new TinnitusFrequencyShapingSet1Step_3_1(1, "-3dB"),
        Minus6dB = new TinnitusFrequencyShapingSet1Step_3_1(2, "-6dB"),
        Minus9dB = new TinnitusFrequencyShapingSet1Step_3_1(3, "-9dB"),
        Minus12dB = new TinnitusFrequencyShapingSet1Step_3_1(4, "-12dB"),
        Minus15dB = new TinnitusFrequencyShapingSet1Step_3_1(5, "-15dB"),
        Minus18dB = new TinnitusFrequencyShapingSet1Step_3_1(6, "-18dB"),
        Minus21dB = new TinnitusFrequencyShapingSet1Step_3_1(7, "-21dB"),
        Minus24dB = new TinnitusFrequencyShapingSet1Step_3_1(8, "-24dB"),
        Minus27dB = new TinnitusFrequencyShapingSet1Step_3_1(9, "-27dB"),
        Minus30dB = new TinnitusFrequencyShapingSet1Step_3_1(10, "-30dB"),
        Minus33dB = new TinnitusFrequencyShapingSet1Step_3_1(11, "-33dB"),
        Minus36dB = new TinnitusFrequencyShapingSet1Step_3_1(12, "-36dB"),
        Minus39dB = new TinnitusFrequencyShapingSet1Step_3_1(13, "-39dB"),
        Minus42dB = new TinnitusFrequencyShapingSet1Step_3_1(14, "-42dB"),
        Minus45dB = new TinnitusFrequencyShapingSet1Step_3_1(15, "-45dB"),
        Minus48dB = new TinnitusFrequencyShapingSet1Step_3_1(16, "-48dB"),
        Minus51dB = new TinnitusFrequencyShapingSet1Step_3_1(17, "-51dB"),
        Minus54dB = new TinnitusFrequencyShapingSet1Step_3_1(18, "-54dB"),
        Minus57dB = new TinnitusFrequencyShapingSet1Step_3_1(19, "-57dB"),
        Minus60dB = new TinnitusFrequencyShapingSet1Step_3_1(20, "-60dB"),
        Minus63dB = new TinnitusFrequencyShapingSet1Step_3_1(21, "-63dB"),
        Minus66dB = new TinnitusFrequencyShapingSet1Step_3_1(22, "-66dB"),
        Minus69dB = new TinnitusFrequencyShapingSet1Step_3_1(23, "-69dB"),
        Minus72dB = new TinnitusFrequencyShapingSet1Step_3_1(24, "-72dB"),
        Minus75dB = new TinnitusFrequencyShapingSet1Step_3_1(25, "-75dB"),
        Minus78dB = new TinnitusFrequencyShapingSet1Step_3_1(26, "-78dB"),
        Minus81dB = new TinnitusFrequencyShapingSet1Step_3_1(27, "-81dB"),
        Minus84dB = new TinnitusFrequencyShapingSet1Step_3_1(28, "-84dB"),
        Minus87dB = new TinnitusFrequencyShapingSet1Step_3_1(29, "-87dB"),
        Minus90dB = new TinnitusFrequencyShapingSet1Step_3_1(30, "-90dB"),
        Off = new TinnitusFrequencyShapingSet1Step_3_1(31, "off")
        ;

      /// <summary>
      /// Lists every value in id order. It must stay below them because of top-to-bottom static
      /// initialization.
      /// </summary>
      public static readonly Steps<TinnitusFrequencyShapingSet1Step_3_1>
        Steps = new Steps<TinnitusFrequencyShapingSet1Step_3_1>(UnknownStepValue,
          new TinnitusFrequencyShapingSet1Step_3_1[] {
                                                        _0dB, 
            Minus3dB, 
            Minus6dB, 
            Minus9dB, 
            Minus12dB, 
            Minus15dB, 
            Minus18dB, 
            Minus21dB, 
            Minus24dB, 
            Minus27dB, 
            Minus30dB, 
            Minus33dB, 
            Minus36dB, 
            Minus39dB, 
            Minus42dB, 
            Minus45dB, 
            Minus48dB, 
            Minus51dB, 
            Minus54dB, 
            Minus57dB, 
            Minus60dB, 
            Minus63dB, 
            Minus66dB, 
            Minus69dB, 
            Minus72dB, 
            Minus75dB, 
            Minus78dB, 
            Minus81dB, 
            Minus84dB, 
            Minus87dB, 
            Minus90dB, 
            Off
          }
        );

      /// <summary>
      /// Id lookup through this set's registry; casting 12 asks for Minus36dB.
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet1Step_3_1(int id)
        { return TinnitusFrequencyShapingSet1Step_3_1.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup through this set's registry.
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet1Step_3_1(string name)
        { return TinnitusFrequencyShapingSet1Step_3_1.Steps.GetStepByName(name); }

      /// <summary>
      /// Private constructor closing the 3_1 set 1 values.
      /// </summary>
      private TinnitusFrequencyShapingSet1Step_3_1(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// The 3_1 second frequency shaping set, with 32 entries from 0dB to -90dB and then off. It is
    /// a type of its own.
    /// </summary>
    public sealed class TinnitusFrequencyShapingSet2Step_3_1 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusFrequencyShapingSet2, version 3.1.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet2Step_3_1
        UnknownStepValue = new TinnitusFrequencyShapingSet2Step_3_1(-1, "UnknownStepValue - TinnitusTherapy 3.1 - TinnitusFrequencyShapingSet2");
        
      /// <summary>
      /// Id 0 reads 0dB, id 30 reads -90dB and id 31 reads off; for example, id 16 reads -48dB.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet2Step_3_1
                                                   _0dB = new TinnitusFrequencyShapingSet2Step_3_1(0, "0dB"),
        Minus3dB = new TinnitusFrequencyShapingSet2Step_3_1(1, "-3dB"),
        Minus6dB = new TinnitusFrequencyShapingSet2Step_3_1(2, "-6dB"),
        Minus9dB = new TinnitusFrequencyShapingSet2Step_3_1(3, "-9dB"),
        Minus12dB = new TinnitusFrequencyShapingSet2Step_3_1(4, "-12dB"),
        Minus15dB = new TinnitusFrequencyShapingSet2Step_3_1(5, "-15dB"),
        Minus18dB = new TinnitusFrequencyShapingSet2Step_3_1(6, "-18dB"),
        Minus21dB = new TinnitusFrequencyShapingSet2Step_3_1(7, "-21dB"),
        Minus24dB = new TinnitusFrequencyShapingSet2Step_3_1(8, "-24dB"),
        Minus27dB = new TinnitusFrequencyShapingSet2Step_3_1(9, "-27dB"),
        Minus30dB = new TinnitusFrequencyShapingSet2Step_3_1(10, "-30dB"),
        Minus33dB = new TinnitusFrequencyShapingSet2Step_3_1(11, "-33dB"),
        Minus36dB = new TinnitusFrequencyShapingSet2Step_3_1(12, "-36dB"),
        Minus39dB = new TinnitusFrequencyShapingSet2Step_3_1(13, "-39dB"),
        Minus42dB = new TinnitusFrequencyShapingSet2Step_3_1(14, "-42dB"),
        Minus45dB = new TinnitusFrequencyShapingSet2Step_3_1(15, "-45dB"),
        Minus48dB = new TinnitusFrequencyShapingSet2Step_3_1(16, "-48dB"),
        Minus51dB = new TinnitusFrequencyShapingSet2Step_3_1(17, "-51dB"),
        Minus54dB = new TinnitusFrequencyShapingSet2Step_3_1(18, "-54dB"),
        Minus57dB = new TinnitusFrequencyShapingSet2Step_3_1(19, "-57dB"),
        Minus60dB = new TinnitusFrequencyShapingSet2Step_3_1(20, "-60dB"),
        Minus63dB = new TinnitusFrequencyShapingSet2Step_3_1(21, "-63dB"),
        Minus66dB = new TinnitusFrequencyShapingSet2Step_3_1(22, "-66dB"),
        Minus69dB = new TinnitusFrequencyShapingSet2Step_3_1(23, "-69dB"),
        Minus72dB = new TinnitusFrequencyShapingSet2Step_3_1(24, "-72dB"),
        Minus75dB = new TinnitusFrequencyShapingSet2Step_3_1(25, "-75dB"),
        Minus78dB = new TinnitusFrequencyShapingSet2Step_3_1(26, "-78dB"),
        Minus81dB = new TinnitusFrequencyShapingSet2Step_3_1(27, "-81dB"),
        Minus84dB = new TinnitusFrequencyShapingSet2Step_3_1(28, "-84dB"),
        Minus87dB = new TinnitusFrequencyShapingSet2Step_3_1(29, "-87dB"),
        Minus90dB = new TinnitusFrequencyShapingSet2Step_3_1(30, "-90dB"),
        Off = new TinnitusFrequencyShapingSet2Step_3_1(31, "off")
        ;

      /// <summary>
      /// Values in id order, declared after the fields they list.
      /// </summary>
      public static readonly Steps<TinnitusFrequencyShapingSet2Step_3_1>
        Steps = new Steps<TinnitusFrequencyShapingSet2Step_3_1>(UnknownStepValue,
          new TinnitusFrequencyShapingSet2Step_3_1[] {
                                                        _0dB, 
            Minus3dB, 
            Minus6dB, 
            Minus9dB, 
            Minus12dB, 
            Minus15dB, 
            Minus18dB, 
            Minus21dB, 
            Minus24dB, 
            Minus27dB, 
            Minus30dB, 
            Minus33dB, 
            Minus36dB, 
            Minus39dB, 
            Minus42dB, 
            Minus45dB, 
            Minus48dB, 
            Minus51dB, 
            Minus54dB, 
            Minus57dB, 
            Minus60dB, 
            Minus63dB, 
            Minus66dB, 
            Minus69dB, 
            Minus72dB, 
            Minus75dB, 
            Minus78dB, 
            Minus81dB, 
            Minus84dB, 
            Minus87dB, 
            Minus90dB, 
            Off
          }
        );

      /// <summary>
      /// Id lookup; casting 16 asks for Minus48dB of this set.
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet2Step_3_1(int id)
        { return TinnitusFrequencyShapingSet2Step_3_1.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup with texts such as "-48dB".
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet2Step_3_1(string name)
        { return TinnitusFrequencyShapingSet2Step_3_1.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so the 3_1 set 2 has only these instances.
      /// </summary>
      private TinnitusFrequencyShapingSet2Step_3_1(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// The 3_1 third frequency shaping set, on the same -3 dB per id scale plus off at id 31.
    /// </summary>
    public sealed class TinnitusFrequencyShapingSet3Step_3_1 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusFrequencyShapingSet3, version 3.1.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet3Step_3_1
        UnknownStepValue = new TinnitusFrequencyShapingSet3Step_3_1(-1, "UnknownStepValue - TinnitusTherapy 3.1 - TinnitusFrequencyShapingSet3");
        
      /// <summary>
      /// Id n below 31 gives -3n dB; for example, id 29 reads -87dB. Id 31 reads off.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet3Step_3_1
                                                   _0dB = new TinnitusFrequencyShapingSet3Step_3_1(0, "0dB"),
        Minus3dB = new TinnitusFrequencyShapingSet3Step_3_1(1, "-3dB"),
        Minus6dB = new TinnitusFrequencyShapingSet3Step_3_1(2, "-6dB"),
        Minus9dB = new TinnitusFrequencyShapingSet3Step_3_1(3, "-9dB"),
        Minus12dB = new TinnitusFrequencyShapingSet3Step_3_1(4, "-12dB"),
        Minus15dB = new TinnitusFrequencyShapingSet3Step_3_1(5, "-15dB"),
        Minus18dB = new TinnitusFrequencyShapingSet3Step_3_1(6, "-18dB"),
        Minus21dB = new TinnitusFrequencyShapingSet3Step_3_1(7, "-21dB"),
        Minus24dB = new TinnitusFrequencyShapingSet3Step_3_1(8, "-24dB"),
        Minus27dB = new TinnitusFrequencyShapingSet3Step_3_1(9, "-27dB"),
        Minus30dB = new TinnitusFrequencyShapingSet3Step_3_1(10, "-30dB"),
        Minus33dB = new TinnitusFrequencyShapingSet3Step_3_1(11, "-33dB"),
        Minus36dB = new TinnitusFrequencyShapingSet3Step_3_1(12, "-36dB"),
        Minus39dB = new TinnitusFrequencyShapingSet3Step_3_1(13, "-39dB"),
        Minus42dB = new TinnitusFrequencyShapingSet3Step_3_1(14, "-42dB"),
        Minus45dB = new TinnitusFrequencyShapingSet3Step_3_1(15, "-45dB"),
        Minus48dB = new TinnitusFrequencyShapingSet3Step_3_1(16, "-48dB"),
        Minus51dB = new TinnitusFrequencyShapingSet3Step_3_1(17, "-51dB"),
        Minus54dB = new TinnitusFrequencyShapingSet3Step_3_1(18, "-54dB"),
        Minus57dB = new TinnitusFrequencyShapingSet3Step_3_1(19, "-57dB"),
        Minus60dB = new TinnitusFrequencyShapingSet3Step_3_1(20, "-60dB"),
        Minus63dB = new TinnitusFrequencyShapingSet3Step_3_1(21, "-63dB"),
        Minus66dB = new TinnitusFrequencyShapingSet3Step_3_1(22, "-66dB"),
        Minus69dB = new TinnitusFrequencyShapingSet3Step_3_1(23, "-69dB"),
        Minus72dB = new TinnitusFrequencyShapingSet3Step_3_1(24, "-72dB"),
        Minus75dB = new TinnitusFrequencyShapingSet3Step_3_1(25, "-75dB"),
        Minus78dB = new TinnitusFrequencyShapingSet3Step_3_1(26, "-78dB"),
        Minus81dB = new TinnitusFrequencyShapingSet3Step_3_1(27, "-81dB"),
        Minus84dB = new TinnitusFrequencyShapingSet3Step_3_1(28, "-84dB"),
        Minus87dB = new TinnitusFrequencyShapingSet3Step_3_1(29, "-87dB"),
        Minus90dB = new TinnitusFrequencyShapingSet3Step_3_1(30, "-90dB"),
        Off = new TinnitusFrequencyShapingSet3Step_3_1(31, "off")
        ;

      /// <summary>
      /// All entries in id order. Its position below the fields is required for the static
      /// initializer.
      /// </summary>
      public static readonly Steps<TinnitusFrequencyShapingSet3Step_3_1>
        Steps = new Steps<TinnitusFrequencyShapingSet3Step_3_1>(UnknownStepValue,
          new TinnitusFrequencyShapingSet3Step_3_1[] {
                                                        _0dB, 
            Minus3dB, 
            Minus6dB, 
            Minus9dB, 
            Minus12dB, 
            Minus15dB, 
            Minus18dB, 
            Minus21dB, 
            Minus24dB, 
            Minus27dB, 
            Minus30dB, 
            Minus33dB, 
            Minus36dB, 
            Minus39dB, 
            Minus42dB, 
            Minus45dB, 
            Minus48dB, 
            Minus51dB, 
            Minus54dB, 
            Minus57dB, 
            Minus60dB, 
            Minus63dB, 
            Minus66dB, 
            Minus69dB, 
            Minus72dB, 
            Minus75dB, 
            Minus78dB, 
            Minus81dB, 
            Minus84dB, 
            Minus87dB, 
            Minus90dB, 
            Off
          }
        );

      /// <summary>
      /// Id lookup; casting 29 asks for Minus87dB of set 3.
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet3Step_3_1(int id)
        { return TinnitusFrequencyShapingSet3Step_3_1.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup in the set 3 registry.
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet3Step_3_1(string name)
        { return TinnitusFrequencyShapingSet3Step_3_1.Steps.GetStepByName(name); }

      /// <summary>
      /// Private constructor for the 3_1 set 3 values.
      /// </summary>
      private TinnitusFrequencyShapingSet3Step_3_1(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// The 3_1 fourth frequency shaping set, with the same 32-step scale as the other shaping sets
    /// and its own type.
    /// </summary>
    public sealed class TinnitusFrequencyShapingSet4Step_3_1 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusFrequencyShapingSet4, version 3.1.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet4Step_3_1
        UnknownStepValue = new TinnitusFrequencyShapingSet4Step_3_1(-1, "UnknownStepValue - TinnitusTherapy 3.1 - TinnitusFrequencyShapingSet4");
        
      /// <summary>
      /// Ids 0 to 30 read -3 × id dB and id 31 reads off; for example, id 1 reads -3dB.
      /// </summary>
      public static readonly TinnitusFrequencyShapingSet4Step_3_1
                                                   _0dB = new TinnitusFrequencyShapingSet4Step_3_1(0, "0dB"),
        Minus3dB = new TinnitusFrequencyShapingSet4Step_3_1(1, "-3dB"),
        Minus6dB = new TinnitusFrequencyShapingSet4Step_3_1(2, "-6dB"),
        Minus9dB = new TinnitusFrequencyShapingSet4Step_3_1(3, "-9dB"),
        Minus12dB = new TinnitusFrequencyShapingSet4Step_3_1(4, "-12dB"),
        Minus15dB = new TinnitusFrequencyShapingSet4Step_3_1(5, "-15dB"),
        Minus18dB = new TinnitusFrequencyShapingSet4Step_3_1(6, "-18dB"),
        Minus21dB = new TinnitusFrequencyShapingSet4Step_3_1(7, "-21dB"),
        Minus24dB = new TinnitusFrequencyShapingSet4Step_3_1(8, "-24dB"),
        Minus27dB = new TinnitusFrequencyShapingSet4Step_3_1(9, "-27dB"),
        Minus30dB = new TinnitusFrequencyShapingSet4Step_3_1(10, "-30dB"),
        Minus33dB = new TinnitusFrequencyShapingSet4Step_3_1(11, "-33dB"),
        Minus36dB = new TinnitusFrequencyShapingSet4Step_3_1(12, "-36dB"),
        Minus39dB = new TinnitusFrequencyShapingSet4Step_3_1(13, "-39dB"),
        Minus42dB = new TinnitusFrequencyShapingSet4Step_3_1(14, "-42dB"),
        Minus45dB = new TinnitusFrequencyShapingSet4Step_3_1(15, "-45dB"),
        Minus48dB = new TinnitusFrequencyShapingSet4Step_3_1(16, "-48dB"),
        Minus51dB = new TinnitusFrequencyShapingSet4Step_3_1(17, "-51dB"),
        Minus54dB = new TinnitusFrequencyShapingSet4Step_3_1(18, "-54dB"),
        Minus57dB = new TinnitusFrequencyShapingSet4Step_3_1(19, "-57dB"),
        Minus60dB = new TinnitusFrequencyShapingSet4Step_3_1(20, "-60dB"),
        Minus63dB = new TinnitusFrequencyShapingSet4Step_3_1(21, "-63dB"),
        Minus66dB = new TinnitusFrequencyShapingSet4Step_3_1(22, "-66dB"),
        Minus69dB = new TinnitusFrequencyShapingSet4Step_3_1(23, "-69dB"),
        Minus72dB = new TinnitusFrequencyShapingSet4Step_3_1(24, "-72dB"),
        Minus75dB = new TinnitusFrequencyShapingSet4Step_3_1(25, "-75dB"),
        Minus78dB = new TinnitusFrequencyShapingSet4Step_3_1(26, "-78dB"),
        Minus81dB = new TinnitusFrequencyShapingSet4Step_3_1(27, "-81dB"),
        Minus84dB = new TinnitusFrequencyShapingSet4Step_3_1(28, "-84dB"),
        Minus87dB = new TinnitusFrequencyShapingSet4Step_3_1(29, "-87dB"),
        Minus90dB = new TinnitusFrequencyShapingSet4Step_3_1(30, "-90dB"),
        Off = new TinnitusFrequencyShapingSet4Step_3_1(31, "off")
        ;

      /// <summary>
      /// All 32 values in id order, after their declarations.
      /// </summary>
      public static readonly Steps<TinnitusFrequencyShapingSet4Step_3_1>
        Steps = new Steps<TinnitusFrequencyShapingSet4Step_3_1>(UnknownStepValue,
          new TinnitusFrequencyShapingSet4Step_3_1[] {
                                                        _0dB, 
            Minus3dB, 
            Minus6dB, 
            Minus9dB, 
            Minus12dB, 
            Minus15dB, 
            Minus18dB, 
            Minus21dB, 
            Minus24dB, 
            Minus27dB, 
            Minus30dB, 
            Minus33dB, 
            Minus36dB, 
            Minus39dB, 
            Minus42dB, 
            Minus45dB, 
            Minus48dB, 
            Minus51dB, 
            Minus54dB, 
            Minus57dB, 
            Minus60dB, 
            Minus63dB, 
            Minus66dB, 
            Minus69dB, 
            Minus72dB, 
            Minus75dB, 
            Minus78dB, 
            Minus81dB, 
            Minus84dB, 
            Minus87dB, 
            Minus90dB, 
            Off
          }
        );

      /// <summary>
      /// Id lookup; casting 1 asks for Minus3dB of set 4.
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet4Step_3_1(int id)
        { return TinnitusFrequencyShapingSet4Step_3_1.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup with texts such as "-3dB" or "off".
      /// </summary>
      public static explicit operator TinnitusFrequencyShapingSet4Step_3_1(string name)
        { return TinnitusFrequencyShapingSet4Step_3_1.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so set 4 has no instances beyond these.
      /// </summary>
      private TinnitusFrequencyShapingSet4Step_3_1(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// The 3_1 master gain choices, the same 41 steps as the 2_4 type: label = (id - 20) × 0.75 dB,
    /// from -15.00dB at id 0 to 15.00dB at id 40.
    /// </summary>
    public sealed class TinnitusMasterGainStep_3_1 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusMasterGain, version 3.1.
      /// </summary>
      public static readonly TinnitusMasterGainStep_3_1
        UnknownStepValue = new TinnitusMasterGainStep_3_1(-1, "UnknownStepValue - TinnitusTherapy 3.1 - TinnitusMasterGain");
        
      /// <summary>
      /// Minus stands for the sign and the underscore for the decimal point; for example, id 13 is
      /// Minus5_25dB, since (13 - 20) × 0.75 = -5.25.
      /// </summary>
      public static readonly TinnitusMasterGainStep_3_1
                                                   Minus15_00dB = new TinnitusMasterGainStep_3_1(0, "-15.00dB"),
        Minus14_25dB = new TinnitusMasterGainStep_3_1(1, "-14.25dB"),
        Minus13_50dB = new TinnitusMasterGainStep_3_1(2, "-13.50dB"),
        Minus12_75dB = new TinnitusMasterGainStep_3_1(3, "-12.75dB"),
        Minus12_00dB = new TinnitusMasterGainStep_3_1(4, "-12.00dB"),
        Minus11_25dB = new TinnitusMasterGainStep_3_1(5, "-11.25dB"),
        Minus10_50dB = new TinnitusMasterGainStep_3_1(6, "-10.50dB"),
        Minus9_75dB = new TinnitusMasterGainStep_3_1(7, "-9.75dB"),
        Minus9_00dB = new TinnitusMasterGainStep_3_1(8, "-9.00dB"),
        Minus8_25dB = new TinnitusMasterGainStep_3_1(9, "-8.25dB"),
        Minus7_50dB = new TinnitusMasterGainStep_3_1(10, "-7.50dB"),
        Minus6_75dB = new TinnitusMasterGainStep_3_1(11, "-6.75dB"),
        Minus6_00dB = new TinnitusMasterGainStep_3_1(12, "-6.00dB"),
        Minus5_25dB = new TinnitusMasterGainStep_3_1(13, "-5.25dB"),
        Minus4_50dB = new TinnitusMasterGainStep_3_1(14, "-4.50dB"),
        Minus3_75dB = new TinnitusMasterGainStep_3_1(15, "-3.75dB"),
        Minus3_00dB = new TinnitusMasterGainStep_3_1(16, "-3.00dB"),
        Minus2_25dB = new TinnitusMasterGainStep_3_1(17, "-2.25dB"),
        Minus1_50dB = new TinnitusMasterGainStep_3_1(18, "-1.50dB"),
        Minus0_75dB = new TinnitusMasterGainStep_3_1(19, "-0.75dB"),
        _0_00dB = new TinnitusMasterGainStep_3_1(20, "0.00dB"),
        _0_75dB = new TinnitusMasterGainStep_3_1(21, "0.75dB"),
        _1_50dB = new TinnitusMasterGainStep_3_1(22, "1.50dB"),
        _2_25dB = new TinnitusMasterGainStep_3_1(23, "2.25dB"),
        _3_00dB = new TinnitusMasterGainStep_3_1(24, "3.00dB"),
        _3_75dB = new TinnitusMasterGainStep_3_1(25, "3.75dB"),
        _4_50dB = new TinnitusMasterGainStep_3_1(26, "4.50dB"),
        _5_25dB = new TinnitusMasterGainStep_3_1(27, "5.25dB"),
        _6_00dB = new TinnitusMasterGainStep_3_1(28, "6.00dB"),
        _6_75dB = new TinnitusMasterGainStep_3_1(29, "6.75dB"),
        _7_50dB = new TinnitusMasterGainStep_3_1(30, "7.50dB"),
        _8_25dB = new TinnitusMasterGainStep_3_1(31, "8.25dB"),
        _9_00dB = new TinnitusMasterGainStep_3_1(32, "9.00dB"),
        _9_75dB = new TinnitusMasterGainStep_3_1(33, "9.75dB"),
        _10_50dB = new TinnitusMasterGainStep_3_1(34, "10.50dB"),
        _11_25dB = new TinnitusMasterGainStep_3_1(35, "11.25dB"),
        _12_00dB = new TinnitusMasterGainStep_3_1(36, "12.00dB"),
        _12_75dB = new TinnitusMasterGainStep_3_1(37, "12.75dB"),
        _13_50dB = new TinnitusMasterGainStep_3_1(38, "13.50dB"),
        _14_25dB = new TinnitusMasterGainStep_3_1(39, "14.25dB"),
        _15_00dB = new TinnitusMasterGainStep_3_1(40, "15.00dB")
        ;

      /// <summary>
      /// All 41 gains in id order, kept below their declarations.
      /// </summary>
      public static readonly Steps<TinnitusMasterGainStep_3_1>
        Steps = new Steps<TinnitusMasterGainStep_3_1>(UnknownStepValue,
          new TinnitusMasterGainStep_3_1[] {
                                                        Minus15_00dB, 
            Minus14_25dB, 
            Minus13_50dB, 
            Minus12_75dB, 
            Minus12_00dB, 
            Minus11_25dB, 
            Minus10_50dB, 
            Minus9_75dB, 
            Minus9_00dB, 
            Minus8_25dB, 
            Minus7_50dB, 
            Minus6_75dB, 
            Minus6_00dB, 
            Minus5_25dB, 
            Minus4_50dB, 
            Minus3_75dB, 
            Minus3_00dB, 
            Minus2_25dB, 
            Minus1_50dB, 
            Minus0_75dB, 
            _0_00dB, 
            _0_75dB, 
            _1_50dB, 
            _2_25dB, 
            _3_00dB, 
            _3_75dB, 
            _4_50dB, 
            _5_25dB, 
            _6_00dB, 
            _6_75dB, 
            _7_50dB, 
            _8_25dB, 
            _9_00dB, 
            _9_75dB, 
            _10_50dB, 
            _11_25dB, 
            _12_00dB, 
            _12_75dB, 
            _13_50dB, 
            _14_25dB, 
            _15_00dB
          }
        );

      /// <summary>
      /// Id lookup; casting 33 asks for _9_75dB, since (33 - 20) × 0.75 = 9.75.
      /// </summary>
      public static explicit operator TinnitusMasterGainStep_3_1(int id)
        { return TinnitusMasterGainStep_3_1.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup with two-decimal texts such as "9.75dB".
      /// </summary>
      public static explicit operator TinnitusMasterGainStep_3_1(string name)
        { return TinnitusMasterGainStep_3_1.Steps.GetStepByName(name); }

      /// <summary>
      /// Private constructor for the 3_1 master gain values.
      /// </summary>
      private TinnitusMasterGainStep_3_1(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// The 3_1 noise preset choices, matching the 2_4 list: six static presets with ids 0 to 5 and
    /// Dynamic at id 6.
    /// </summary>
    public sealed class TinnitusNoisePresetStep_3_1 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusNoisePreset, version 3.1.
      /// </summary>
      public static readonly TinnitusNoisePresetStep_3_1
        UnknownStepValue = new TinnitusNoisePresetStep_3_1(-1, "UnknownStepValue - TinnitusTherapy 3.1 - TinnitusNoisePreset");
        
      /// <summary>
      /// Static_Custom is id 0, and the named noise types follow from id 1 (white) to id 5 (brown).
      /// </summary>
      public static readonly TinnitusNoisePresetStep_3_1
                                                   Static_Custom = new TinnitusNoisePresetStep_3_1(0, "Static Custom"),
        Static_White = new TinnitusNoisePresetStep_3_1(1, "Static White"),
        Static_Pink = new TinnitusNoisePresetStep_3_1(2, "Static Pink"),
        Static_Speech = new TinnitusNoisePresetStep_3_1(3, "Static Speech"),
        Static_High_Tone = new TinnitusNoisePresetStep_3_1(4, "Static High Tone"),
        Static_Brown = new TinnitusNoisePresetStep_3_1(5, "Static Brown"),
        Dynamic = new TinnitusNoisePresetStep_3_1(6, "Dynamic")
        ;

      /// <summary>
      /// The seven presets in id order, after their fields.
      /// </summary>
      public static readonly Steps<TinnitusNoisePresetStep_3_1>
        Steps = new Steps<TinnitusNoisePresetStep_3_1>(UnknownStepValue,
          new TinnitusNoisePresetStep_3_1[] {
                                                        Static_Custom, 
            Static_White, 
            Static_Pink, 
            Static_Speech, 
            Static_High_Tone, 
            Static_Brown, 
            Dynamic
          }
        );

      /// <summary>
      /// Id lookup; casting 3 asks for Static_Speech.
      /// </summary>
      public static explicit operator TinnitusNoisePresetStep_3_1(int id)
        { return TinnitusNoisePresetStep_3_1.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup with the spaced texts, such as "Static Speech".
      /// </summary>
      public static explicit operator TinnitusNoisePresetStep_3_1(string name)
        { return TinnitusNoisePresetStep_3_1.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so only these presets and the sentinel exist for 3_1.
      /// </summary>
      private TinnitusNoisePresetStep_3_1(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// The 3_1 ocean setting choices: eight values whose labels run one ahead of their ids, from
    /// "Set 1" at id 0 to "Set 8" at id 7.
    /// </summary>
    public sealed class TinnitusOceanSettingStep_3_1 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusOceanSetting, version 3.1.
      /// </summary>
      public static readonly TinnitusOceanSettingStep_3_1
        UnknownStepValue = new TinnitusOceanSettingStep_3_1(-1, "UnknownStepValue - TinnitusTherapy 3.1 - TinnitusOceanSetting");
        
      /// <summary>
      /// Field Set_n has id n - 1; for example, Set_8 has id 7.
      /// </summary>
      public static readonly TinnitusOceanSettingStep_3_1
                                                   Set_1 = new TinnitusOceanSettingStep_3_1(0, "Set 1"),
        Set_2 = new TinnitusOceanSettingStep_3_1(1, "Set 2"),
        Set_3 = new TinnitusOceanSettingStep_3_1(2, "Set 3"),
        Set_4 = new TinnitusOceanSettingStep_3_1(3, "Set 4"),
        Set_5 = new TinnitusOceanSettingStep_3_1(4, "Set 5"),
        Set_6 = new TinnitusOceanSettingStep_3_1(5, "Set 6"),
        Set_7 = new TinnitusOceanSettingStep_3_1(6, "Set 7"),
        Set_8 = new TinnitusOceanSettingStep_3_1(7, "Set 8")
        ;

      /// <summary>
      /// The eight settings in id order, declared after the fields.
      /// </summary>
      public static readonly Steps<TinnitusOceanSettingStep_3_1>
        Steps = new Steps<TinnitusOceanSettingStep_3_1>(UnknownStepValue,
          new TinnitusOceanSettingStep_3_1[] {
                                                        Set_1, 
            Set_2, 
            Set_3, 
            Set_4, 
            Set_5, 
            Set_6, 
            Set_7, 
            Set_8
          }
        );

      /// <summary>
      /// Id lookup; casting 7 asks for Set_8.
      /// </summary>
      public static explicit operator TinnitusOceanSettingStep_3_1(int id)
        { return TinnitusOceanSettingStep_3_1.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup with texts such as "Set 8".
      /// </summary>
      public static explicit operator TinnitusOceanSettingStep_3_1(string name)
        { return TinnitusOceanSettingStep_3_1.Steps.GetStepByName(name); }

      /// <summary>
      /// Private constructor for the 3_1 ocean settings.
      /// </summary>
      private TinnitusOceanSettingStep_3_1(int id, string name) : base(id, name) { }
    }

    /// <summary>
    /// The 3_1 ocean sync choice, with Monaural at id 0 and Binaural at id 1, as in the 2_4 type.
    /// </summary>
    public sealed class TinnitusOceanSyncStep_3_1 : Step {
      /// <summary>
      /// Id -1 sentinel labelled TinnitusOceanSync, version 3.1.
      /// </summary>
      public static readonly TinnitusOceanSyncStep_3_1
        UnknownStepValue = new TinnitusOceanSyncStep_3_1(-1, "UnknownStepValue - TinnitusTherapy 3.1 - TinnitusOceanSync");
        
      /// <summary>
      /// Labels match the field names, "Monaural" and "Binaural".
      /// </summary>
      public static readonly TinnitusOceanSyncStep_3_1
                                                   Monaural = new TinnitusOceanSyncStep_3_1(0, "Monaural"),
        Binaural = new TinnitusOceanSyncStep_3_1(1, "Binaural")
        ;

      /// <summary>
      /// Both values in id order, after their declarations.
      /// </summary>
      public static readonly Steps<TinnitusOceanSyncStep_3_1>
        Steps = new Steps<TinnitusOceanSyncStep_3_1>(UnknownStepValue,
          new TinnitusOceanSyncStep_3_1[] {
                                                        Monaural, 
            Binaural
          }
        );

      /// <summary>
      /// Id lookup; casting 1 asks for Binaural.
      /// </summary>
      public static explicit operator TinnitusOceanSyncStep_3_1(int id)
        { return TinnitusOceanSyncStep_3_1.Steps.GetStepByID(id); }

      /// <summary>
      /// Label lookup with "Monaural" or "Binaural".
      /// </summary>
      public static explicit operator TinnitusOceanSyncStep_3_1(string name)
        { return TinnitusOceanSyncStep_3_1.Steps.GetStepByName(name); }

      /// <summary>
      /// Private, so these two values and the sentinel are the only 3_1 ocean sync instances.
      /// </summary>
      private TinnitusOceanSyncStep_3_1(int id, string name) : base(id, name) { }
    }

    #endregion Enum definitions
  }
}
