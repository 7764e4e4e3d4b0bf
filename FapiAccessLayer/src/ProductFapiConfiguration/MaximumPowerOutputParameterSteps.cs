/*
 * Defines closed sets of named, numbered setting values for the MaximumPowerOutput 1.5 parameters.
 * Each set is a sealed nested class deriving from Step, and its values are exposed as static
 * readonly instances. The four low-frequency attenuation classes share one shape: a static
 * constructor builds each instance with an integer id and a display name, assigns it to its field,
 * and registers them all with a Steps<T> registry. That constructor keeps an id -1 instance apart
 * as the unknown value. Callers turn an int or a string into an instance through explicit casts,
 * which forward to the registry's ID or name lookup. The offset class declares a larger set of
 * step fields and its own registry field.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {

        #region MaximumPowerOutput 1.5 - ChannelMpoLowfreqAttenuationSet1

        /// <summary>
        /// Value set for attenuation set 1: 22 valid steps with ids 0 to 21, where id n carries the
        /// name "-ndB" (id 0 is "0dB"), plus one unknown instance with id -1. The constructor is
        /// private and the class is sealed, so the instances built in the static constructor are
        /// the only ones of this type that can ever exist.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationSet1Step_1_5 : Step
        {
            /// <summary>
            /// Sentinel with id -1, whose name also carries the parameter label. It is handed to
            /// the registry as its own argument, apart from the array of numbered steps, so it is
            /// not one of the 22 entries.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_5 UnknownStepValue;
            /// <summary>
            /// Named with a leading underscore because a C# identifier cannot begin with a digit;
            /// its display name stays "0dB". The fields below follow the pattern MinusNdB holding
            /// id N.
            /// </summary>
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 _0dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus1dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus2dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus3dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus4dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus5dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus6dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus7dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus8dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus9dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus10dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus11dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus12dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus13dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus14dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus15dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus16dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus17dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus18dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus19dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus20dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet1Step_1_5 Minus21dB;


            /// <summary>
            /// Registry of this type's instances, read by both explicit casts. It is assigned in
            /// the static constructor, and every value field is set inside that constructor's
            /// argument list, which is evaluated left to right. So all fields are already set when
            /// the registry is created.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationSet1Step_1_5> Steps;

            /// <summary>
            /// Converts a raw id to its instance by asking the registry. Example:
            /// (ChannelMpoLowfreqAttenuationSet1Step_1_5)3 calls GetStepByID(3), and the registry
            /// was built with id 3 paired with Minus3dB, named "-3dB". Reading Steps first triggers
            /// the static constructor, so the registry is filled before the lookup.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet1Step_1_5(int id)
            {
                return MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts a display name to its instance through the registry's name lookup. The
            /// names it was built with are the strings passed to each constructor, such as "-12dB"
            /// for Minus12dB, not the field identifiers like Minus12dB.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet1Step_1_5(string name)
            {
                return MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Runs once, before the first access to any static member of this type. It creates
            /// every instance, stores each in its readonly field in the same expression, and passes
            /// the sentinel plus the array of 22 steps to the registry. Adding a step means adding
            /// a field and an array entry with the next id and its name.
            /// </summary>
            static ChannelMpoLowfreqAttenuationSet1Step_1_5()
            {
                // Argument order matters: the sentinel comes first, then the array whose ids run 0
                // to 21 in ascending order, matching the field declaration order.
                Steps = new Steps<MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5>(

                    UnknownStepValue = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - ChannelMpoLowfreqAttenuationSet1"),
                new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5[]{
                    _0dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 0,   "0dB"),
                    Minus1dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 1,   "-1dB"),
                    Minus2dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 2,   "-2dB"),
                    Minus3dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 3,   "-3dB"),
                    Minus4dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 4,   "-4dB"),
                    Minus5dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 5,   "-5dB"),
                    Minus6dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 6,   "-6dB"),
                    Minus7dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 7,   "-7dB"),
                    Minus8dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 8,   "-8dB"),
                    Minus9dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 9,   "-9dB"),
                    Minus10dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 10,   "-10dB"),
                    Minus11dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 11,   "-11dB"),
                    Minus12dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 12,   "-12dB"),
                    Minus13dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 13,   "-13dB"),
                    Minus14dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 14,   "-14dB"),
                    Minus15dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 15,   "-15dB"),
                    Minus16dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 16,   "-16dB"),
                    Minus17dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 17,   "-17dB"),
                    Minus18dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 18,   "-18dB"),
                    Minus19dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 19,   "-19dB"),
                    Minus20dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 20,   "-20dB"),
                    Minus21dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 ( 21,   "-21dB"),
                }
        );
            }

            /// <summary>
            /// Private, so only the static constructor above can create instances. The id and name
            /// pass unchanged to the Step base constructor.
            /// </summary>
            private ChannelMpoLowfreqAttenuationSet1Step_1_5(int id, string name)
                : base(id, name)
            {
            }
        }

        #endregion
        #region MaximumPowerOutput 1.5 - ChannelMpoLowfreqAttenuationSet2

        /// <summary>
        /// Same construction as attenuation set 1, as a separate type for attenuation set 2: ids 0
        /// to 21 named "0dB" through "-21dB", plus an id -1 sentinel. Because it is a distinct
        /// type, a set 2 value cannot be passed where a set 1 value is expected, even when both
        /// carry the same id.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationSet2Step_1_5 : Step
        {
            /// <summary>
            /// Sentinel with id -1. Its name differs from set 1's only in the set number, so the
            /// name shows which parameter's unknown value it is.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_5 UnknownStepValue;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 _0dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus1dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus2dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus3dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus4dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus5dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus6dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus7dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus8dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus9dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus10dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus11dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus12dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus13dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus14dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus15dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus16dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus17dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus18dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus19dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus20dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet2Step_1_5 Minus21dB;


            /// <summary>
            /// Own registry for this type, separate from the set 1 registry. The casts below return
            /// set 2 instances only, as their return type requires.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationSet2Step_1_5> Steps;

            /// <summary>
            /// Example: (ChannelMpoLowfreqAttenuationSet2Step_1_5)21 looks up id 21, which is
            /// registered as Minus21dB with name "-21dB".
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet2Step_1_5(int id)
            {
                return MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup against the strings given to the constructors, for example "-7dB" for
            /// Minus7dB. Field identifiers such as Minus7dB are not among those names.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet2Step_1_5(string name)
            {
                return MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Builds all 23 instances once, the sentinel plus ids 0 to 21. Each field is assigned
            /// within the registry's constructor arguments, before any static member of this type
            /// is used.
            /// </summary>
            static ChannelMpoLowfreqAttenuationSet2Step_1_5()
            {
                // The sentinel goes in as the first argument and the ordered array as the second,
                // the same layout as the other attenuation sets.
                Steps = new Steps<MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5>(

                    UnknownStepValue = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - ChannelMpoLowfreqAttenuationSet2"),
                new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5[]{
                    _0dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 0,   "0dB"),
                    Minus1dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 1,   "-1dB"),
                    Minus2dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 2,   "-2dB"),
                    Minus3dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 3,   "-3dB"),
                    Minus4dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 4,   "-4dB"),
                    Minus5dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 5,   "-5dB"),
                    Minus6dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 6,   "-6dB"),
                    Minus7dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 7,   "-7dB"),
                    Minus8dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 8,   "-8dB"),
                    Minus9dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 9,   "-9dB"),
                    Minus10dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 10,   "-10dB"),
                    Minus11dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 11,   "-11dB"),
                    Minus12dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 12,   "-12dB"),
                    Minus13dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 13,   "-13dB"),
                    Minus14dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 14,   "-14dB"),
                    Minus15dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 15,   "-15dB"),
                    Minus16dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 16,   "-16dB"),
                    Minus17dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 17,   "-17dB"),
                    Minus18dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 18,   "-18dB"),
                    Minus19dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 19,   "-19dB"),
                    Minus20dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 20,   "-20dB"),
                    Minus21dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 ( 21,   "-21dB"),
                }
        );
            }

            /// <summary>
            /// Private constructor keeps the set closed to the instances created in the static
            /// constructor; the id and name go straight to the Step base.
            /// </summary>
            private ChannelMpoLowfreqAttenuationSet2Step_1_5(int id, string name)
                : base(id, name)
            {
            }
        }

        #endregion

        #region MaximumPowerOutput 1.5 - ChannelMpoLowfreqAttenuationSet3

        /// <summary>
        /// Attenuation set 3, with the same 22 steps (ids 0 to 21) and id -1 sentinel as the other
        /// sets. Changing its step range means editing its field list and its array together, since
        /// each array entry assigns exactly one field.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationSet3Step_1_5 : Step
        {
            /// <summary>
            /// Sentinel with id -1, labelled with set 3 in its name so it can be told apart from
            /// the other sets' sentinels.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_5 UnknownStepValue;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 _0dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus1dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus2dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus3dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus4dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus5dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus6dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus7dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus8dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus9dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus10dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus11dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus12dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus13dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus14dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus15dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus16dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus17dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus18dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus19dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus20dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet3Step_1_5 Minus21dB;


            /// <summary>
            /// Registry read by both casts below; it is filled in the static constructor.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationSet3Step_1_5> Steps;

            /// <summary>
            /// Example: id 0 returns _0dB, whose name is "0dB", and id 15 returns Minus15dB, named
            /// "-15dB".
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet3Step_1_5(int id)
            {
                return MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup over the constructor names "0dB" to "-21dB" and the sentinel's label.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet3Step_1_5(string name)
            {
                return MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Creates the sentinel, then the steps in ascending id order, storing each in its
            /// field as it is built and handing all of them to the registry in one call.
            /// </summary>
            static ChannelMpoLowfreqAttenuationSet3Step_1_5()
            {
                Steps = new Steps<MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5>(

                    UnknownStepValue = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - ChannelMpoLowfreqAttenuationSet3"),
                new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5[]{
                    _0dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 0,   "0dB"),
                    Minus1dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 1,   "-1dB"),
                    Minus2dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 2,   "-2dB"),
                    Minus3dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 3,   "-3dB"),
                    Minus4dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 4,   "-4dB"),
                    Minus5dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 5,   "-5dB"),
                    Minus6dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 6,   "-6dB"),
                    Minus7dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 7,   "-7dB"),
                    Minus8dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 8,   "-8dB"),
                    Minus9dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 9,   "-9dB"),
                    Minus10dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 10,   "-10dB"),
                    Minus11dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 11,   "-11dB"),
                    Minus12dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 12,   "-12dB"),
                    Minus13dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 13,   "-13dB"),
                    Minus14dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 14,   "-14dB"),
                    Minus15dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 15,   "-15dB"),
                    Minus16dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 16,   "-16dB"),
                    Minus17dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 17,   "-17dB"),
                    Minus18dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 18,   "-18dB"),
                    Minus19dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 19,   "-19dB"),
                    Minus20dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 20,   "-20dB"),
                    Minus21dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 ( 21,   "-21dB"),
                }
        );
            }

            /// <summary>
            /// Private constructor; only the static constructor above creates instances of set 3.
            /// </summary>
            private ChannelMpoLowfreqAttenuationSet3Step_1_5(int id, string name)
                : base(id, name)
            {
            }
        }

        #endregion

        #region MaximumPowerOutput 1.5 - ChannelMpoLowfreqAttenuationSet4

        /// <summary>
        /// Attenuation set 4, identical in values to sets 1 to 3: ids 0 to 21 named "0dB" to
        /// "-21dB", plus a -1 sentinel whose name mentions set 4.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationSet4Step_1_5 : Step
        {
            /// <summary>
            /// Sentinel with id -1, kept outside the numbered array handed to the registry.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_5 UnknownStepValue;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 _0dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus1dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus2dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus3dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus4dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus5dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus6dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus7dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus8dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus9dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus10dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus11dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus12dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus13dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus14dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus15dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus16dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus17dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus18dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus19dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus20dB;
            public static readonly  ChannelMpoLowfreqAttenuationSet4Step_1_5 Minus21dB;


            /// <summary>
            /// Registry for set 4, separate from the other sets' registries even though their ids
            /// and names coincide.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationSet4Step_1_5> Steps;

            /// <summary>
            /// Example: (ChannelMpoLowfreqAttenuationSet4Step_1_5)10 returns Minus10dB, named
            /// "-10dB".
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet4Step_1_5(int id)
            {
                return MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Looks up by the display name, so "-10dB" matches Minus10dB but "Minus10dB" is not
            /// one of the registered names.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet4Step_1_5(string name)
            {
                return MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Runs once before first use of the type. It assigns every field while building the
            /// argument list for the registry.
            /// </summary>
            static ChannelMpoLowfreqAttenuationSet4Step_1_5()
            {
                // Sentinel first, then the array of 22 steps in ascending id order.
                Steps = new Steps<MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5>(

                    UnknownStepValue = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - ChannelMpoLowfreqAttenuationSet4"),
                new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5[]{
                    _0dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 0,   "0dB"),
                    Minus1dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 1,   "-1dB"),
                    Minus2dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 2,   "-2dB"),
                    Minus3dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 3,   "-3dB"),
                    Minus4dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 4,   "-4dB"),
                    Minus5dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 5,   "-5dB"),
                    Minus6dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 6,   "-6dB"),
                    Minus7dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 7,   "-7dB"),
                    Minus8dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 8,   "-8dB"),
                    Minus9dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 9,   "-9dB"),
                    Minus10dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 10,   "-10dB"),
                    Minus11dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 11,   "-11dB"),
                    Minus12dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 12,   "-12dB"),
                    Minus13dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 13,   "-13dB"),
                    Minus14dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 14,   "-14dB"),
                    Minus15dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 15,   "-15dB"),
                    Minus16dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 16,   "-16dB"),
                    Minus17dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 17,   "-17dB"),
                    Minus18dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 18,   "-18dB"),
                    Minus19dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 19,   "-19dB"),
                    Minus20dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 20,   "-20dB"),
                    Minus21dB = new MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 ( 21,   "-21dB"),
                }
        );
            }

            /// <summary>
            /// Private constructor keeps set 4 closed to the instances built in the static
            /// constructor.
            /// </summary>
            private ChannelMpoLowfreqAttenuationSet4Step_1_5(int id, string name)
                : base(id, name)
            {
            }
        }

        #endregion

        #region MaximumPowerOutput 1.5 - ChannelMpoOffset

        public sealed partial class ChannelMpoOffsetStep_1_5 : Step
        {
            /// <summary>
            /// Sentinel slot for the offset parameter, following the same pattern as the
            /// attenuation sets. The class is declared partial, so it may be split across
            /// declarations. As static readonly fields, this one and those below can be assigned
            /// only in a static initializer or static constructor of this class.
            /// </summary>
            public static readonly ChannelMpoOffsetStep_1_5 UnknownStepValue;
            /// <summary>
            /// Offset step names put an underscore before dB, as in _0_dB and Minus1_dB. They run
            /// from 0 down to -32, 33 fields in all, eleven more than each attenuation set.
            /// </summary>
            public static readonly  ChannelMpoOffsetStep_1_5 _0_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus1_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus2_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus3_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus4_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus5_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus6_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus7_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus8_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus9_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus10_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus11_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus12_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus13_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus14_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus15_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus16_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus17_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus18_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus19_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus20_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus21_dB;
            /// <summary>
            /// The steps from here down to Minus32_dB go beyond the -21 dB floor of the attenuation
            /// sets.
            /// </summary>
            public static readonly  ChannelMpoOffsetStep_1_5 Minus22_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus23_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus24_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus25_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus26_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus27_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus28_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus29_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus30_dB;
            public static readonly  ChannelMpoOffsetStep_1_5 Minus31_dB;
            /// <summary>
            /// Last and lowest declared offset step.
            /// </summary>
            public static readonly  ChannelMpoOffsetStep_1_5 Minus32_dB;


            /// <summary>
            /// Registry for the offset steps, of the same Steps&lt;T&gt; type the attenuation sets
            /// use, so the same GetStepByID and GetStepByName methods are available on it.
            /// </summary>
            public static readonly Steps<ChannelMpoOffsetStep_1_5> Steps;
 

        }

        #endregion
    }
}
