/*
 * Defines closed sets of decibel steps for version 1.3 maximum power output settings. There are
 * four attenuation-set types and one offset type whose fields run from 0 to -32 dB. Each
 * attenuation type builds its instances once in a static constructor. It assigns every public
 * field inside the argument list that creates its Steps table, so a field and its table entry are
 * the same object. Callers either read a field directly or cast an int id or a name string to the
 * type, and both casts search that type's own table. Each attenuation type is sealed and has only
 * a private constructor, so no code outside the class can add instances.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
   
	public partial class MaximumPowerOutput
	{
	   /// <summary> Value Step Attenuation </summary>
	     public sealed class ChannelMpoLowfreqAttenuationSet1Step_1_3 : Step
        {
            /// <summary>
            /// Sentinel step with id -1. Its name carries the set and version text, so it differs
            /// by name from the real steps, whose dB names repeat across all four attenuation sets.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 UnknownStepValue;
            /// <summary>
            /// Step with id 0 and name "0dB". The identifier starts with an underscore because a C#
            /// name cannot begin with a digit.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 _0dB;
            /// <summary>
            /// From here each field MinusNdB holds the step with id N and name "-NdB", so the id is
            /// the dB magnitude as a positive number. For example, Minus7dB has id 7 and name
            /// "-7dB".
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus1dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus2dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus3dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus4dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus5dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus6dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus7dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus8dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus9dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus10dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus11dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus12dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus13dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus14dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus15dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus16dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus17dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus18dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus19dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus20dB;
            /// <summary>
            /// Largest step, id 21, name "-21dB". Ids 0 through 21 give 22 real steps, which with
            /// the sentinel makes 23 instances in all.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_1_3 Minus21dB;

            /// <summary>
            /// Lookup table for this type, filled by the static constructor with all 23 instances
            /// in ascending id order, sentinel first. Both explicit casts read from it.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationSet1Step_1_3> Steps;

            /// <summary>
            /// Runs once, before the first access to any static member of this type, so the fields
            /// and Steps are set before a cast or field read can observe them.
            /// </summary>
            static ChannelMpoLowfreqAttenuationSet1Step_1_3()
            {
                // Each argument is an assignment expression whose value is the new instance. C#
                // evaluates the arguments left to right, so the fields are set in declaration
                // order before the Steps constructor runs. Adding a step means adding a field and
                // an argument here together, or the field stays null.
                Steps = new Steps<ChannelMpoLowfreqAttenuationSet1Step_1_3>(
                    UnknownStepValue = new ChannelMpoLowfreqAttenuationSet1Step_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - ChannelMpoLowfreqAttenuationSet1"),
                    _0dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(0, "0dB"),
                    Minus1dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(1, "-1dB"),
                    Minus2dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(2, "-2dB"),
                    Minus3dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(3, "-3dB"),
                    Minus4dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(4, "-4dB"),
                    Minus5dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(5, "-5dB"),
                    Minus6dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(6, "-6dB"),
                    Minus7dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(7, "-7dB"),
                    Minus8dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(8, "-8dB"),
                    Minus9dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(9, "-9dB"),
                    Minus10dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(10, "-10dB"),
                    Minus11dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(11, "-11dB"),
                    Minus12dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(12, "-12dB"),
                    Minus13dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(13, "-13dB"),
                    Minus14dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(14, "-14dB"),
                    Minus15dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(15, "-15dB"),
                    Minus16dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(16, "-16dB"),
                    Minus17dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(17, "-17dB"),
                    Minus18dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(18, "-18dB"),
                    Minus19dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(19, "-19dB"),
                    Minus20dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(20, "-20dB"),
                    Minus21dB = new ChannelMpoLowfreqAttenuationSet1Step_1_3(21, "-21dB")); 
            }

            /// <summary>
            /// Private, so only code inside this class can create instances, which holds the set to
            /// the 23 built above. The id and name pass unchanged to Step.
            /// </summary>
            private ChannelMpoLowfreqAttenuationSet1Step_1_3(int id, string name) : base(id, name)
            {
            }

            /// <summary> Explicitly convert an int to this type </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet1Step_1_3(int id)
            {
                // Casting an int searches the table by id. For example,
                // (ChannelMpoLowfreqAttenuationSet1Step_1_3)5 asks for id 5, which the table holds
                // as Minus5dB named "-5dB". What comes back for an id outside -1 to 21 is decided
                // by GetStepByID.
                return Steps.GetStepByID(id);
            }
            /// <summary> Explicitly convert a string to this type </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet1Step_1_3(string name)
            {
                // Casting a string searches the table by name, so the text must match a name such
                // as "-5dB", not the field name Minus5dB. How unmatched or null names are handled
                // is left to GetStepByName.
                return Steps.GetStepByName(name);
            }
        }        
	   /// <summary> Value Step Attenuation </summary>
	     public sealed class ChannelMpoLowfreqAttenuationSet2Step_1_3 : Step
        {
            /// <summary>
            /// Sentinel for the second set, id -1. Its name text differs from the first set's only
            /// in the set number.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 UnknownStepValue;
            /// <summary>
            /// Id 0, name "0dB", the same pairing as in the first set but a distinct object of a
            /// distinct type.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 _0dB;
            /// <summary>
            /// Same id-to-name rule as the first set: MinusNdB has id N and name "-NdB", for N from
            /// 1 to 21.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus1dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus2dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus3dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus4dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus5dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus6dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus7dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus8dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus9dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus10dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus11dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus12dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus13dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus14dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus15dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus16dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus17dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus18dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus19dB;
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus20dB;
            /// <summary>
            /// Largest step of this set, id 21, name "-21dB".
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet2Step_1_3 Minus21dB;

            /// <summary>
            /// Separate table from the other sets. A cast to this type searches only these 23
            /// instances, so the same id in two sets still yields objects of different types that
            /// do not compare as one.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationSet2Step_1_3> Steps;

            /// <summary>
            /// Triggered by the first use of any static member of this type. Touching the first
            /// set's types does not initialise this one.
            /// </summary>
            static ChannelMpoLowfreqAttenuationSet2Step_1_3()
            {
                // Builds the second set with the same layout as the first. Each field is assigned
                // as its argument is evaluated, left to right, so the Steps constructor receives
                // objects already stored in the fields.
                Steps = new Steps<ChannelMpoLowfreqAttenuationSet2Step_1_3>(
                    UnknownStepValue = new ChannelMpoLowfreqAttenuationSet2Step_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - ChannelMpoLowfreqAttenuationSet2"),
                    _0dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(0, "0dB"),
                    Minus1dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(1, "-1dB"),
                    Minus2dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(2, "-2dB"),
                    Minus3dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(3, "-3dB"),
                    Minus4dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(4, "-4dB"),
                    Minus5dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(5, "-5dB"),
                    Minus6dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(6, "-6dB"),
                    Minus7dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(7, "-7dB"),
                    Minus8dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(8, "-8dB"),
                    Minus9dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(9, "-9dB"),
                    Minus10dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(10, "-10dB"),
                    Minus11dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(11, "-11dB"),
                    Minus12dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(12, "-12dB"),
                    Minus13dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(13, "-13dB"),
                    Minus14dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(14, "-14dB"),
                    Minus15dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(15, "-15dB"),
                    Minus16dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(16, "-16dB"),
                    Minus17dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(17, "-17dB"),
                    Minus18dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(18, "-18dB"),
                    Minus19dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(19, "-19dB"),
                    Minus20dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(20, "-20dB"),
                    Minus21dB = new ChannelMpoLowfreqAttenuationSet2Step_1_3(21, "-21dB")); 
            }

            /// <summary>
            /// Private constructor. Because the class is also sealed, no derived type or outside
            /// caller can add steps beyond those listed in the static constructor.
            /// </summary>
            private ChannelMpoLowfreqAttenuationSet2Step_1_3(int id, string name) : base(id, name)
            {
            }

            /// <summary> Explicitly convert an int to this type </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet2Step_1_3(int id)
            {
                // Int cast for this set. (ChannelMpoLowfreqAttenuationSet2Step_1_3)0 asks the
                // table for id 0, which holds _0dB named "0dB".
                return Steps.GetStepByID(id);
            }
            /// <summary> Explicitly convert a string to this type </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet2Step_1_3(string name)
            {
                // String cast for this set. The name "-12dB" matches the entry stored as
                // Minus12dB.
                return Steps.GetStepByName(name);
            }
        }        
	   /// <summary> Value Step Attenuation </summary>
	     public sealed class ChannelMpoLowfreqAttenuationSet3Step_1_3 : Step
        {
            /// <summary>
            /// Sentinel for the third set, id -1. Its name text carries this set's number.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 UnknownStepValue;
            /// <summary>
            /// Zero step, id 0, name "0dB". The underscore prefix is needed because an identifier
            /// cannot start with a digit.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 _0dB;
            /// <summary>
            /// As in the other sets, the number in each field name equals the id, and the name text
            /// is that number with a minus sign and "dB".
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus1dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus2dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus3dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus4dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus5dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus6dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus7dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus8dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus9dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus10dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus11dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus12dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus13dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus14dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus15dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus16dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus17dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus18dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus19dB;
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus20dB;
            /// <summary>
            /// Last step of the third set, id 21, name "-21dB".
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet3Step_1_3 Minus21dB;

            /// <summary>
            /// Table owned by this type alone and filled once. Being static readonly, it can be
            /// assigned only during this class's static initialisation.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationSet3Step_1_3> Steps;

            /// <summary>
            /// Runs before any field or cast of this type is first used, so an early cast cannot
            /// find an empty table.
            /// </summary>
            static ChannelMpoLowfreqAttenuationSet3Step_1_3()
            {
                // Creates the 23 steps of the third set in order, sentinel first. It stores each
                // in its field and passes the same object to the table.
                Steps = new Steps<ChannelMpoLowfreqAttenuationSet3Step_1_3>(
                    UnknownStepValue = new ChannelMpoLowfreqAttenuationSet3Step_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - ChannelMpoLowfreqAttenuationSet3"),
                    _0dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(0, "0dB"),
                    Minus1dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(1, "-1dB"),
                    Minus2dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(2, "-2dB"),
                    Minus3dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(3, "-3dB"),
                    Minus4dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(4, "-4dB"),
                    Minus5dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(5, "-5dB"),
                    Minus6dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(6, "-6dB"),
                    Minus7dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(7, "-7dB"),
                    Minus8dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(8, "-8dB"),
                    Minus9dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(9, "-9dB"),
                    Minus10dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(10, "-10dB"),
                    Minus11dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(11, "-11dB"),
                    Minus12dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(12, "-12dB"),
                    Minus13dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(13, "-13dB"),
                    Minus14dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(14, "-14dB"),
                    Minus15dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(15, "-15dB"),
                    Minus16dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(16, "-16dB"),
                    Minus17dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(17, "-17dB"),
                    Minus18dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(18, "-18dB"),
                    Minus19dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(19, "-19dB"),
                    Minus20dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(20, "-20dB"),
                    Minus21dB = new ChannelMpoLowfreqAttenuationSet3Step_1_3(21, "-21dB")); 
            }

            /// <summary>
            /// Private, so the table and fields above hold every instance of this type that can
            /// exist.
            /// </summary>
            private ChannelMpoLowfreqAttenuationSet3Step_1_3(int id, string name) : base(id, name)
            {
            }

            /// <summary> Explicitly convert an int to this type </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet3Step_1_3(int id)
            {
                // Int cast for the third set. For example, id 21 finds Minus21dB. Ids outside -1
                // to 21 get whatever GetStepByID returns for an unknown id.
                return Steps.GetStepByID(id);
            }
            /// <summary> Explicitly convert a string to this type </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet3Step_1_3(string name)
            {
                // String cast for the third set. The input "-21dB" finds Minus21dB, while
                // "Minus21dB" does not match any name in this table.
                return Steps.GetStepByName(name);
            }
        }        
	   /// <summary> Value Step Attenuation </summary>
	     public sealed class ChannelMpoLowfreqAttenuationSet4Step_1_3 : Step
        {
            /// <summary>
            /// Sentinel for the fourth set, id -1. Its name text names this set.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 UnknownStepValue;
            /// <summary>
            /// Id 0, name "0dB".
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 _0dB;
            /// <summary>
            /// Fields Minus1dB through Minus21dB carry ids 1 to 21, with names "-1dB" through
            /// "-21dB".
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus1dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus2dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus3dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus4dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus5dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus6dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus7dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus8dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus9dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus10dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus11dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus12dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus13dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus14dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus15dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus16dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus17dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus18dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus19dB;
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus20dB;
            /// <summary>
            /// Final step of the fourth set, id 21, name "-21dB".
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet4Step_1_3 Minus21dB;

            /// <summary>
            /// Table for the fourth set. It is the only source the two casts below consult.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationSet4Step_1_3> Steps;

            /// <summary>
            /// Runs once per application domain, before first access to a static member of this
            /// type.
            /// </summary>
            static ChannelMpoLowfreqAttenuationSet4Step_1_3()
            {
                // Same pattern as the other three sets. The assignments inside the argument list
                // fill the fields in order, and the table receives the same 23 objects.
                Steps = new Steps<ChannelMpoLowfreqAttenuationSet4Step_1_3>(
                    UnknownStepValue = new ChannelMpoLowfreqAttenuationSet4Step_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - ChannelMpoLowfreqAttenuationSet4"),
                    _0dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(0, "0dB"),
                    Minus1dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(1, "-1dB"),
                    Minus2dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(2, "-2dB"),
                    Minus3dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(3, "-3dB"),
                    Minus4dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(4, "-4dB"),
                    Minus5dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(5, "-5dB"),
                    Minus6dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(6, "-6dB"),
                    Minus7dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(7, "-7dB"),
                    Minus8dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(8, "-8dB"),
                    Minus9dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(9, "-9dB"),
                    Minus10dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(10, "-10dB"),
                    Minus11dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(11, "-11dB"),
                    Minus12dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(12, "-12dB"),
                    Minus13dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(13, "-13dB"),
                    Minus14dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(14, "-14dB"),
                    Minus15dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(15, "-15dB"),
                    Minus16dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(16, "-16dB"),
                    Minus17dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(17, "-17dB"),
                    Minus18dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(18, "-18dB"),
                    Minus19dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(19, "-19dB"),
                    Minus20dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(20, "-20dB"),
                    Minus21dB = new ChannelMpoLowfreqAttenuationSet4Step_1_3(21, "-21dB")); 
            }

            /// <summary>
            /// Private constructor that forwards id and name to Step. It is reachable only from the
            /// static constructor above.
            /// </summary>
            private ChannelMpoLowfreqAttenuationSet4Step_1_3(int id, string name) : base(id, name)
            {
            }

            /// <summary> Explicitly convert an int to this type </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet4Step_1_3(int id)
            {
                // Int cast for the fourth set. (ChannelMpoLowfreqAttenuationSet4Step_1_3)(-1) asks
                // for id -1, the sentinel UnknownStepValue.
                return Steps.GetStepByID(id);
            }
            /// <summary> Explicitly convert a string to this type </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet4Step_1_3(string name)
            {
                // String cast for the fourth set. Matching uses the name text stored in each step,
                // such as "0dB" for _0dB.
                return Steps.GetStepByName(name);
            }
        }        
	   /// <summary> Value Step Amplitude </summary>
	     public sealed partial class ChannelMpoOffsetStep_1_3 : Step
        {
            /// <summary>
            /// Named like the attenuation types' sentinel. Unlike those types, this type's step
            /// fields put an underscore before dB, so code moving between them cannot reuse field
            /// names.
            /// </summary>
            public static readonly ChannelMpoOffsetStep_1_3 UnknownStepValue;
            /// <summary>
            /// Top of the offset range, 0 dB. A leading underscore again covers for the digit a C#
            /// name cannot start with.
            /// </summary>
            public static readonly ChannelMpoOffsetStep_1_3 _0_dB;
            /// <summary>
            /// From here the fields MinusN_dB run from 1 to 32 in steps of one. That is a wider
            /// range than the 0 to -21 dB of the attenuation types.
            /// </summary>
            public static readonly ChannelMpoOffsetStep_1_3 Minus1_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus2_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus3_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus4_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus5_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus6_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus7_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus8_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus9_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus10_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus11_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus12_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus13_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus14_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus15_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus16_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus17_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus18_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus19_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus20_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus21_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus22_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus23_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus24_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus25_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus26_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus27_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus28_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus29_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus30_dB;
            public static readonly ChannelMpoOffsetStep_1_3 Minus31_dB;
            /// <summary>
            /// Bottom of the range. With _0_dB and the sentinel, the type declares 34 static step
            /// fields.
            /// </summary>
            public static readonly ChannelMpoOffsetStep_1_3 Minus32_dB;

            /// <summary>
            /// Lookup table for the offset steps. As a static readonly field, it can be assigned
            /// only during static initialisation of this class.
            /// </summary>
            public static readonly Steps<ChannelMpoOffsetStep_1_3> Steps;
        }        
    }
}
