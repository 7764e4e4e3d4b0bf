/*
 * Defines eight closed sets of named, numbered settings, one nested class per setting, each
 * holding a fixed list of instances that pair an integer id with a display label. In every class
 * the static fields create the instances, and a Steps collection gathers them in id order
 * alongside a separate unknown value with id -1. Two explicit casts turn an int or a string into
 * an instance by asking that collection. Because the constructors are private, the static fields
 * are the only instances that can exist, so callers pass these shared objects rather than building
 * their own.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {

        /// <summary>
        /// The four modes of this setting have ids 0 to 3; the same layout of fields, collection,
        /// casts and private constructor repeats in every class below.
        /// </summary>
        public sealed class AgcCompressionConceptStep_2_1 : Step
        {
            /// <summary>
            /// Kept out of the list given to Steps and passed as its own first argument instead;
            /// its id of -1 lies below the 0-based ids of the listed values, and its label names
            /// the outer class, 2.1 and this setting.
            /// </summary>
            public static readonly AgcCompressionConceptStep_2_1 UnknownStepValue = new AgcCompressionConceptStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - AgcCompressionConcept");
            /// <summary>
            /// Listed ids start at 0 and rise by one in the same order as the array below, so id 2
            /// is Asymmetric_narrow and is also the third array entry; a new value keeps both
            /// orders in step.
            /// </summary>
            public static readonly AgcCompressionConceptStep_2_1 Symmetric_narrow = new AgcCompressionConceptStep_2_1(0, "symmetric narrow");
            public static readonly AgcCompressionConceptStep_2_1 Symmetric = new AgcCompressionConceptStep_2_1(1, "symmetric");
            public static readonly AgcCompressionConceptStep_2_1 Asymmetric_narrow = new AgcCompressionConceptStep_2_1(2, "asymmetric narrow");
            public static readonly AgcCompressionConceptStep_2_1 Asymmetric = new AgcCompressionConceptStep_2_1(3, "asymmetric");

            /// <summary>
            /// Static readonly fields are initialized in the order they are written, so this field
            /// must stay below every value it lists; moved above them, the array would be built
            /// from fields that are still null.
            /// </summary>
            public static readonly Steps<AgcCompressionConceptStep_2_1> Steps = new Steps<AgcCompressionConceptStep_2_1>(UnknownStepValue,
                new AgcCompressionConceptStep_2_1[]
                {
                 Symmetric_narrow,
                 Symmetric,
                 Asymmetric_narrow,
                 Asymmetric,
                });

            /// <summary>
            /// Explicit rather than implicit, so an int only becomes a step where the caller writes
            /// a cast, e.g. (AgcCompressionConceptStep_2_1)3; the result is whatever GetStepByID
            /// returns for that id.
            /// </summary>
            public static explicit operator AgcCompressionConceptStep_2_1(int id)
            {
                // All lookup work is delegated to the shared collection, so this cast holds no
                // table of its own.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Turns a label such as "symmetric narrow" into a step through the collection's name
            /// lookup; the labels here are lowercase with spaces, unlike the field names.
            /// </summary>
            public static explicit operator AgcCompressionConceptStep_2_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so the static fields above are the only instances; the id and label go
            /// unchanged to the Step base.
            /// </summary>
            private AgcCompressionConceptStep_2_1(int id, string name) : base(id, name){}
        }

        /// <summary>
        /// Four frequency steps with ids 0 to 3, their labels rising from "543 Hz" to "1371 Hz" in
        /// the listed order.
        /// </summary>
        public sealed class AgcoLowfreqFrequencyStep_2_1 : Step
        {
            public static readonly AgcoLowfreqFrequencyStep_2_1 UnknownStepValue = new AgcoLowfreqFrequencyStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - AgcoLowfreqFrequency");
            /// <summary>
            /// Field names begin with an underscore because a C# identifier cannot start with a
            /// digit; the label keeps the plain number and unit.
            /// </summary>
            public static readonly AgcoLowfreqFrequencyStep_2_1 _543_Hz = new AgcoLowfreqFrequencyStep_2_1(0, "543 Hz");
            public static readonly AgcoLowfreqFrequencyStep_2_1 _881_Hz = new AgcoLowfreqFrequencyStep_2_1(1, "881 Hz");
            public static readonly AgcoLowfreqFrequencyStep_2_1 _1123_Hz = new AgcoLowfreqFrequencyStep_2_1(2, "1123 Hz");
            public static readonly AgcoLowfreqFrequencyStep_2_1 _1371_Hz = new AgcoLowfreqFrequencyStep_2_1(3, "1371 Hz");

            /// <summary>
            /// Declared after the four frequency fields for the same initialization-order reason as
            /// in the first class.
            /// </summary>
            public static readonly Steps<AgcoLowfreqFrequencyStep_2_1> Steps = new Steps<AgcoLowfreqFrequencyStep_2_1>(UnknownStepValue,
                new AgcoLowfreqFrequencyStep_2_1[]
                {
                 _543_Hz,
                 _881_Hz,
                 _1123_Hz,
                 _1371_Hz,
                });

            /// <summary>
            /// Cast from a numeric id, e.g. (AgcoLowfreqFrequencyStep_2_1)1 passes 1 to
            /// GetStepByID, whose listed step with that id is _881_Hz.
            /// </summary>
            public static explicit operator AgcoLowfreqFrequencyStep_2_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Labels take the form number, space, "Hz", as in "1123 Hz".
            /// </summary>
            public static explicit operator AgcoLowfreqFrequencyStep_2_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AgcoLowfreqFrequencyStep_2_1(int id, string name) : base(id, name){}
        }

        /// <summary>
        /// Eight steps with ids 0 to 7: id 0 is "off" and ids 1 to 7 run from -12 dB up to -1.5 dB.
        /// </summary>
        public sealed class AgcoLowfreqThresholdStep_2_1 : Step
        {
            public static readonly AgcoLowfreqThresholdStep_2_1 UnknownStepValue = new AgcoLowfreqThresholdStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - AgcoLowfreqThreshold");
            /// <summary>
            /// Off takes id 0, so the dB values start at id 1 and the id is not a dB amount; for
            /// example id 4 is -6 dB.
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_2_1 Off = new AgcoLowfreqThresholdStep_2_1(0, "off");
            /// <summary>
            /// "Minus" stands for the minus sign in field names, since an identifier cannot contain
            /// it.
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_2_1 Minus12_dB = new AgcoLowfreqThresholdStep_2_1(1, "-12 dB");
            /// <summary>
            /// Decimal points cannot appear in identifiers either, so "-9.5 dB" becomes
            /// Minus9_5_dB. Spacing between neighbouring thresholds is uneven: 2.5 dB from -12 to
            /// -9.5, 2 dB to -7.5, then 1.5 dB for each later step up to -1.5.
            /// </summary>
            public static readonly AgcoLowfreqThresholdStep_2_1 Minus9_5_dB = new AgcoLowfreqThresholdStep_2_1(2, "-9.5 dB");
            public static readonly AgcoLowfreqThresholdStep_2_1 Minus7_5_dB = new AgcoLowfreqThresholdStep_2_1(3, "-7.5 dB");
            public static readonly AgcoLowfreqThresholdStep_2_1 Minus6_dB = new AgcoLowfreqThresholdStep_2_1(4, "-6 dB");
            public static readonly AgcoLowfreqThresholdStep_2_1 Minus4_5_dB = new AgcoLowfreqThresholdStep_2_1(5, "-4.5 dB");
            public static readonly AgcoLowfreqThresholdStep_2_1 Minus3_dB = new AgcoLowfreqThresholdStep_2_1(6, "-3 dB");
            public static readonly AgcoLowfreqThresholdStep_2_1 Minus1_5_dB = new AgcoLowfreqThresholdStep_2_1(7, "-1.5 dB");

            /// <summary>
            /// Array order follows the ids 0 to 7, with Off first.
            /// </summary>
            public static readonly Steps<AgcoLowfreqThresholdStep_2_1> Steps = new Steps<AgcoLowfreqThresholdStep_2_1>(UnknownStepValue,
                new AgcoLowfreqThresholdStep_2_1[]
                {
                 Off,
                 Minus12_dB,
                 Minus9_5_dB,
                 Minus7_5_dB,
                 Minus6_dB,
                 Minus4_5_dB,
                 Minus3_dB,
                 Minus1_5_dB,
                });

            /// <summary>
            /// For example, casting 7 asks GetStepByID for id 7, which among the listed steps is
            /// Minus1_5_dB.
            /// </summary>
            public static explicit operator AgcoLowfreqThresholdStep_2_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Labels carry a space before "dB" and a decimal point where needed, as in "-4.5 dB".
            /// </summary>
            public static explicit operator AgcoLowfreqThresholdStep_2_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AgcoLowfreqThresholdStep_2_1(int id, string name) : base(id, name){}
        }

        /// <summary>
        /// Four steps whose dB labels fall as the id rises, each roughly half the one before: 1.94,
        /// 1.02, 0.53, 0.27.
        /// </summary>
        public sealed class AgcoReserveStep_2_1 : Step
        {
            public static readonly AgcoReserveStep_2_1 UnknownStepValue = new AgcoReserveStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - AgcoReserve");
            /// <summary>
            /// Underscores stand for both the leading position and the decimal point, so _1_94_dB
            /// is labelled "1.94 dB"; unlike the thresholds, these labels have no minus sign.
            /// </summary>
            public static readonly AgcoReserveStep_2_1 _1_94_dB = new AgcoReserveStep_2_1(0, "1.94 dB");
            public static readonly AgcoReserveStep_2_1 _1_02_dB = new AgcoReserveStep_2_1(1, "1.02 dB");
            public static readonly AgcoReserveStep_2_1 _0_53_dB = new AgcoReserveStep_2_1(2, "0.53 dB");
            public static readonly AgcoReserveStep_2_1 _0_27_dB = new AgcoReserveStep_2_1(3, "0.27 dB");

            /// <summary>
            /// Ids 0 to 3 in the array follow the falling dB values, so id 0 is the largest at 1.94
            /// dB.
            /// </summary>
            public static readonly Steps<AgcoReserveStep_2_1> Steps = new Steps<AgcoReserveStep_2_1>(UnknownStepValue,
                new AgcoReserveStep_2_1[]
                {
                 _1_94_dB,
                 _1_02_dB,
                 _0_53_dB,
                 _0_27_dB,
                });

            /// <summary>
            /// For example, casting 2 resolves through GetStepByID to the listed step with id 2,
            /// _0_53_dB.
            /// </summary>
            public static explicit operator AgcoReserveStep_2_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AgcoReserveStep_2_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AgcoReserveStep_2_1(int id, string name) : base(id, name){}
        }

        /// <summary>
        /// Nine steps: id 0 is PeakClipping, and ids 1 to 8 run from 0dB down to -21dB in 3 dB
        /// steps.
        /// </summary>
        public sealed class BroadbandMpoStep_2_1 : Step
        {
            public static readonly BroadbandMpoStep_2_1 UnknownStepValue = new BroadbandMpoStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - BroadbandMpo");
            /// <summary>
            /// The only non-dB entry; it shifts the dB steps up by one id, so the label for id n
            /// from 1 to 8 is -3 × (n - 1) dB, e.g. id 3 gives -6dB.
            /// </summary>
            public static readonly BroadbandMpoStep_2_1 PeakClipping = new BroadbandMpoStep_2_1(0, "PeakClipping");
            /// <summary>
            /// Labels in this class have no space before "dB", unlike BroadbandMpoThresholdStep_2_1
            /// whose "-3 dB" stands for the same amount, so a label from one class is not the label
            /// of the matching step in the other.
            /// </summary>
            public static readonly BroadbandMpoStep_2_1 _0dB = new BroadbandMpoStep_2_1(1, "0dB");
            public static readonly BroadbandMpoStep_2_1 Minus3dB = new BroadbandMpoStep_2_1(2, "-3dB");
            public static readonly BroadbandMpoStep_2_1 Minus6dB = new BroadbandMpoStep_2_1(3, "-6dB");
            public static readonly BroadbandMpoStep_2_1 Minus9dB = new BroadbandMpoStep_2_1(4, "-9dB");
            public static readonly BroadbandMpoStep_2_1 Minus12dB = new BroadbandMpoStep_2_1(5, "-12dB");
            public static readonly BroadbandMpoStep_2_1 Minus15dB = new BroadbandMpoStep_2_1(6, "-15dB");
            public static readonly BroadbandMpoStep_2_1 Minus18dB = new BroadbandMpoStep_2_1(7, "-18dB");
            public static readonly BroadbandMpoStep_2_1 Minus21dB = new BroadbandMpoStep_2_1(8, "-21dB");

            /// <summary>
            /// Array order matches the ids, PeakClipping first, then falling dB values.
            /// </summary>
            public static readonly Steps<BroadbandMpoStep_2_1> Steps = new Steps<BroadbandMpoStep_2_1>(UnknownStepValue,
                new BroadbandMpoStep_2_1[]
                {
                 PeakClipping,
                 _0dB,
                 Minus3dB,
                 Minus6dB,
                 Minus9dB,
                 Minus12dB,
                 Minus15dB,
                 Minus18dB,
                 Minus21dB,
                });

            /// <summary>
            /// For example, (BroadbandMpoStep_2_1)8 asks GetStepByID for id 8, the listed step
            /// Minus21dB.
            /// </summary>
            public static explicit operator BroadbandMpoStep_2_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Labels of this class are the compact form such as "-12dB", or the word
            /// "PeakClipping".
            /// </summary>
            public static explicit operator BroadbandMpoStep_2_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private BroadbandMpoStep_2_1(int id, string name) : base(id, name){}
        }

        /// <summary>
        /// Three modes with ids 0 to 2; the labels are the text "AGCo", "PC" and "AGCo and PC" as
        /// written.
        /// </summary>
        public sealed class BroadbandMpoModeStep_2_1 : Step
        {
            public static readonly BroadbandMpoModeStep_2_1 UnknownStepValue = new BroadbandMpoModeStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - BroadbandMpoMode");
            public static readonly BroadbandMpoModeStep_2_1 AGCo = new BroadbandMpoModeStep_2_1(0, "AGCo");
            public static readonly BroadbandMpoModeStep_2_1 PC = new BroadbandMpoModeStep_2_1(1, "PC");
            /// <summary>
            /// Id 2 is the only label naming both other modes; its field name joins them with _and_
            /// where the label uses spaces.
            /// </summary>
            public static readonly BroadbandMpoModeStep_2_1 AGCo_and_PC = new BroadbandMpoModeStep_2_1(2, "AGCo and PC");

            /// <summary>
            /// Smallest list in the file, three entries in id order.
            /// </summary>
            public static readonly Steps<BroadbandMpoModeStep_2_1> Steps = new Steps<BroadbandMpoModeStep_2_1>(UnknownStepValue,
                new BroadbandMpoModeStep_2_1[]
                {
                 AGCo,
                 PC,
                 AGCo_and_PC,
                });

            /// <summary>
            /// For example, casting 1 resolves through GetStepByID to the listed step PC.
            /// </summary>
            public static explicit operator BroadbandMpoModeStep_2_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator BroadbandMpoModeStep_2_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private BroadbandMpoModeStep_2_1(int id, string name) : base(id, name){}
        }

        /// <summary>
        /// Eight thresholds in 3 dB steps: id n is labelled -3 × n dB, so id 0 is "0 dB" and id 7
        /// is "-21 dB".
        /// </summary>
        public sealed class BroadbandMpoThresholdStep_2_1 : Step
        {
            public static readonly BroadbandMpoThresholdStep_2_1 UnknownStepValue = new BroadbandMpoThresholdStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - BroadbandMpoThreshold");
            /// <summary>
            /// Unlike BroadbandMpoStep_2_1, there is no non-dB entry here, so 0 dB takes id 0
            /// rather than id 1 and each dB value sits one id lower than in that class.
            /// </summary>
            public static readonly BroadbandMpoThresholdStep_2_1 _0_dB = new BroadbandMpoThresholdStep_2_1(0, "0 dB");  
            public static readonly BroadbandMpoThresholdStep_2_1 Minus3_dB = new BroadbandMpoThresholdStep_2_1(1, "-3 dB");  
            public static readonly BroadbandMpoThresholdStep_2_1 Minus6_dB = new BroadbandMpoThresholdStep_2_1(2, "-6 dB");  
            public static readonly BroadbandMpoThresholdStep_2_1 Minus9_dB = new BroadbandMpoThresholdStep_2_1(3, "-9 dB");  
            public static readonly BroadbandMpoThresholdStep_2_1 Minus12_dB = new BroadbandMpoThresholdStep_2_1(4, "-12 dB");  
            public static readonly BroadbandMpoThresholdStep_2_1 Minus15_dB = new BroadbandMpoThresholdStep_2_1(5, "-15 dB");  
            public static readonly BroadbandMpoThresholdStep_2_1 Minus18_dB = new BroadbandMpoThresholdStep_2_1(6, "-18 dB");  
            public static readonly BroadbandMpoThresholdStep_2_1 Minus21_dB = new BroadbandMpoThresholdStep_2_1(7, "-21 dB");  

            /// <summary>
            /// The eight entries are in id order, ending at Minus21_dB, the same lowest value as in
            /// BroadbandMpoStep_2_1.
            /// </summary>
            public static readonly Steps<BroadbandMpoThresholdStep_2_1> Steps = new Steps<BroadbandMpoThresholdStep_2_1>(UnknownStepValue,
                new BroadbandMpoThresholdStep_2_1[]
                {
                 _0_dB,
                 Minus3_dB,
                 Minus6_dB,
                 Minus9_dB,
                 Minus12_dB,
                 Minus15_dB,
                 Minus18_dB,
                 Minus21_dB,
                });

            /// <summary>
            /// For example, (BroadbandMpoThresholdStep_2_1)4 asks for id 4, the listed step
            /// Minus12_dB.
            /// </summary>
            public static explicit operator BroadbandMpoThresholdStep_2_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Labels here keep a space before "dB", as in "-15 dB".
            /// </summary>
            public static explicit operator BroadbandMpoThresholdStep_2_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private BroadbandMpoThresholdStep_2_1(int id, string name) : base(id, name){}
        }

        /// <summary>
        /// Sixty-four steps in 1 dB steps: id k is labelled -k dB for k from 0 to 63, the largest
        /// list in the file.
        /// </summary>
        public sealed class ChannelMpoStep_2_1 : Step
        {
            public static readonly ChannelMpoStep_2_1 UnknownStepValue = new ChannelMpoStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - ChannelMpo");
            
            /// <summary>
            /// Id 0 is 0dB and each next field lowers the label by exactly 1 dB, so id 12 is
            /// Minus12dB, labelled "-12dB".
            /// </summary>
            public static readonly ChannelMpoStep_2_1 _0dB = new ChannelMpoStep_2_1(0, "0dB");
            public static readonly ChannelMpoStep_2_1 Minus1dB = new ChannelMpoStep_2_1(1, "-1dB");

            public static readonly ChannelMpoStep_2_1 Minus2dB = new ChannelMpoStep_2_1(2, "-2dB");
            public static readonly ChannelMpoStep_2_1 Minus3dB = new ChannelMpoStep_2_1(3, "-3dB");
            public static readonly ChannelMpoStep_2_1 Minus4dB = new ChannelMpoStep_2_1(4, "-4dB");
            public static readonly ChannelMpoStep_2_1 Minus5dB = new ChannelMpoStep_2_1(5, "-5dB");
            public static readonly ChannelMpoStep_2_1 Minus6dB = new ChannelMpoStep_2_1(6, "-6dB");
            public static readonly ChannelMpoStep_2_1 Minus7dB = new ChannelMpoStep_2_1(7, "-7dB");
            public static readonly ChannelMpoStep_2_1 Minus8dB = new ChannelMpoStep_2_1(8, "-8dB");
            public static readonly ChannelMpoStep_2_1 Minus9dB = new ChannelMpoStep_2_1(9, "-9dB");
            public static readonly ChannelMpoStep_2_1 Minus10dB = new ChannelMpoStep_2_1(10, "-10dB");
            public static readonly ChannelMpoStep_2_1 Minus11dB = new ChannelMpoStep_2_1(11, "-11dB");
            public static readonly ChannelMpoStep_2_1 Minus12dB = new ChannelMpoStep_2_1(12, "-12dB");
            public static readonly ChannelMpoStep_2_1 Minus13dB = new ChannelMpoStep_2_1(13, "-13dB");
            public static readonly ChannelMpoStep_2_1 Minus14dB = new ChannelMpoStep_2_1(14, "-14dB");
            public static readonly ChannelMpoStep_2_1 Minus15dB = new ChannelMpoStep_2_1(15, "-15dB");
            public static readonly ChannelMpoStep_2_1 Minus16dB = new ChannelMpoStep_2_1(16, "-16dB");
            public static readonly ChannelMpoStep_2_1 Minus17dB = new ChannelMpoStep_2_1(17, "-17dB");
            public static readonly ChannelMpoStep_2_1 Minus18dB = new ChannelMpoStep_2_1(18, "-18dB");
            public static readonly ChannelMpoStep_2_1 Minus19dB = new ChannelMpoStep_2_1(19, "-19dB");
            public static readonly ChannelMpoStep_2_1 Minus20dB = new ChannelMpoStep_2_1(20, "-20dB");
            public static readonly ChannelMpoStep_2_1 Minus21dB = new ChannelMpoStep_2_1(21, "-21dB");
            public static readonly ChannelMpoStep_2_1 Minus22dB = new ChannelMpoStep_2_1(22, "-22dB");
            public static readonly ChannelMpoStep_2_1 Minus23dB = new ChannelMpoStep_2_1(23, "-23dB");
            public static readonly ChannelMpoStep_2_1 Minus24dB = new ChannelMpoStep_2_1(24, "-24dB");
            public static readonly ChannelMpoStep_2_1 Minus25dB = new ChannelMpoStep_2_1(25, "-25dB");
            public static readonly ChannelMpoStep_2_1 Minus26dB = new ChannelMpoStep_2_1(26, "-26dB");
            public static readonly ChannelMpoStep_2_1 Minus27dB = new ChannelMpoStep_2_1(27, "-27dB");
            public static readonly ChannelMpoStep_2_1 Minus28dB = new ChannelMpoStep_2_1(28, "-28dB");
            public static readonly ChannelMpoStep_2_1 Minus29dB = new ChannelMpoStep_2_1(29, "-29dB");
            public static readonly ChannelMpoStep_2_1 Minus30dB = new ChannelMpoStep_2_1(30, "-30dB");
            public static readonly ChannelMpoStep_2_1 Minus31dB = new ChannelMpoStep_2_1(31, "-31dB");
            public static readonly ChannelMpoStep_2_1 Minus32dB = new ChannelMpoStep_2_1(32, "-32dB");
            public static readonly ChannelMpoStep_2_1 Minus33dB = new ChannelMpoStep_2_1(33, "-33dB");
            public static readonly ChannelMpoStep_2_1 Minus34dB = new ChannelMpoStep_2_1(34, "-34dB");
            public static readonly ChannelMpoStep_2_1 Minus35dB = new ChannelMpoStep_2_1(35, "-35dB");
            public static readonly ChannelMpoStep_2_1 Minus36dB = new ChannelMpoStep_2_1(36, "-36dB");
            public static readonly ChannelMpoStep_2_1 Minus37dB = new ChannelMpoStep_2_1(37, "-37dB");
            public static readonly ChannelMpoStep_2_1 Minus38dB = new ChannelMpoStep_2_1(38, "-38dB");
            public static readonly ChannelMpoStep_2_1 Minus39dB = new ChannelMpoStep_2_1(39, "-39dB");
            public static readonly ChannelMpoStep_2_1 Minus40dB = new ChannelMpoStep_2_1(40, "-40dB");
            public static readonly ChannelMpoStep_2_1 Minus41dB = new ChannelMpoStep_2_1(41, "-41dB");
            public static readonly ChannelMpoStep_2_1 Minus42dB = new ChannelMpoStep_2_1(42, "-42dB");
            public static readonly ChannelMpoStep_2_1 Minus43dB = new ChannelMpoStep_2_1(43, "-43dB");
            public static readonly ChannelMpoStep_2_1 Minus44dB = new ChannelMpoStep_2_1(44, "-44dB");
            public static readonly ChannelMpoStep_2_1 Minus45dB = new ChannelMpoStep_2_1(45, "-45dB");
            public static readonly ChannelMpoStep_2_1 Minus46dB = new ChannelMpoStep_2_1(46, "-46dB");
            public static readonly ChannelMpoStep_2_1 Minus47dB = new ChannelMpoStep_2_1(47, "-47dB");
            public static readonly ChannelMpoStep_2_1 Minus48dB = new ChannelMpoStep_2_1(48, "-48dB");
            public static readonly ChannelMpoStep_2_1 Minus49dB = new ChannelMpoStep_2_1(49, "-49dB");
            public static readonly ChannelMpoStep_2_1 Minus50dB = new ChannelMpoStep_2_1(50, "-50dB");
            public static readonly ChannelMpoStep_2_1 Minus51dB = new ChannelMpoStep_2_1(51, "-51dB");
            public static readonly ChannelMpoStep_2_1 Minus52dB = new ChannelMpoStep_2_1(52, "-52dB");
            public static readonly ChannelMpoStep_2_1 Minus53dB = new ChannelMpoStep_2_1(53, "-53dB");
            public static readonly ChannelMpoStep_2_1 Minus54dB = new ChannelMpoStep_2_1(54, "-54dB");
            public static readonly ChannelMpoStep_2_1 Minus55dB = new ChannelMpoStep_2_1(55, "-55dB");
            public static readonly ChannelMpoStep_2_1 Minus56dB = new ChannelMpoStep_2_1(56, "-56dB");
            public static readonly ChannelMpoStep_2_1 Minus57dB = new ChannelMpoStep_2_1(57, "-57dB");
            public static readonly ChannelMpoStep_2_1 Minus58dB = new ChannelMpoStep_2_1(58, "-58dB");
            public static readonly ChannelMpoStep_2_1 Minus59dB = new ChannelMpoStep_2_1(59, "-59dB");
            public static readonly ChannelMpoStep_2_1 Minus60dB = new ChannelMpoStep_2_1(60, "-60dB");
            public static readonly ChannelMpoStep_2_1 Minus61dB = new ChannelMpoStep_2_1(61, "-61dB");
            public static readonly ChannelMpoStep_2_1 Minus62dB = new ChannelMpoStep_2_1(62, "-62dB");
            /// <summary>
            /// Last listed step; id 63 is the highest id of this class, so the listed ids span 0 to
            /// 63, with -1 kept for UnknownStepValue.
            /// </summary>
            public static readonly ChannelMpoStep_2_1 Minus63dB = new ChannelMpoStep_2_1(63, "-63dB");

            /// <summary>
            /// All 64 values are in id order; a value left out of this array would not be among the
            /// listed steps given to the collection, even though its field exists.
            /// </summary>
            public static readonly Steps<ChannelMpoStep_2_1> Steps = new Steps<ChannelMpoStep_2_1>(UnknownStepValue,
                new ChannelMpoStep_2_1[]
                {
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
                 Minus21dB,
                 Minus22dB,
                 Minus23dB,
                 Minus24dB,
                 Minus25dB,
                 Minus26dB,
                 Minus27dB,
                 Minus28dB,
                 Minus29dB,
                 Minus30dB,
                 Minus31dB,
                 Minus32dB,
                 Minus33dB,
                 Minus34dB,
                 Minus35dB,
                 Minus36dB,
                 Minus37dB,
                 Minus38dB,
                 Minus39dB,
                 Minus40dB,
                 Minus41dB,
                 Minus42dB,
                 Minus43dB,
                 Minus44dB,
                 Minus45dB,
                 Minus46dB,
                 Minus47dB,
                 Minus48dB,
                 Minus49dB,
                 Minus50dB,
                 Minus51dB,
                 Minus52dB,
                 Minus53dB,
                 Minus54dB,
                 Minus55dB,
                 Minus56dB,
                 Minus57dB,
                 Minus58dB,
                 Minus59dB,
                 Minus60dB,
                 Minus61dB,
                 Minus62dB,
                 Minus63dB,
                });

            /// <summary>
            /// For example, (ChannelMpoStep_2_1)30 passes 30 to GetStepByID, whose listed step with
            /// that id is Minus30dB.
            /// </summary>
            public static explicit operator ChannelMpoStep_2_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Labels use the compact form without a space, as in "-30dB", matching
            /// BroadbandMpoStep_2_1 rather than the threshold classes.
            /// </summary>
            public static explicit operator ChannelMpoStep_2_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private like the other constructors, so these 64 fields and UnknownStepValue are the
            /// only ChannelMpoStep_2_1 instances.
            /// </summary>
            private ChannelMpoStep_2_1(int id, string name) : base(id, name){}
        }
    }
}
