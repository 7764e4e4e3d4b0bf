/*
 * Defines two closed sets of frequency steps. Each set is a sealed class whose only instances are
 * its static fields. Real ids count up from zero in 250 Hz increments, and id -1 is kept for an
 * unknown entry. Each class gathers its instances into a Steps collection, and its two explicit
 * casts turn a raw id or a name string into an instance by asking that collection. The private
 * constructors keep the sets fixed, so each instance of either type is one of the fields declared
 * here.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class FrequencyCompression
    {
        /// <summary>
        /// Cutoff steps run from 1500Hz at id 0 to 6000Hz at id 18, and the name frequency is 1500
        /// + 250 × id, so id 6 gives 1500 + 1500 = 3000Hz.
        /// </summary>
        public sealed class FcoCutOffFrequencyStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 lies outside the 0..18 range of real steps. Its name spells out the class, the
            /// 4.0 from the type name and the parameter, so it does not match the name of any real
            /// step here.
            /// </summary>
            public static readonly FcoCutOffFrequencyStep_4_0 UnknownStepValue = new FcoCutOffFrequencyStep_4_0(-1, "UnknownStepValue - FrequencyCompression 4.0 - FcoCutOffFrequency");
            /// <summary>
            /// Field names carry a leading underscore because a C# identifier cannot start with a
            /// digit. Name lookups use the quoted text such as "1500Hz", not the field name.
            /// </summary>
            public static readonly FcoCutOffFrequencyStep_4_0 _1500Hz = new FcoCutOffFrequencyStep_4_0(0, "1500Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _1750Hz = new FcoCutOffFrequencyStep_4_0(1, "1750Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _2000Hz = new FcoCutOffFrequencyStep_4_0(2, "2000Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _2250Hz = new FcoCutOffFrequencyStep_4_0(3, "2250Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _2500Hz = new FcoCutOffFrequencyStep_4_0(4, "2500Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _2750Hz = new FcoCutOffFrequencyStep_4_0(5, "2750Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _3000Hz = new FcoCutOffFrequencyStep_4_0(6, "3000Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _3250Hz = new FcoCutOffFrequencyStep_4_0(7, "3250Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _3500Hz = new FcoCutOffFrequencyStep_4_0(8, "3500Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _3750Hz = new FcoCutOffFrequencyStep_4_0(9, "3750Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _4000Hz = new FcoCutOffFrequencyStep_4_0(10, "4000Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _4250Hz = new FcoCutOffFrequencyStep_4_0(11, "4250Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _4500Hz = new FcoCutOffFrequencyStep_4_0(12, "4500Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _4750Hz = new FcoCutOffFrequencyStep_4_0(13, "4750Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _5000Hz = new FcoCutOffFrequencyStep_4_0(14, "5000Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _5250Hz = new FcoCutOffFrequencyStep_4_0(15, "5250Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _5500Hz = new FcoCutOffFrequencyStep_4_0(16, "5500Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _5750Hz = new FcoCutOffFrequencyStep_4_0(17, "5750Hz");
            public static readonly FcoCutOffFrequencyStep_4_0 _6000Hz = new FcoCutOffFrequencyStep_4_0(18, "6000Hz");
            /// <summary>
            /// Static readonly fields initialize in textual order, so this list must stay below the
            /// step fields; placed above them, it would receive nulls. It holds 20 entries: the
            /// unknown entry followed by the 19 real steps in id order.
            /// </summary>
            public static readonly Steps<FcoCutOffFrequencyStep_4_0> Steps = new Steps<FcoCutOffFrequencyStep_4_0>(UnknownStepValue, _1500Hz, _1750Hz, _2000Hz, _2250Hz, _2500Hz, _2750Hz, _3000Hz, _3250Hz, _3500Hz, _3750Hz, _4000Hz, _4250Hz, _4500Hz, _4750Hz, _5000Hz, _5250Hz, _5500Hz, _5750Hz, _6000Hz);
            /// <summary>
            /// Looks the id up in Steps. For example, (FcoCutOffFrequencyStep_4_0)6 asks for id 6,
            /// which above belongs to _3000Hz; only ids -1 through 18 belong to a step declared
            /// here.
            /// </summary>
            public static explicit operator FcoCutOffFrequencyStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Looks the name up in Steps, so the caller passes the quoted text such as "3000Hz"
            /// rather than the field name _3000Hz.
            /// </summary>
            public static explicit operator FcoCutOffFrequencyStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private, so no code outside this class can create a step; the id and name go to the
            /// Step base constructor.
            /// </summary>
            private FcoCutOffFrequencyStep_4_0(int id, string name)
                : base(id, name)
            {
            }
        }
        /// <summary>
        /// Destination steps run from 2250Hz at id 0 to 8000Hz at id 23, so the name frequency is
        /// 2250 + 250 × id; for example, id 7 gives 2250 + 1750 = 4000Hz. This range starts and
        /// ends higher than the cutoff range.
        /// </summary>
        public sealed class FcoDestinationFrequencyStep_4_0 : Step
        {
            /// <summary>
            /// Uses id -1 like the cutoff type, but its name names the destination parameter, so
            /// the two unknown entries differ by name.
            /// </summary>
            public static readonly FcoDestinationFrequencyStep_4_0 UnknownStepValue = new FcoDestinationFrequencyStep_4_0(-1, "UnknownStepValue - FrequencyCompression 4.0 - FcoDestinationFrequency");
            public static readonly FcoDestinationFrequencyStep_4_0 _2250Hz = new FcoDestinationFrequencyStep_4_0(0, "2250Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _2500Hz = new FcoDestinationFrequencyStep_4_0(1, "2500Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _2750Hz = new FcoDestinationFrequencyStep_4_0(2, "2750Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _3000Hz = new FcoDestinationFrequencyStep_4_0(3, "3000Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _3250Hz = new FcoDestinationFrequencyStep_4_0(4, "3250Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _3500Hz = new FcoDestinationFrequencyStep_4_0(5, "3500Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _3750Hz = new FcoDestinationFrequencyStep_4_0(6, "3750Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _4000Hz = new FcoDestinationFrequencyStep_4_0(7, "4000Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _4250Hz = new FcoDestinationFrequencyStep_4_0(8, "4250Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _4500Hz = new FcoDestinationFrequencyStep_4_0(9, "4500Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _4750Hz = new FcoDestinationFrequencyStep_4_0(10, "4750Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _5000Hz = new FcoDestinationFrequencyStep_4_0(11, "5000Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _5250Hz = new FcoDestinationFrequencyStep_4_0(12, "5250Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _5500Hz = new FcoDestinationFrequencyStep_4_0(13, "5500Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _5750Hz = new FcoDestinationFrequencyStep_4_0(14, "5750Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _6000Hz = new FcoDestinationFrequencyStep_4_0(15, "6000Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _6250Hz = new FcoDestinationFrequencyStep_4_0(16, "6250Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _6500Hz = new FcoDestinationFrequencyStep_4_0(17, "6500Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _6750Hz = new FcoDestinationFrequencyStep_4_0(18, "6750Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _7000Hz = new FcoDestinationFrequencyStep_4_0(19, "7000Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _7250Hz = new FcoDestinationFrequencyStep_4_0(20, "7250Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _7500Hz = new FcoDestinationFrequencyStep_4_0(21, "7500Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _7750Hz = new FcoDestinationFrequencyStep_4_0(22, "7750Hz");
            public static readonly FcoDestinationFrequencyStep_4_0 _8000Hz = new FcoDestinationFrequencyStep_4_0(23, "8000Hz");
            /// <summary>
            /// Must stay after the step fields for the same initialization-order reason. It holds
            /// 25 entries: the unknown entry plus 24 real steps.
            /// </summary>
            public static readonly Steps<FcoDestinationFrequencyStep_4_0> Steps = new Steps<FcoDestinationFrequencyStep_4_0>(UnknownStepValue, _2250Hz, _2500Hz, _2750Hz, _3000Hz, _3250Hz, _3500Hz, _3750Hz, _4000Hz, _4250Hz, _4500Hz, _4750Hz, _5000Hz, _5250Hz, _5500Hz, _5750Hz, _6000Hz, _6250Hz, _6500Hz, _6750Hz, _7000Hz, _7250Hz, _7500Hz, _7750Hz, _8000Hz);
            /// <summary>
            /// Ids are counted separately from the cutoff type, so the same number means another
            /// frequency here: id 7 is 4000Hz, while cutoff id 7 is 3250Hz.
            /// </summary>
            public static explicit operator FcoDestinationFrequencyStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Looks a name such as "4000Hz" up in this type's own Steps, so a name shared with the
            /// cutoff type still yields a destination step.
            /// </summary>
            public static explicit operator FcoDestinationFrequencyStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private like the cutoff constructor, so the 25 fields above are the only instances
            /// of this type.
            /// </summary>
            private FcoDestinationFrequencyStep_4_0(int id, string name)
                : base(id, name)
            {
            }
        }
    }   
}
