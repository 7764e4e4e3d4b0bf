/*
 * Defines four nested step types inside MaximumPowerOutput, one for each open set. Each type is a
 * closed list of attenuation settings from 0dB down to -21dB, plus an unknown marker. Every type
 * creates its instances as static readonly fields through a private constructor and gathers them
 * in one Steps collection. Its two explicit conversion operators use that collection to turn an
 * integer id or a name string back into one of those instances. Within each type, the id of a
 * setting equals the magnitude of its dB label, so id 7 is paired with "-7dB". The four types
 * share the same ids and names, but each is a distinct type, so the compiler treats a setting of
 * one set as unrelated to a setting of another.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {
        /// <summary>
        /// Closed set of attenuation steps for the first open set. The class is sealed and its
        /// constructor is private, so the 23 fields below are the only instances that can exist,
        /// and code can compare them by reference.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 : Step
        {

            /// <summary>
            /// Sentinel with id -1, outside the 0 to 21 range used by the real settings. Its text
            /// names the owning class and set, so it differs from the matching sentinel in each of
            /// the other three types. It is the first argument passed to Steps below.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - ChannelMpoLowfreqAttenuationOpenSet1");
            /// <summary>
            /// The leading underscore is needed because a C# identifier cannot begin with a digit.
            /// This is the id 0 entry, which carries no attenuation.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 _0dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(0, "0dB");
            /// <summary>
            /// From here every entry follows one rule: id n carries the name "-ndB" and the field
            /// name MinusndB, up to n = 21. Keep that pairing when adding or editing an entry,
            /// because the two casts look entries up by id or by name.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(1, "-1dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(2, "-2dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(3, "-3dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(4, "-4dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(5, "-5dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(6, "-6dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(7, "-7dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(8, "-8dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(9, "-9dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(10, "-10dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(11, "-11dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(12, "-12dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(13, "-13dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(14, "-14dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(15, "-15dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(16, "-16dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(17, "-17dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(18, "-18dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(19, "-19dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(20, "-20dB");
            /// <summary>
            /// Last and deepest attenuation entry, id 21. A deeper step would need both a new field
            /// here and a matching argument in the Steps list, since Steps receives only what is
            /// passed to it.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(21, "-21dB");



            /// <summary>
            /// This must stay declared after all the step fields. C# runs static field initializers
            /// in textual order, so moving this line above them would hand null references to the
            /// Steps constructor. The arguments are listed in ascending id order, starting with the
            /// sentinel at -1.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet1Step_1_5> Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet1Step_1_5>(
                UnknownStepValue, 
                _0dB,
                Minus1dB,
                Minus2dB,
                Minus3dB,
                Minus4dB,
                Minus5dB,
                Minus6dB,
                Minus7dB,
                Minus8dB,
                Minus9dB,
                Minus10dB,
                Minus11dB,
                Minus12dB,
                Minus13dB,
                Minus14dB,
                Minus15dB,
                Minus16dB,
                Minus17dB,
                Minus18dB,
                Minus19dB,
                Minus20dB,
                Minus21dB
            );

            /// <summary>
            /// Explicit cast from a raw integer id. For example,
            /// (ChannelMpoLowfreqAttenuationOpenSet1Step_1_5)5 asks Steps.GetStepByID for id 5,
            /// which is the id given to Minus5dB. What comes back for an id outside -1..21 is
            /// decided by that lookup, not here.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Explicit cast from a name, passed to Steps.GetStepByName. The names given to the
            /// constructor carry the minus sign and the unit, such as "-12dB" for Minus12dB, so
            /// strings like "12" or "Minus12dB" are not among them.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so only the static fields above create instances. It hands id and name
            /// straight to the Step base without checking them, so keeping ids and names unique
            /// within this type depends on the field list.
            /// </summary>
            private ChannelMpoLowfreqAttenuationOpenSet1Step_1_5(int id, string name)
                : base(id, name)
            {
            }

        }
        /// <summary>
        /// Same layout as the first set's type, here for the second open set, with the same 22
        /// settings. The casts declare this class as their return type, so they resolve only to
        /// instances of it.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 : Step
        {

            /// <summary>
            /// Sentinel for the second set. It shares id -1 with the other sets' sentinels, so only
            /// its type and the set named in its text tell them apart.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - ChannelMpoLowfreqAttenuationOpenSet2");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 _0dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(0, "0dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(1, "-1dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(2, "-2dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(3, "-3dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(4, "-4dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(5, "-5dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(6, "-6dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(7, "-7dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(8, "-8dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(9, "-9dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(10, "-10dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(11, "-11dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(12, "-12dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(13, "-13dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(14, "-14dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(15, "-15dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(16, "-16dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(17, "-17dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(18, "-18dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(19, "-19dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(20, "-20dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(21, "-21dB");



            /// <summary>
            /// Same ordering rule as in the first type: declared after the fields, so none of the
            /// 23 arguments is still null when this initializer runs.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet2Step_1_5> Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet2Step_1_5>(
                UnknownStepValue, 
                _0dB,
                Minus1dB,
                Minus2dB,
                Minus3dB,
                Minus4dB,
                Minus5dB,
                Minus6dB,
                Minus7dB,
                Minus8dB,
                Minus9dB,
                Minus10dB,
                Minus11dB,
                Minus12dB,
                Minus13dB,
                Minus14dB,
                Minus15dB,
                Minus16dB,
                Minus17dB,
                Minus18dB,
                Minus19dB,
                Minus20dB,
                Minus21dB
            );

            /// <summary>
            /// Cast example for this set: (ChannelMpoLowfreqAttenuationOpenSet2Step_1_5)0 asks the
            /// lookup for id 0, which here belongs to _0dB and not to the sentinel, whose id is -1.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Searches this type's own Steps. There, the entry named "-3dB" is the second set's
            /// Minus3dB, a different object from the first set's entry of the same name.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// As in the other types, the constructor is private and does no validation of its own.
            /// </summary>
            private ChannelMpoLowfreqAttenuationOpenSet2Step_1_5(int id, string name)
                : base(id, name)
            {
            }

        }
        /// <summary>
        /// Type for the third open set. Its ids, names and Steps order match the first two types,
        /// so a given id stands for the same dB label in any of the four sets.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 : Step
        {

            /// <summary>
            /// Sentinel for the third set, again id -1, with the set named in its text.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - ChannelMpoLowfreqAttenuationOpenSet3");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 _0dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(0, "0dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(1, "-1dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(2, "-2dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(3, "-3dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(4, "-4dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(5, "-5dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(6, "-6dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(7, "-7dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(8, "-8dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(9, "-9dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(10, "-10dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(11, "-11dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(12, "-12dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(13, "-13dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(14, "-14dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(15, "-15dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(16, "-16dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(17, "-17dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(18, "-18dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(19, "-19dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(20, "-20dB");
            /// <summary>
            /// Real settings in this type run from id 0 to id 21 here, and -1 is reserved for the
            /// sentinel.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(21, "-21dB");



            /// <summary>
            /// Collection behind both casts of this type. Listing an entry here is what puts it in
            /// the collection the lookups search.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet3Step_1_5> Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet3Step_1_5>(
                UnknownStepValue, 
                _0dB,
                Minus1dB,
                Minus2dB,
                Minus3dB,
                Minus4dB,
                Minus5dB,
                Minus6dB,
                Minus7dB,
                Minus8dB,
                Minus9dB,
                Minus10dB,
                Minus11dB,
                Minus12dB,
                Minus13dB,
                Minus14dB,
                Minus15dB,
                Minus16dB,
                Minus17dB,
                Minus18dB,
                Minus19dB,
                Minus20dB,
                Minus21dB
            );

            /// <summary>
            /// Integer cast into the third set. For example, 21 goes to the lookup and is the id
            /// given to Minus21dB.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name cast into the third set. The string must match the form used in the constructor
            /// calls, such as "0dB" for _0dB.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor. Only the fields above call it, each with its own id and name.
            /// </summary>
            private ChannelMpoLowfreqAttenuationOpenSet3Step_1_5(int id, string name)
                : base(id, name)
            {
            }

        }
        /// <summary>
        /// Type for the fourth and last open set, built the same way as the other three types.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 : Step
        {

            /// <summary>
            /// This sentinel's text names the fourth set, which separates it from the three other
            /// id -1 entries.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - ChannelMpoLowfreqAttenuationOpenSet4");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 _0dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(0, "0dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(1, "-1dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(2, "-2dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(3, "-3dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(4, "-4dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(5, "-5dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(6, "-6dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(7, "-7dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(8, "-8dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(9, "-9dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(10, "-10dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(11, "-11dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(12, "-12dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(13, "-13dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(14, "-14dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(15, "-15dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(16, "-16dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(17, "-17dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(18, "-18dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(19, "-19dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(20, "-20dB");
            /// <summary>
            /// Deepest attenuation for the fourth set, id 21, and the last argument in the Steps
            /// list below.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(21, "-21dB");



            /// <summary>
            /// Again declared after every field it lists, for the same static initialization order
            /// reason as in the first type.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet4Step_1_5> Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet4Step_1_5>(
                UnknownStepValue, 
                _0dB,
                Minus1dB,
                Minus2dB,
                Minus3dB,
                Minus4dB,
                Minus5dB,
                Minus6dB,
                Minus7dB,
                Minus8dB,
                Minus9dB,
                Minus10dB,
                Minus11dB,
                Minus12dB,
                Minus13dB,
                Minus14dB,
                Minus15dB,
                Minus16dB,
                Minus17dB,
                Minus18dB,
                Minus19dB,
                Minus20dB,
                Minus21dB
            );

            /// <summary>
            /// Id cast for the fourth set. For example, 10 goes to GetStepByID and is the id given
            /// to Minus10dB.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name cast for the fourth set, resolved through this type's Steps only.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor that passes id and name to Step unchanged.
            /// </summary>
            private ChannelMpoLowfreqAttenuationOpenSet4Step_1_5(int id, string name)
                : base(id, name)
            {
            }

        }
    }
}
