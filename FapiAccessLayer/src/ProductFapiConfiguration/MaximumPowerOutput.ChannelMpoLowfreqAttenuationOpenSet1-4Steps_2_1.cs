/*
 * Defines four parallel, closed sets of attenuation steps nested in the partial MaximumPowerOutput
 * class, one type per set, each pairing a numeric ID with a display name. Each type builds its
 * whole set once in its static constructor and hands it to a Steps collection: a fallback instance
 * with ID -1, plus twenty-two instances with IDs 0 to 21 named "0dB", "-1dB" through "-21dB".
 * Callers reach instances through the public static fields, or by casting an int ID or a name
 * string; both casts forward to that type's Steps lookup. The four types share no state, so each
 * set is looked up separately.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using System.Linq;


    public partial class MaximumPowerOutput
    {
        #region MaximumPowerOutput 2.1 - ChannelMpoLowfreqAttenuationOpenSet1

        /// <summary>
        /// Low Frequency MPO Attenuation Set 1
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 : Step
        {
            /// <summary>
            /// Fallback step with ID -1, kept apart from the regular steps: it goes to the Steps
            /// constructor as its own first argument rather than inside the array. Its name ends
            /// with this set's name, so its text differs from the fallbacks of the other three
            /// types. Like every field here it stays null until the static constructor runs, which
            /// the runtime does before any static member of this type is first used.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 UnknownStepValue;

            /// <summary>
            /// Step with ID 0 and name "0dB", the only regular name without a minus sign. The
            /// leading underscore is needed because a C# identifier cannot begin with a digit.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 _0dB;

            /// <summary>
            /// From here on, IDs and names follow one rule: ID n has name "-ndB" and field
            /// MinusndB. For example, ID 1 is "-1dB" here and ID 7 is "-7dB" in Minus7dB, so the ID
            /// equals the attenuation in dB without its sign.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus1dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus2dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus3dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus4dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus5dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus6dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus7dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus8dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus9dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus10dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus11dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus12dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus13dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus14dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus15dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus16dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus17dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus18dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus19dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus20dB;

            /// <summary>
            /// Last and largest step, with ID 21 and name "-21dB"; no instance of this type has ID
            /// 22 or above.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 Minus21dB;

            /// <summary>
            /// Collection holding the fallback and the twenty-two regular steps, through which both
            /// explicit casts resolve. It is readonly and assigned once in the static constructor,
            /// so the field cannot be pointed at another collection afterwards.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet1Step_2_1> Steps;

            /// <summary>
            /// Explicit conversion from step ID to ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 step
            /// </summary>
            /// <param name="id">ID of step</param>
            /// <returns>ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 object</returns>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(int id)
            {
                // Cast from an int, written as (ChannelMpoLowfreqAttenuationOpenSet1Step_2_1)5,
                // which forwards 5 to GetStepByID; with the IDs assigned below, ID 5 belongs to
                // Minus5dB. What comes back for an ID outside -1 to 21 is whatever GetStepByID
                // returns. Because the cast reads Steps, the first cast also triggers the static
                // constructor, so Steps is populated before it is read.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit conversion from name to ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 step
            /// </summary>
            /// <param name="name">Name of step</param>
            /// <returns>ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 object</returns>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(string name)
            {
                // Cast from a string, forwarded unchanged to GetStepByName, with no trimming or
                // case change here. The stored names are "0dB" and "-1dB" to "-21dB", so "-5dB" is
                // the name of Minus5dB, while "5dB" or "-5 dB" equals no stored string. How such
                // input and null are handled is left to GetStepByName.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once per type, before the first use of any static member; it is the only place
            /// these static readonly fields can be set. Each field is set by an assignment
            /// expression inside the Steps constructor's argument list, so the same object lands
            /// both in the field and in the collection. Arguments are evaluated left to right:
            /// UnknownStepValue is created first, then the array elements in ID order 0 to 21, and
            /// Steps is assigned last.
            /// </summary>
            static ChannelMpoLowfreqAttenuationOpenSet1Step_2_1()
            {
                // To add a step, declare a new static readonly field above and assign it inside
                // this array with the next unused ID, here 22. A field that is declared but not
                // assigned here stays null for good, because readonly static fields cannot be set
                // anywhere else. C# array initializers allow the trailing comma after the last
                // element.
                Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet1Step_2_1>(
                    UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - ChannelMpoLowfreqAttenuationOpenSet1"), 
                new[]
                    {
                        _0dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(0, "0dB"),
                        Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(1, "-1dB"),
                        Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(2, "-2dB"),
                        Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(3, "-3dB"),
                        Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(4, "-4dB"),
                        Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(5, "-5dB"),
                        Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(6, "-6dB"),
                        Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(7, "-7dB"),
                        Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(8, "-8dB"),
                        Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(9, "-9dB"),
                        Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(10, "-10dB"),
                        Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(11, "-11dB"),
                        Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(12, "-12dB"),
                        Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(13, "-13dB"),
                        Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(14, "-14dB"),
                        Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(15, "-15dB"),
                        Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(16, "-16dB"),
                        Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(17, "-17dB"),
                        Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(18, "-18dB"),
                        Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(19, "-19dB"),
                        Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(20, "-20dB"),
                        Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(21, "-21dB"),
                    });
            }

            /// <summary>
            /// Private, and the class is sealed, so no code outside this class can create an
            /// instance; the 23 objects made in the static constructor are the only ones. ID and
            /// name go straight to the Step base constructor.
            /// </summary>
            private ChannelMpoLowfreqAttenuationOpenSet1Step_2_1(int id, string name)
                : base(id, name)
            {
            }
        }

        #endregion

        #region MaximumPowerOutput 2.1 - ChannelMpoLowfreqAttenuationOpenSet2

        /// <summary>
        /// Low Frequency MPO Attenuation Set 2
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 : Step
        {
            /// <summary>
            /// A different object of a different type from the Set 1 fallback, built in this type's
            /// own static constructor; its name ends with "ChannelMpoLowfreqAttenuationOpenSet2".
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 UnknownStepValue;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 _0dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus1dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus2dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus3dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus4dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus5dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus6dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus7dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus8dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus9dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus10dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus11dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus12dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus13dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus14dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus15dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus16dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus17dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus18dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus19dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus20dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 Minus21dB;

            /// <summary>
            /// This type's own collection, holding only Set 2 instances. A cast to this type
            /// therefore never yields a Set 1, 3 or 4 step, even for a name such as "-3dB" that
            /// exists in all four sets.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet2Step_2_1> Steps;

            /// <summary>
            /// Explicit conversion from step ID to ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 step
            /// </summary>
            /// <param name="id">ID of step</param>
            /// <returns>ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 object</returns>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(int id)
            {
                // Same lookup as in Set 1 but against this type's Steps. With the IDs assigned
                // below, ID 3 belongs to Minus3dB here and to a separate Minus3dB object in the
                // Set 1 type.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit conversion from name to ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 step
            /// </summary>
            /// <param name="name">Name of step</param>
            /// <returns>ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 object</returns>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Initialising this type does not initialise the Set 1, 3 or 4 types. Each runs its
            /// own static constructor the first time its own members are used, so touching only Set
            /// 2 builds only these 23 objects.
            /// </summary>
            static ChannelMpoLowfreqAttenuationOpenSet2Step_2_1()
            {
                // The ID-to-name pairs match Set 1 entry for entry, but each set lists its steps
                // separately, so a change to the range or naming in one set is not carried to the
                // others.
                Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet2Step_2_1>(
                    UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - ChannelMpoLowfreqAttenuationOpenSet2"), 
                new[]
                    {
                        _0dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(0, "0dB"),
                        Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(1, "-1dB"),
                        Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(2, "-2dB"),
                        Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(3, "-3dB"),
                        Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(4, "-4dB"),
                        Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(5, "-5dB"),
                        Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(6, "-6dB"),
                        Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(7, "-7dB"),
                        Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(8, "-8dB"),
                        Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(9, "-9dB"),
                        Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(10, "-10dB"),
                        Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(11, "-11dB"),
                        Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(12, "-12dB"),
                        Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(13, "-13dB"),
                        Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(14, "-14dB"),
                        Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(15, "-15dB"),
                        Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(16, "-16dB"),
                        Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(17, "-17dB"),
                        Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(18, "-18dB"),
                        Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(19, "-19dB"),
                        Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(20, "-20dB"),
                        Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(21, "-21dB"),
                    });
            }

            /// <summary>
            /// Called only from the static constructor above, once per step.
            /// </summary>
            private ChannelMpoLowfreqAttenuationOpenSet2Step_2_1(int id, string name)
                : base(id, name)
            {
            }
        }

        #endregion

        #region MaximumPowerOutput 2.1 - ChannelMpoLowfreqAttenuationOpenSet3

        /// <summary>
        /// Low Frequency MPO Attenuation Set 3
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 : Step
        {
            /// <summary>
            /// Fallback for Set 3. ID -1 lies outside the 0 to 21 range used by every regular step,
            /// so it cannot share an ID with any of them.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 UnknownStepValue;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 _0dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus1dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus2dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus3dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus4dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus5dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus6dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus7dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus8dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus9dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus10dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus11dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus12dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus13dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus14dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus15dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus16dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus17dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus18dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus19dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus20dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 Minus21dB;

            /// <summary>
            /// Filled with 23 entries in all: one fallback plus 22 steps with IDs 0 to 21.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet3Step_2_1> Steps;

            /// <summary>
            /// Explicit conversion from step ID to ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 step
            /// </summary>
            /// <param name="id">ID of step</param>
            /// <returns>ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 object</returns>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(int id)
            {
                // Static, so no Set 3 instance is needed to cast. The lookup needs Steps, which
                // the static constructor has already set by the time this body runs.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit conversion from name to ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 step
            /// </summary>
            /// <param name="name">Name of step</param>
            /// <returns>ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 object</returns>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(string name)
            {
                // Returns whatever GetStepByName returns; this operator creates no instance of its
                // own.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// If anything in this body threw, .NET would report a TypeInitializationException, and
            /// the type would stay unusable for the rest of the application domain's life. Every
            /// constructor argument here is a fixed literal.
            /// </summary>
            static ChannelMpoLowfreqAttenuationOpenSet3Step_2_1()
            {
                // The element type of the inline array,
                // ChannelMpoLowfreqAttenuationOpenSet3Step_2_1, is inferred from its elements.
                Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet3Step_2_1>(
                    UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - ChannelMpoLowfreqAttenuationOpenSet3"), 
                    new[]
                    {
                        _0dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(0, "0dB"),
                        Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(1, "-1dB"),
                        Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(2, "-2dB"),
                        Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(3, "-3dB"),
                        Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(4, "-4dB"),
                        Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(5, "-5dB"),
                        Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(6, "-6dB"),
                        Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(7, "-7dB"),
                        Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(8, "-8dB"),
                        Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(9, "-9dB"),
                        Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(10, "-10dB"),
                        Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(11, "-11dB"),
                        Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(12, "-12dB"),
                        Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(13, "-13dB"),
                        Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(14, "-14dB"),
                        Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(15, "-15dB"),
                        Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(16, "-16dB"),
                        Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(17, "-17dB"),
                        Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(18, "-18dB"),
                        Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(19, "-19dB"),
                        Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(20, "-20dB"),
                        Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(21, "-21dB"),
                    });
            }

            /// <summary>
            /// Accepts any id and name; only the static constructor's list keeps IDs distinct
            /// within this set.
            /// </summary>
            private ChannelMpoLowfreqAttenuationOpenSet3Step_2_1(int id, string name)
                : base(id, name)
            {
            }
        }

        #endregion

        #region MaximumPowerOutput 2.1 - ChannelMpoLowfreqAttenuationOpenSet4

        /// <summary>
        /// Low Frequency MPO Attenuation Set 4
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 : Step
        {
            /// <summary>
            /// Fallback of Set 4. It is created before any regular step of this set because it is
            /// the first constructor argument.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 UnknownStepValue;

            /// <summary>
            /// In each of the four sets, ID 0 carries the same name "0dB". For a mixed list of
            /// steps, the type, not the name alone, tells which set a step comes from.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 _0dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus1dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus2dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus3dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus4dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus5dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus6dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus7dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus8dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus9dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus10dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus11dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus12dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus13dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus14dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus15dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus16dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus17dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus18dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus19dB;

            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus20dB;

            /// <summary>
            /// ID 21 closes the Set 4 list, just as in Sets 1 to 3.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 Minus21dB;

            /// <summary>
            /// Public and static, so callers can also use the collection directly, through whatever
            /// members Steps offers, instead of the casts.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet4Step_2_1> Steps;

            /// <summary>
            /// Explicit conversion from step ID to ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 step
            /// </summary>
            /// <param name="id">ID of step</param>
            /// <returns>ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 object</returns>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(int id)
            {
                // Explicit rather than implicit, so converting an int needs a visible cast such as
                // (ChannelMpoLowfreqAttenuationOpenSet4Step_2_1)0, which passes 0 to GetStepByID;
                // ID 0 is the "0dB" step here.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit conversion from name to ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 step
            /// </summary>
            /// <param name="name">Name of step</param>
            /// <returns>ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 object</returns>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(string name)
            {
                // Mirror of the int cast for names. For example,
                // (ChannelMpoLowfreqAttenuationOpenSet4Step_2_1)"-21dB" passes "-21dB" on, the
                // name given to Minus21dB.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Same construction as in the other three sets, but kept as a separate copy, so
            /// editing it changes Set 4 only.
            /// </summary>
            static ChannelMpoLowfreqAttenuationOpenSet4Step_2_1()
            {
                // The Steps field is assigned only after all 23 objects exist and the Steps
                // constructor has returned.
                Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet4Step_2_1>(
                    UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - ChannelMpoLowfreqAttenuationOpenSet4"), 
                    new[]
                    {
                        _0dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(0, "0dB"),
                        Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(1, "-1dB"),
                        Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(2, "-2dB"),
                        Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(3, "-3dB"),
                        Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(4, "-4dB"),
                        Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(5, "-5dB"),
                        Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(6, "-6dB"),
                        Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(7, "-7dB"),
                        Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(8, "-8dB"),
                        Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(9, "-9dB"),
                        Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(10, "-10dB"),
                        Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(11, "-11dB"),
                        Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(12, "-12dB"),
                        Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(13, "-13dB"),
                        Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(14, "-14dB"),
                        Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(15, "-15dB"),
                        Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(16, "-16dB"),
                        Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(17, "-17dB"),
                        Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(18, "-18dB"),
                        Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(19, "-19dB"),
                        Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(20, "-20dB"),
                        Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(21, "-21dB"),
                    });
            }

            /// <summary>
            /// Like the other three set constructors, it only hands ID and name to Step.
            /// </summary>
            private ChannelMpoLowfreqAttenuationOpenSet4Step_2_1(int id, string name)
                : base(id, name)
            {
            }
        }

        #endregion
    }
}
