
/*
 * Defines closed sets of attenuation steps for the MaximumPowerOutput 2.1 configuration, each one
 * a sealed subclass of Step whose only instances are its static readonly fields. For the four
 * low-frequency attenuation sets, a static constructor creates every instance with an integer id
 * and a display name, then hands all of them in one call to a Steps<T> registry. The explicit
 * casts from int and string look values up in that registry by id or by name. The runtime runs a
 * static constructor before the first access to any static member, so a cast always reads a Steps
 * field that has already been assigned. The four attenuation classes are identical except for
 * their type and the text of their unknown value, while the offset class declares a wider range of
 * fields named in a different pattern.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {
            /// <summary>
            /// Ids 0 through 21 stand for 0 dB down to -21 dB in 1 dB steps, plus an unknown value
            /// with id -1. The class is sealed and its constructor is private, so no other code can
            /// create further instances with new, and these 23 objects are the whole set.
            /// </summary>
            public sealed class ChannelMpoLowfreqAttenuationSet1Step_2_1 : Step
            {
                /// <summary>
                /// Sentinel with id -1. Its name ends in "ChannelMpoLowfreqAttenuationSet1", so its
                /// text differs from the unknown values of the other three sets even though all
                /// four use id -1.
                /// </summary>
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 UnknownStepValue;
                /// <summary>
                /// A C# identifier cannot start with a digit, hence the leading underscore. This
                /// field is registered with id 0 and name "0dB".
                /// </summary>
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 _0dB;
                /// <summary>
                /// Each MinusNdB field holds id N and name "-NdB". For example, Minus7dB is id 7
                /// with name "-7dB". Field names spell out "Minus" because "-" is not allowed in
                /// identifiers.
                /// </summary>
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus1dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus2dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus3dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus4dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus5dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus6dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus7dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus8dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus9dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus10dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus11dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus12dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus13dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus14dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus15dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus16dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus17dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus18dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus19dB;
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus20dB;
                /// <summary>
                /// Minus21dB, with id 21, is the lowest level in this set, so the registered ids
                /// run without gaps from -1 to 21.
                /// </summary>
                public static readonly ChannelMpoLowfreqAttenuationSet1Step_2_1 Minus21dB;
                /// <summary>
                /// Registry holding all 23 instances, built in the static constructor. Both casts
                /// read it, which makes it the single place where ids and names are resolved for
                /// this type.
                /// </summary>
                public static readonly Steps<ChannelMpoLowfreqAttenuationSet1Step_2_1> Steps;
                /// <summary>
                /// Looks up the instance registered under this id. Casting 5 yields Minus5dB,
                /// because Minus5dB was created with id 5. What an id outside -1..21 returns is
                /// decided by Steps.GetStepByID.
                /// </summary>
                public static explicit operator ChannelMpoLowfreqAttenuationSet1Step_2_1(int id)
                {
                    return Steps.GetStepByID(id);
                }
                /// <summary>
                /// Looks up the instance by its registered name string, such as "-5dB" or "0dB",
                /// and not by the field name Minus5dB. What an unregistered name returns is decided
                /// by Steps.GetStepByName.
                /// </summary>
                public static explicit operator ChannelMpoLowfreqAttenuationSet1Step_2_1(string name)
                {
                    return Steps.GetStepByName(name);
                }
                /// <summary>
                /// Runs once per type, before the first access to any static member, so Steps and
                /// every field are set before a cast can read them.
                /// </summary>
                static ChannelMpoLowfreqAttenuationSet1Step_2_1()
                {
                    // Each field is assigned inside the argument list, and C# evaluates arguments
                    // left to right. As a result, instances are created in id order -1, 0, 1 … 21,
                    // and each field and its registry entry are the same object. Adding a step
                    // means adding both a field and an entry here with a new id and name.
                    Steps = new Steps<ChannelMpoLowfreqAttenuationSet1Step_2_1>(UnknownStepValue = new ChannelMpoLowfreqAttenuationSet1Step_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - ChannelMpoLowfreqAttenuationSet1"),
    _0dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(0, "0dB"),
    Minus1dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(1, "-1dB"),
    Minus2dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(2, "-2dB"),
    Minus3dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(3, "-3dB"),
    Minus4dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(4, "-4dB"),
    Minus5dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(5, "-5dB"),
    Minus6dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(6, "-6dB"),
    Minus7dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(7, "-7dB"),
    Minus8dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(8, "-8dB"),
    Minus9dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(9, "-9dB"),
    Minus10dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(10, "-10dB"),
    Minus11dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(11, "-11dB"),
    Minus12dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(12, "-12dB"),
    Minus13dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(13, "-13dB"),
    Minus14dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(14, "-14dB"),
    Minus15dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(15, "-15dB"),
    Minus16dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(16, "-16dB"),
    Minus17dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(17, "-17dB"),
    Minus18dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(18, "-18dB"),
    Minus19dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(19, "-19dB"),
    Minus20dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(20, "-20dB"),
    Minus21dB = new ChannelMpoLowfreqAttenuationSet1Step_2_1(21, "-21dB"));
                }
                /// <summary>
                /// Only the static constructor above calls this, because it is private. The id and
                /// name are passed on to the Step base.
                /// </summary>
                private ChannelMpoLowfreqAttenuationSet1Step_2_1(int id, string name)
                    : base(id, name)
                {
                }
                
            }
            /// <summary>
            /// Same layout and ids as the Set1 class: -1 for unknown, and 0..21 for 0 dB to -21 dB.
            /// The types are distinct, so a Set2 value cannot be passed where a Set1 value is
            /// expected, even when the ids are equal.
            /// </summary>
            public sealed class ChannelMpoLowfreqAttenuationSet2Step_2_1 : Step
            {
                /// <summary>
                /// Sentinel with id -1, whose name ends in "ChannelMpoLowfreqAttenuationSet2".
                /// </summary>
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 UnknownStepValue;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 _0dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus1dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus2dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus3dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus4dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus5dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus6dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus7dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus8dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus9dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus10dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus11dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus12dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus13dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus14dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus15dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus16dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus17dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus18dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus19dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus20dB;
                public static readonly ChannelMpoLowfreqAttenuationSet2Step_2_1 Minus21dB;
                /// <summary>
                /// Separate registry from Set1's. A cast to this type resolves only among Set2's
                /// own 23 instances.
                /// </summary>
                public static readonly Steps<ChannelMpoLowfreqAttenuationSet2Step_2_1> Steps;
                /// <summary>
                /// Casting 0 returns this class's _0dB and not Set1's, even though both were
                /// created with id 0.
                /// </summary>
                public static explicit operator ChannelMpoLowfreqAttenuationSet2Step_2_1(int id)
                {
                    return Steps.GetStepByID(id);
                }
                /// <summary>
                /// Matches against the names registered below, for example "-12dB" for Minus12dB.
                /// </summary>
                public static explicit operator ChannelMpoLowfreqAttenuationSet2Step_2_1(string name)
                {
                    return Steps.GetStepByName(name);
                }
                /// <summary>
                /// Runs before any static member of this type is first used, so both casts see a
                /// filled registry.
                /// </summary>
                static ChannelMpoLowfreqAttenuationSet2Step_2_1()
                {
                    // Same ids and names as Set1 except for the unknown value's text. Changing the
                    // range here leaves the other sets' registries unchanged. Fields are assigned
                    // left to right, in id order.
                    Steps = new Steps<ChannelMpoLowfreqAttenuationSet2Step_2_1>(UnknownStepValue = new ChannelMpoLowfreqAttenuationSet2Step_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - ChannelMpoLowfreqAttenuationSet2"),
    _0dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(0, "0dB"),
    Minus1dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(1, "-1dB"),
    Minus2dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(2, "-2dB"),
    Minus3dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(3, "-3dB"),
    Minus4dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(4, "-4dB"),
    Minus5dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(5, "-5dB"),
    Minus6dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(6, "-6dB"),
    Minus7dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(7, "-7dB"),
    Minus8dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(8, "-8dB"),
    Minus9dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(9, "-9dB"),
    Minus10dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(10, "-10dB"),
    Minus11dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(11, "-11dB"),
    Minus12dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(12, "-12dB"),
    Minus13dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(13, "-13dB"),
    Minus14dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(14, "-14dB"),
    Minus15dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(15, "-15dB"),
    Minus16dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(16, "-16dB"),
    Minus17dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(17, "-17dB"),
    Minus18dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(18, "-18dB"),
    Minus19dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(19, "-19dB"),
    Minus20dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(20, "-20dB"),
    Minus21dB = new ChannelMpoLowfreqAttenuationSet2Step_2_1(21, "-21dB"));
                }
                /// <summary>
                /// Private, so the set stays fixed at the instances created in the static
                /// constructor.
                /// </summary>
                private ChannelMpoLowfreqAttenuationSet2Step_2_1(int id, string name)
                    : base(id, name)
                {
                }

            }
            /// <summary>
            /// Third attenuation set, using the same ids -1..21 and names "0dB" to "-21dB" as Sets
            /// 1 and 2, but as a distinct type with its own registry.
            /// </summary>
            public sealed class ChannelMpoLowfreqAttenuationSet3Step_2_1 : Step
            {
                /// <summary>
                /// Sentinel with id -1, whose name ends in "ChannelMpoLowfreqAttenuationSet3".
                /// </summary>
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 UnknownStepValue;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 _0dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus1dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus2dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus3dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus4dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus5dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus6dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus7dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus8dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus9dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus10dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus11dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus12dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus13dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus14dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus15dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus16dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus17dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus18dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus19dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus20dB;
                public static readonly ChannelMpoLowfreqAttenuationSet3Step_2_1 Minus21dB;
                /// <summary>
                /// Holds this type's 23 instances, from UnknownStepValue through Minus21dB.
                /// </summary>
                public static readonly Steps<ChannelMpoLowfreqAttenuationSet3Step_2_1> Steps;
                /// <summary>
                /// Casting 21 resolves to Minus21dB, the last entry registered below.
                /// </summary>
                public static explicit operator ChannelMpoLowfreqAttenuationSet3Step_2_1(int id)
                {
                    return Steps.GetStepByID(id);
                }
                /// <summary>
                /// A name such as "-3dB" resolves to Minus3dB. The field name itself is not a
                /// registered name.
                /// </summary>
                public static explicit operator ChannelMpoLowfreqAttenuationSet3Step_2_1(string name)
                {
                    return Steps.GetStepByName(name);
                }
                /// <summary>
                /// The runtime runs this once, before the first static member access, so Steps is
                /// assigned before the casts above can use it.
                /// </summary>
                static ChannelMpoLowfreqAttenuationSet3Step_2_1()
                {
                    // Arguments are evaluated left to right, so each field receives the same
                    // object that goes into the registry, in id order from -1 to 21.
                    Steps = new Steps<ChannelMpoLowfreqAttenuationSet3Step_2_1>(UnknownStepValue = new ChannelMpoLowfreqAttenuationSet3Step_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - ChannelMpoLowfreqAttenuationSet3"),
    _0dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(0, "0dB"),
    Minus1dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(1, "-1dB"),
    Minus2dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(2, "-2dB"),
    Minus3dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(3, "-3dB"),
    Minus4dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(4, "-4dB"),
    Minus5dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(5, "-5dB"),
    Minus6dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(6, "-6dB"),
    Minus7dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(7, "-7dB"),
    Minus8dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(8, "-8dB"),
    Minus9dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(9, "-9dB"),
    Minus10dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(10, "-10dB"),
    Minus11dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(11, "-11dB"),
    Minus12dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(12, "-12dB"),
    Minus13dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(13, "-13dB"),
    Minus14dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(14, "-14dB"),
    Minus15dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(15, "-15dB"),
    Minus16dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(16, "-16dB"),
    Minus17dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(17, "-17dB"),
    Minus18dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(18, "-18dB"),
    Minus19dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(19, "-19dB"),
    Minus20dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(20, "-20dB"),
    Minus21dB = new ChannelMpoLowfreqAttenuationSet3Step_2_1(21, "-21dB"));
                }
                /// <summary>
                /// Private, so no code outside this class can add instances with new.
                /// </summary>
                private ChannelMpoLowfreqAttenuationSet3Step_2_1(int id, string name)
                    : base(id, name)
                {
                }

            }
            /// <summary>
            /// Fourth attenuation set, identical in ids -1..21 and step names to Sets 1 to 3, but
            /// kept as its own type so values cannot be mixed across sets.
            /// </summary>
            public sealed class ChannelMpoLowfreqAttenuationSet4Step_2_1 : Step
            {
                /// <summary>
                /// Sentinel with id -1, whose name ends in "ChannelMpoLowfreqAttenuationSet4".
                /// </summary>
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 UnknownStepValue;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 _0dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus1dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus2dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus3dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus4dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus5dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus6dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus7dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus8dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus9dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus10dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus11dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus12dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus13dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus14dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus15dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus16dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus17dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus18dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus19dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus20dB;
                public static readonly ChannelMpoLowfreqAttenuationSet4Step_2_1 Minus21dB;
                /// <summary>
                /// Registry of this set's 23 instances. It is filled only in the static constructor
                /// below.
                /// </summary>
                public static readonly Steps<ChannelMpoLowfreqAttenuationSet4Step_2_1> Steps;
                /// <summary>
                /// Casting 10 gives Minus10dB, which was created with id 10.
                /// </summary>
                public static explicit operator ChannelMpoLowfreqAttenuationSet4Step_2_1(int id)
                {
                    return Steps.GetStepByID(id);
                }
                /// <summary>
                /// Resolves a registered name such as "-10dB" through Steps.GetStepByName.
                /// </summary>
                public static explicit operator ChannelMpoLowfreqAttenuationSet4Step_2_1(string name)
                {
                    return Steps.GetStepByName(name);
                }
                /// <summary>
                /// Runs once, before the first access to a static member, so fields and registry
                /// are ready together.
                /// </summary>
                static ChannelMpoLowfreqAttenuationSet4Step_2_1()
                {
                    // Same construction as the other three sets: fields are assigned in the
                    // argument list, left to right, in id order -1, 0 … 21, and then all of them
                    // are passed to the Steps constructor.
                    Steps = new Steps<ChannelMpoLowfreqAttenuationSet4Step_2_1>(UnknownStepValue = new ChannelMpoLowfreqAttenuationSet4Step_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - ChannelMpoLowfreqAttenuationSet4"),
    _0dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(0, "0dB"),
    Minus1dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(1, "-1dB"),
    Minus2dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(2, "-2dB"),
    Minus3dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(3, "-3dB"),
    Minus4dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(4, "-4dB"),
    Minus5dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(5, "-5dB"),
    Minus6dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(6, "-6dB"),
    Minus7dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(7, "-7dB"),
    Minus8dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(8, "-8dB"),
    Minus9dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(9, "-9dB"),
    Minus10dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(10, "-10dB"),
    Minus11dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(11, "-11dB"),
    Minus12dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(12, "-12dB"),
    Minus13dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(13, "-13dB"),
    Minus14dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(14, "-14dB"),
    Minus15dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(15, "-15dB"),
    Minus16dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(16, "-16dB"),
    Minus17dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(17, "-17dB"),
    Minus18dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(18, "-18dB"),
    Minus19dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(19, "-19dB"),
    Minus20dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(20, "-20dB"),
    Minus21dB = new ChannelMpoLowfreqAttenuationSet4Step_2_1(21, "-21dB"));
                }
                /// <summary>
                /// Private constructor. The static constructor is its only caller in this class.
                /// </summary>
                private ChannelMpoLowfreqAttenuationSet4Step_2_1(int id, string name)
                    : base(id, name)
                {
                }

            }
            public sealed partial class ChannelMpoOffsetStep_2_1 : Step
            {
                /// <summary>
                /// Sentinel for the offset steps, following the UnknownStepValue pattern of the
                /// attenuation classes.
                /// </summary>
                public static readonly ChannelMpoOffsetStep_2_1 UnknownStepValue;
                /// <summary>
                /// Fields from _0_dB through Minus16_dB. These names put an underscore before "dB",
                /// unlike the attenuation classes' Minus16dB, so code moving between the two
                /// families must use the matching spelling.
                /// </summary>
                public static readonly ChannelMpoOffsetStep_2_1 _0_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus1_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus2_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus3_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus4_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus5_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus6_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus7_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus8_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus9_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus10_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus11_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus12_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus13_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus14_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus15_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus16_dB;
                /// <summary>
                /// The fields continue down to Minus32_dB. By their names, that gives 33 levels
                /// from 0 dB to -32 dB besides the unknown one, a wider range than the 22
                /// attenuation levels.
                /// </summary>
                public static readonly ChannelMpoOffsetStep_2_1 Minus17_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus18_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus19_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus20_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus21_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus22_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus23_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus24_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus25_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus26_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus27_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus28_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus29_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus30_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus31_dB; public static readonly ChannelMpoOffsetStep_2_1 Minus32_dB;
                /// <summary>
                /// Typed registry for this class's steps, separate from the four attenuation
                /// registries.
                /// </summary>
                public static readonly Steps<ChannelMpoOffsetStep_2_1> Steps;

            }
    }
}
