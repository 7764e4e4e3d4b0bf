/*
 * Defines five closed sets of steps describing a hearing instrument. Each is a sealed class with a
 * private constructor, whose only instances are its static fields. Every set keeps id -1 for an
 * unknown entry whose name spells out the class, the 3.1 from the type names and the parameter,
 * and numbers its real steps from zero. Each class lists its instances in a Steps collection,
 * declared after them so that static initialization in textual order fills it, and its explicit
 * casts from int and string look an instance up there.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class GeneralHearingInstrumentDescription
    {
        public sealed class FittingTypeStep_3_1 : Step
        {
            public static readonly FittingTypeStep_3_1 UnknownStepValue = new FittingTypeStep_3_1(-1, "UnknownStepValue - GeneralHearingInstrumentDescription 3.1 - FittingType");
            public static readonly FittingTypeStep_3_1 Monaural = new FittingTypeStep_3_1(0, "Monaural");
            public static readonly FittingTypeStep_3_1 Binaural = new FittingTypeStep_3_1(1, "Binaural");
            /// <summary>
            /// Three entries: the unknown one, Monaural at 0 and Binaural at 1.
            /// </summary>
            public static readonly Steps<FittingTypeStep_3_1> Steps = new Steps<FittingTypeStep_3_1>(UnknownStepValue, Monaural, Binaural);
            /// <summary>
            /// Looks the id up in Steps; with the ids here, (FittingTypeStep_3_1)1 asks for
            /// Binaural.
            /// </summary>
            public static explicit operator FittingTypeStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FittingTypeStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FittingTypeStep_3_1(int id, string name)
                : base(id, name)
            {
            }
        }
        /// <summary>
        /// Has the same ids and names as ShellTypeStep_3_1 below, but as a separate class its
        /// instances are not assignable to that type. Moving a value across goes through the id or
        /// the name; for example, id 1 is RIC in both.
        /// </summary>
        public sealed class HiShellTypeStep_3_1 : Step
        {
            public static readonly HiShellTypeStep_3_1 UnknownStepValue = new HiShellTypeStep_3_1(-1, "UnknownStepValue - GeneralHearingInstrumentDescription 3.1 - HiShellType");
            public static readonly HiShellTypeStep_3_1 BTE = new HiShellTypeStep_3_1(0, "BTE");
            public static readonly HiShellTypeStep_3_1 RIC = new HiShellTypeStep_3_1(1, "RIC");
            public static readonly HiShellTypeStep_3_1 ITE = new HiShellTypeStep_3_1(2, "ITE");
            public static readonly HiShellTypeStep_3_1 InstantFit = new HiShellTypeStep_3_1(3, "InstantFit");
            public static readonly HiShellTypeStep_3_1 NonExchangeableRIC = new HiShellTypeStep_3_1(4, "NonExchangeableRIC");
            /// <summary>
            /// Six entries: the unknown one and ids 0 through 4.
            /// </summary>
            public static readonly Steps<HiShellTypeStep_3_1> Steps = new Steps<HiShellTypeStep_3_1>(UnknownStepValue, BTE, RIC, ITE, InstantFit, NonExchangeableRIC);
            public static explicit operator HiShellTypeStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator HiShellTypeStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private HiShellTypeStep_3_1(int id, string name)
                : base(id, name)
            {
            }
        }
        /// <summary>
        /// Ids here differ from the shell types: ITE is 1 here but 2 in HiShellTypeStep_3_1, so an
        /// id from one type names a different step in the other.
        /// </summary>
        public sealed class IteShellTypeStep_3_1 : Step
        {
            public static readonly IteShellTypeStep_3_1 UnknownStepValue = new IteShellTypeStep_3_1(-1, "UnknownStepValue - GeneralHearingInstrumentDescription 3.1 - IteShellType");
            /// <summary>
            /// The field is NonITE, but its name text is "nonITE", and a name cast must pass that
            /// text.
            /// </summary>
            public static readonly IteShellTypeStep_3_1 NonITE = new IteShellTypeStep_3_1(0, "nonITE");
            public static readonly IteShellTypeStep_3_1 ITE = new IteShellTypeStep_3_1(1, "ITE");
            public static readonly IteShellTypeStep_3_1 HS = new IteShellTypeStep_3_1(2, "HS");
            public static readonly IteShellTypeStep_3_1 ITC = new IteShellTypeStep_3_1(3, "ITC");
            public static readonly IteShellTypeStep_3_1 MC = new IteShellTypeStep_3_1(4, "MC");
            public static readonly IteShellTypeStep_3_1 CIC = new IteShellTypeStep_3_1(5, "CIC");
            public static readonly IteShellTypeStep_3_1 IIC = new IteShellTypeStep_3_1(6, "IIC");
            /// <summary>
            /// Eight entries: the unknown one and ids 0 through 6.
            /// </summary>
            public static readonly Steps<IteShellTypeStep_3_1> Steps = new Steps<IteShellTypeStep_3_1>(UnknownStepValue, NonITE, ITE, HS, ITC, MC, CIC, IIC);
            public static explicit operator IteShellTypeStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator IteShellTypeStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private IteShellTypeStep_3_1(int id, string name)
                : base(id, name)
            {
            }
        }
        /// <summary>
        /// Holds the same five names under the same ids 0 through 4 as HiShellTypeStep_3_1, so an
        /// id read as either type names the same step text.
        /// </summary>
        public sealed class ShellTypeStep_3_1 : Step
        {
            public static readonly ShellTypeStep_3_1 UnknownStepValue = new ShellTypeStep_3_1(-1, "UnknownStepValue - GeneralHearingInstrumentDescription 3.1 - ShellType");
            public static readonly ShellTypeStep_3_1 BTE = new ShellTypeStep_3_1(0, "BTE");
            public static readonly ShellTypeStep_3_1 RIC = new ShellTypeStep_3_1(1, "RIC");
            public static readonly ShellTypeStep_3_1 ITE = new ShellTypeStep_3_1(2, "ITE");
            public static readonly ShellTypeStep_3_1 InstantFit = new ShellTypeStep_3_1(3, "InstantFit");
            public static readonly ShellTypeStep_3_1 NonExchangeableRIC = new ShellTypeStep_3_1(4, "NonExchangeableRIC");
            public static readonly Steps<ShellTypeStep_3_1> Steps = new Steps<ShellTypeStep_3_1>(UnknownStepValue, BTE, RIC, ITE, InstantFit, NonExchangeableRIC);
            public static explicit operator ShellTypeStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ShellTypeStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ShellTypeStep_3_1(int id, string name)
                : base(id, name)
            {
            }
        }
        /// <summary>
        /// Right is id 0 and Left is id 1, so code that maps sides by number must use these ids
        /// rather than assume that left comes first.
        /// </summary>
        public sealed class SystemSideStep_3_1 : Step
        {
            public static readonly SystemSideStep_3_1 UnknownStepValue = new SystemSideStep_3_1(-1, "UnknownStepValue - GeneralHearingInstrumentDescription 3.1 - SystemSide");
            public static readonly SystemSideStep_3_1 Right = new SystemSideStep_3_1(0, "Right");
            public static readonly SystemSideStep_3_1 Left = new SystemSideStep_3_1(1, "Left");
            /// <summary>
            /// The name contains spaces, so a name cast needs "Automatic Binaural Configuration" in
            /// that spaced form.
            /// </summary>
            public static readonly SystemSideStep_3_1 Automatic_Binaural_Configuration = new SystemSideStep_3_1(2, "Automatic Binaural Configuration");
            /// <summary>
            /// Four entries: the unknown one and ids 0 through 2.
            /// </summary>
            public static readonly Steps<SystemSideStep_3_1> Steps = new Steps<SystemSideStep_3_1>(UnknownStepValue, Right, Left, Automatic_Binaural_Configuration);
            public static explicit operator SystemSideStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SystemSideStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private SystemSideStep_3_1(int id, string name)
                : base(id, name)
            {
            }
        }
    }
}
