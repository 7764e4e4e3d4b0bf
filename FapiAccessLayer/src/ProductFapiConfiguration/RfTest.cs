/*
 * Defines closed, version-specific value sets for RF test settings and states. Each set is a
 * sealed nested type that derives from Step, with one type per set and service version. Every
 * nested type follows one pattern: public static readonly fields hold its values, and a static
 * constructor fills them in a fixed order. It first builds a fallback with id -1, then an array
 * whose initializer creates each value and stores it in its field, and last a Steps<T> lookup
 * built from the fallback and that array. The explicit casts from int and from string only forward
 * to that lookup's GetStepByID and GetStepByName, so they work only once the static constructor
 * has assigned Steps. The runtime runs each type's static constructor once, before first use, so
 * all callers share the same values.
 */
using System;
namespace FapiAccessLayer.ProductFapiConfiguration
{
/// <summary>
/// Holds one nested Step type for each setting or state and each service version. The suffix _4_0,
/// _4_1, _6_0, _6_2 or _6_3 matches the version written into that type's UnknownStepValue name.
/// Types from different versions are distinct even where their ids and names agree, so a value can
/// only move between versions through its id or its name.
/// </summary>
public class RfTest
{
    /// <summary>
    /// Only the 4.0 and 4.1 types carry this attribute. Any reference to them compiles with a
    /// warning carrying this message, not an error.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RafAdvChannelDisStep_4_0 : Step
    {
        /// <summary>
        /// Shares the type of the real values, so callers can compare against it instead of
        /// checking for null.
        /// </summary>
        public static readonly RfTest.RafAdvChannelDisStep_4_0 UnknownStepValue;
        /// <summary>
        /// Enabled and Disabled have no field initializers, so they are null until the static
        /// constructor assigns them. Outside code cannot see that state, because any access to a
        /// static member runs the constructor first. Code inside the constructor that read them
        /// before the array line would get null.
        /// </summary>
        public static readonly RfTest.RafAdvChannelDisStep_4_0 Enabled;
        public static readonly RfTest.RafAdvChannelDisStep_4_0 Disabled;
        /// <summary>
        /// This is the lookup behind both casts. It is assigned last in the static constructor,
        /// after every field it contains.
        /// </summary>
        public static readonly Steps<RfTest.RafAdvChannelDisStep_4_0> Steps;
        /// <summary>
        /// The cast is explicit because not every int names a value here. For example,
        /// (RafAdvChannelDisStep_4_0)1 gives Disabled, while 2 is not among the ids 0 and 1 and is
        /// left to Steps and its unknown value.
        /// </summary>
        public static explicit operator RfTest.RafAdvChannelDisStep_4_0(int id)
        {
            // No range check happens before the lookup, so every int, negative ones included,
            // reaches GetStepByID unchanged. Steps decides whether -1 brings back UnknownStepValue
            // or whether the fallback only answers ids that have no entry; that is not visible
            // here.
            return RfTest.RafAdvChannelDisStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// The lookup uses the name string given at construction, not the field name. For this set
        /// the two happen to match.
        /// </summary>
        public static explicit operator RfTest.RafAdvChannelDisStep_4_0(string name)
        {
            // The string is passed on as given, with no trimming or case change at this point. Any
            // tolerance for spelling, case or null lies in GetStepByName.
            return RfTest.RafAdvChannelDisStep_4_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Static readonly fields can only be set here. C# runs this constructor before the first
        /// access to any static member, so the fields and casts are already populated when outside
        /// code reads them. Each field is assigned inside the array initializer, so a field and its
        /// entry in Steps are the same instance. A new value needs both a field and an entry in
        /// this array; without the entry, the casts cannot find it.
        /// </summary>
        static RafAdvChannelDisStep_4_0()
        {
            // This is created first because it is passed to the Steps constructor at the end of
            // this method. Its id of -1 lies below the 0-based ids of the real values, so it never
            // collides with one of them.
            RfTest.RafAdvChannelDisStep_4_0.UnknownStepValue = new RfTest.RafAdvChannelDisStep_4_0(-1, "UnknownStepValue - RfTest 4.0 - RafAdvChannelDis");
            // Here 0 means Enabled and 1 means Disabled. This is the reverse of RafMfiEnable,
            // where 0 is DisableMFI, so an id read as a flag means opposite things in the two
            // kinds of set.
            RfTest.RafAdvChannelDisStep_4_0[] steps = new RfTest.RafAdvChannelDisStep_4_0[]
            {
                RfTest.RafAdvChannelDisStep_4_0.Enabled = new RfTest.RafAdvChannelDisStep_4_0(0, "Enabled"),
                RfTest.RafAdvChannelDisStep_4_0.Disabled = new RfTest.RafAdvChannelDisStep_4_0(1, "Disabled")
            };
            // Steps has to be built after the array, because the array is what assigns the public
            // fields it holds. It receives UnknownStepValue alongside the real values as the value
            // to fall back on.
            RfTest.RafAdvChannelDisStep_4_0.Steps = new Steps<RfTest.RafAdvChannelDisStep_4_0>(RfTest.RafAdvChannelDisStep_4_0.UnknownStepValue, steps);
        }

        /// <summary>
        /// The constructor is private and the type is sealed, so the instances made in the static
        /// constructor are the only ones that can exist. The set of values is therefore closed.
        /// </summary>
        private RafAdvChannelDisStep_4_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Setting for RafAdvIntChangeDis under service version 4.0. It has the same two ids as
    /// RafAdvChannelDis, with 0 meaning Enabled.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RafAdvIntChangeDisStep_4_0 : Step
    {
        /// <summary>
        /// UnknownStepValue is created by the static constructor but left out of the steps array.
        /// It reaches Steps only as the separate first argument, so it is not one of the two listed
        /// values Enabled and Disabled.
        /// </summary>
        public static readonly RfTest.RafAdvIntChangeDisStep_4_0 UnknownStepValue;
        public static readonly RfTest.RafAdvIntChangeDisStep_4_0 Enabled;
        public static readonly RfTest.RafAdvIntChangeDisStep_4_0 Disabled;
        /// <summary>
        /// The fields have no initializers, so the order in which they are declared has no effect.
        /// Only the order of assignments in the static constructor decides what exists when Steps
        /// is built.
        /// </summary>
        public static readonly Steps<RfTest.RafAdvIntChangeDisStep_4_0> Steps;
        /// <summary>
        /// An int never converts to this type implicitly, so each use of a raw id has to be written
        /// as a visible cast at the call site. For example, (RafAdvIntChangeDisStep_4_0)0 gets
        /// Enabled.
        /// </summary>
        public static explicit operator RfTest.RafAdvIntChangeDisStep_4_0(int id)
        {
            return RfTest.RafAdvIntChangeDisStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Writing this cast names an Obsolete type, so every call site outside the type compiles
        /// with the version warning, the same as reading one of its fields.
        /// </summary>
        public static explicit operator RfTest.RafAdvIntChangeDisStep_4_0(string name)
        {
            return RfTest.RafAdvIntChangeDisStep_4_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// If any statement here throws, the runtime wraps the failure in a
        /// TypeInitializationException and does not run the type initializer again. Every later use
        /// of this type's fields or casts then fails too.
        /// </summary>
        static RafAdvIntChangeDisStep_4_0()
        {
            // The version and set name in this string identify where an unknown value came from.
            RfTest.RafAdvIntChangeDisStep_4_0.UnknownStepValue = new RfTest.RafAdvIntChangeDisStep_4_0(-1, "UnknownStepValue - RfTest 4.0 - RafAdvIntChangeDis");
            // 0 is Enabled and 1 is Disabled, so the "Dis" in the set name does not make 1 the
            // enabled state.
            RfTest.RafAdvIntChangeDisStep_4_0[] steps = new RfTest.RafAdvIntChangeDisStep_4_0[]
            {
                RfTest.RafAdvIntChangeDisStep_4_0.Enabled = new RfTest.RafAdvIntChangeDisStep_4_0(0, "Enabled"),
                RfTest.RafAdvIntChangeDisStep_4_0.Disabled = new RfTest.RafAdvIntChangeDisStep_4_0(1, "Disabled")
            };
            // Steps is null until this assignment runs. A cast called from inside this constructor
            // before this line would throw a NullReferenceException, while outside callers only
            // ever see Steps assigned.
            RfTest.RafAdvIntChangeDisStep_4_0.Steps = new Steps<RfTest.RafAdvIntChangeDisStep_4_0>(RfTest.RafAdvIntChangeDisStep_4_0.UnknownStepValue, steps);
        }

        /// <summary>
        /// Every instance of this type comes through this constructor, which passes id and name
        /// unchanged to Step. Any checking or storing of them happens in the base class.
        /// </summary>
        private RafAdvIntChangeDisStep_4_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Boot states for version 4.0, with eight named values from Init at 0 to ErrorInConfig at 7.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RafBootStateStep_4_0 : Step
    {
        /// <summary>
        /// The real states run from 0 to 7, so -1 marks a value that is not one of the listed
        /// states, not a state that comes before Init. A numeric comparison of ids would still
        /// place it below every real state.
        /// </summary>
        public static readonly RfTest.RafBootStateStep_4_0 UnknownStepValue;
        /// <summary>
        /// The ids follow the field order here. Init is 0, each later field is one higher, and
        /// ErrorInConfig ends at 7, matching the order of the array in the static constructor.
        /// </summary>
        public static readonly RfTest.RafBootStateStep_4_0 Init;
        public static readonly RfTest.RafBootStateStep_4_0 Headercheck;
        public static readonly RfTest.RafBootStateStep_4_0 Uploading;
        public static readonly RfTest.RafBootStateStep_4_0 Ready;
        public static readonly RfTest.RafBootStateStep_4_0 ImageCorrupt;
        /// <summary>
        /// Reserved1 is a full member with id 5 and the name "Reserved1", spelled the same as the
        /// field, so it can be reached through either cast like any other state.
        /// </summary>
        public static readonly RfTest.RafBootStateStep_4_0 Reserved1;
        public static readonly RfTest.RafBootStateStep_4_0 BootFailed;
        public static readonly RfTest.RafBootStateStep_4_0 ErrorInConfig;
        public static readonly Steps<RfTest.RafBootStateStep_4_0> Steps;
        /// <summary>
        /// (RafBootStateStep_4_0)3 gives Ready, and (RafBootStateStep_4_0)4 gives ImageCorrupt. Ids
        /// above 7 match no named state.
        /// </summary>
        public static explicit operator RfTest.RafBootStateStep_4_0(int id)
        {
            return RfTest.RafBootStateStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Boot state names keep the exact spelling of the fields, such as "Headercheck" with a
        /// lower-case c. A name written as "HeaderCheck" finds that state only if GetStepByName
        /// ignores case.
        /// </summary>
        public static explicit operator RfTest.RafBootStateStep_4_0(string name)
        {
            return RfTest.RafBootStateStep_4_0.Steps.GetStepByName(name);
        }

        static RafBootStateStep_4_0()
        {
            // -1 stays outside the range 0 to 7 used by the real states.
            RfTest.RafBootStateStep_4_0.UnknownStepValue = new RfTest.RafBootStateStep_4_0(-1, "UnknownStepValue - RfTest 4.0 - RafBootState");
            // Ids 0 to 7 are contiguous. Reserved1 holds id 5, so BootFailed and ErrorInConfig
            // keep 6 and 7. An incoming 5 resolves to a named value instead of falling outside the
            // set.
            RfTest.RafBootStateStep_4_0[] steps = new RfTest.RafBootStateStep_4_0[]
            {
                RfTest.RafBootStateStep_4_0.Init = new RfTest.RafBootStateStep_4_0(0, "Init"),
                RfTest.RafBootStateStep_4_0.Headercheck = new RfTest.RafBootStateStep_4_0(1, "Headercheck"),
                RfTest.RafBootStateStep_4_0.Uploading = new RfTest.RafBootStateStep_4_0(2, "Uploading"),
                RfTest.RafBootStateStep_4_0.Ready = new RfTest.RafBootStateStep_4_0(3, "Ready"),
                RfTest.RafBootStateStep_4_0.ImageCorrupt = new RfTest.RafBootStateStep_4_0(4, "ImageCorrupt"),
                RfTest.RafBootStateStep_4_0.Reserved1 = new RfTest.RafBootStateStep_4_0(5, "Reserved1"),
                RfTest.RafBootStateStep_4_0.BootFailed = new RfTest.RafBootStateStep_4_0(6, "BootFailed"),
                RfTest.RafBootStateStep_4_0.ErrorInConfig = new RfTest.RafBootStateStep_4_0(7, "ErrorInConfig")
            };
            // Eight entries go in beside the fallback, so the named states cover ids 0 through 7.
            // (RafBootStateStep_4_0)7 gives ErrorInConfig, and 8 is left to whatever Steps does
            // with an id that has no entry.
            RfTest.RafBootStateStep_4_0.Steps = new Steps<RfTest.RafBootStateStep_4_0>(RfTest.RafBootStateStep_4_0.UnknownStepValue, steps);
        }

        private RafBootStateStep_4_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Test states for version 4.0, with four values from 0 (idle) to 3 (success).
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RafTestStateStep_4_0 : Step
    {
        /// <summary>
        /// This unknown value is kept out of the steps array, so it has none of the short lowercase
        /// names of the four real states. Its name is the long descriptive string built in the
        /// static constructor.
        /// </summary>
        public static readonly RfTest.RafTestStateStep_4_0 UnknownStepValue;
        /// <summary>
        /// The field is Idle, but the name stored with it is "idle". Wherever a value's name is
        /// read back, it is this lowercase text, not the field identifier.
        /// </summary>
        public static readonly RfTest.RafTestStateStep_4_0 Idle;
        public static readonly RfTest.RafTestStateStep_4_0 Busy;
        public static readonly RfTest.RafTestStateStep_4_0 Error;
        public static readonly RfTest.RafTestStateStep_4_0 Success;
        /// <summary>
        /// This lookup holds four entries, ids 0 to 3, created in the order idle, busy, error,
        /// success.
        /// </summary>
        public static readonly Steps<RfTest.RafTestStateStep_4_0> Steps;
        /// <summary>
        /// (RafTestStateStep_4_0)2 gives Error, whose name is "error". Ids above 3 match no named
        /// state.
        /// </summary>
        public static explicit operator RfTest.RafTestStateStep_4_0(int id)
        {
            return RfTest.RafTestStateStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// This has to be given the lowercase spelling used in the static constructor.
        /// </summary>
        public static explicit operator RfTest.RafTestStateStep_4_0(string name)
        {
            return RfTest.RafTestStateStep_4_0.Steps.GetStepByName(name);
        }

        static RafTestStateStep_4_0()
        {
            // The set name in this string is RafTestState, without the Step suffix of the type.
            // Every unknown name in RfTest drops that suffix in the same way.
            RfTest.RafTestStateStep_4_0.UnknownStepValue = new RfTest.RafTestStateStep_4_0(-1, "UnknownStepValue - RfTest 4.0 - RafTestState");
            // The names are lowercase ("idle", "busy", "error", "success"), while the fields are
            // capitalized. A name cast has to use the strings given here. Whether "Idle" also
            // matches depends on how GetStepByName compares names.
            RfTest.RafTestStateStep_4_0[] steps = new RfTest.RafTestStateStep_4_0[]
            {
                RfTest.RafTestStateStep_4_0.Idle = new RfTest.RafTestStateStep_4_0(0, "idle"),
                RfTest.RafTestStateStep_4_0.Busy = new RfTest.RafTestStateStep_4_0(1, "busy"),
                RfTest.RafTestStateStep_4_0.Error = new RfTest.RafTestStateStep_4_0(2, "error"),
                RfTest.RafTestStateStep_4_0.Success = new RfTest.RafTestStateStep_4_0(3, "success")
            };
            RfTest.RafTestStateStep_4_0.Steps = new Steps<RfTest.RafTestStateStep_4_0>(RfTest.RafTestStateStep_4_0.UnknownStepValue, steps);
        }

        private RafTestStateStep_4_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Operation modes for version 4.0, with five values from RfOff at 0 to Disabled at 4.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RalfOperationModeStep_4_0 : Step
    {
        public static readonly RfTest.RalfOperationModeStep_4_0 UnknownStepValue;
        public static readonly RfTest.RalfOperationModeStep_4_0 RfOff;
        public static readonly RfTest.RalfOperationModeStep_4_0 RfOn;
        /// <summary>
        /// LowPower is id 2 in this set. In the 4.0 command input set, id 2 has no named value at
        /// all, so the same raw 2 is meaningful as a mode but not as a 4.0 command.
        /// </summary>
        public static readonly RfTest.RalfOperationModeStep_4_0 LowPower;
        public static readonly RfTest.RalfOperationModeStep_4_0 StandBy;
        /// <summary>
        /// This Disabled is id 4 in an operation mode set. It is unrelated to the Disabled values
        /// at id 1 in RafAdvChannelDis and RafAdvIntChangeDis, because sharing a field name does
        /// not mean sharing an id.
        /// </summary>
        public static readonly RfTest.RalfOperationModeStep_4_0 Disabled;
        public static readonly Steps<RfTest.RalfOperationModeStep_4_0> Steps;
        /// <summary>
        /// (RalfOperationModeStep_4_0)3 gives StandBy. Id 5 and above match no named mode.
        /// </summary>
        public static explicit operator RfTest.RalfOperationModeStep_4_0(int id)
        {
            return RfTest.RalfOperationModeStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// The names here are joined camel case, such as "RfOff" and "StandBy", while the command
        /// input sets use spaced forms such as "RF off". Under an exact comparison, a name taken
        /// from one kind of set will not match the other.
        /// </summary>
        public static explicit operator RfTest.RalfOperationModeStep_4_0(string name)
        {
            return RfTest.RalfOperationModeStep_4_0.Steps.GetStepByName(name);
        }

        static RalfOperationModeStep_4_0()
        {
            // The set name in this string is RalfOperationMode, while the command input unknowns
            // say RfOperationMode, so the two kinds of unknown can be told apart by name.
            RfTest.RalfOperationModeStep_4_0.UnknownStepValue = new RfTest.RalfOperationModeStep_4_0(-1, "UnknownStepValue - RfTest 4.0 - RalfOperationMode");
            // Ids 0 to 4 run in array order, with Disabled last at 4. The
            // CommandInput_RfOperationMode types have no Disabled value.
            RfTest.RalfOperationModeStep_4_0[] steps = new RfTest.RalfOperationModeStep_4_0[]
            {
                RfTest.RalfOperationModeStep_4_0.RfOff = new RfTest.RalfOperationModeStep_4_0(0, "RfOff"),
                RfTest.RalfOperationModeStep_4_0.RfOn = new RfTest.RalfOperationModeStep_4_0(1, "RfOn"),
                RfTest.RalfOperationModeStep_4_0.LowPower = new RfTest.RalfOperationModeStep_4_0(2, "LowPower"),
                RfTest.RalfOperationModeStep_4_0.StandBy = new RfTest.RalfOperationModeStep_4_0(3, "StandBy"),
                RfTest.RalfOperationModeStep_4_0.Disabled = new RfTest.RalfOperationModeStep_4_0(4, "Disabled")
            };
            // Five entries are passed, so ids 0 to 4 are named, and (RalfOperationModeStep_4_0)4
            // gives Disabled.
            RfTest.RalfOperationModeStep_4_0.Steps = new Steps<RfTest.RalfOperationModeStep_4_0>(RfTest.RalfOperationModeStep_4_0.UnknownStepValue, steps);
        }

        private RalfOperationModeStep_4_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Command input for the RF operation mode under 4.0, with only RF_off at 0 and RF_on at 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class CommandInput_RfOperationModeStep_4_0 : Step
    {
        /// <summary>
        /// This unknown keeps id -1 like the others. Only ids 0 and 1 are named in this version, so
        /// a raw 2 or 3 reaches Steps without a match.
        /// </summary>
        public static readonly RfTest.CommandInput_RfOperationModeStep_4_0 UnknownStepValue;
        public static readonly RfTest.CommandInput_RfOperationModeStep_4_0 RF_off;
        public static readonly RfTest.CommandInput_RfOperationModeStep_4_0 RF_on;
        public static readonly Steps<RfTest.CommandInput_RfOperationModeStep_4_0> Steps;
        /// <summary>
        /// Ids 2 and 3 match no named value in this version, unlike the 6.3 set.
        /// </summary>
        public static explicit operator RfTest.CommandInput_RfOperationModeStep_4_0(int id)
        {
            return RfTest.CommandInput_RfOperationModeStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Expects "RF off" or "RF on" with a space, not the underscored field names.
        /// </summary>
        public static explicit operator RfTest.CommandInput_RfOperationModeStep_4_0(string name)
        {
            return RfTest.CommandInput_RfOperationModeStep_4_0.Steps.GetStepByName(name);
        }

        static CommandInput_RfOperationModeStep_4_0()
        {
            // This name reads "RfOperationMode" without the CommandInput_ prefix, so the unknown
            // value shows the shorter set name.
            RfTest.CommandInput_RfOperationModeStep_4_0.UnknownStepValue = new RfTest.CommandInput_RfOperationModeStep_4_0(-1, "UnknownStepValue - RfTest 4.0 - RfOperationMode");
            // The names contain a space ("RF off", "RF on"), while the fields use an underscore. A
            // name cast needs the spaced form. Up to 6.2 this set has only ids 0 and 1.
            RfTest.CommandInput_RfOperationModeStep_4_0[] steps = new RfTest.CommandInput_RfOperationModeStep_4_0[]
            {
                RfTest.CommandInput_RfOperationModeStep_4_0.RF_off = new RfTest.CommandInput_RfOperationModeStep_4_0(0, "RF off"),
                RfTest.CommandInput_RfOperationModeStep_4_0.RF_on = new RfTest.CommandInput_RfOperationModeStep_4_0(1, "RF on")
            };
            // Two entries go to Steps here, so this type has three instances in all: RF_off, RF_on
            // and the fallback.
            RfTest.CommandInput_RfOperationModeStep_4_0.Steps = new Steps<RfTest.CommandInput_RfOperationModeStep_4_0>(RfTest.CommandInput_RfOperationModeStep_4_0.UnknownStepValue, steps);
        }

        /// <summary>
        /// The constructor is private and the type is sealed, so neither outside code nor a
        /// subclass can add a further command value to this version.
        /// </summary>
        private CommandInput_RfOperationModeStep_4_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 4.1 copy of RafAdvChannelDis with the same ids and names. It is a separate type, so
    /// a 4.0 value is not a 4.1 value.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RafAdvChannelDisStep_4_1 : Step
    {
        /// <summary>
        /// The 4.1 unknown name differs from the 4.0 one only in its version text. Both have id -1,
        /// so the name is what shows which type produced it.
        /// </summary>
        public static readonly RfTest.RafAdvChannelDisStep_4_1 UnknownStepValue;
        public static readonly RfTest.RafAdvChannelDisStep_4_1 Enabled;
        public static readonly RfTest.RafAdvChannelDisStep_4_1 Disabled;
        public static readonly Steps<RfTest.RafAdvChannelDisStep_4_1> Steps;
        /// <summary>
        /// Returns a RafAdvChannelDisStep_4_1, not a 4.0 value, even though
        /// (RafAdvChannelDisStep_4_1)0 and (RafAdvChannelDisStep_4_0)0 both give a value named
        /// "Enabled".
        /// </summary>
        public static explicit operator RfTest.RafAdvChannelDisStep_4_1(int id)
        {
            return RfTest.RafAdvChannelDisStep_4_1.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafAdvChannelDisStep_4_1(string name)
        {
            return RfTest.RafAdvChannelDisStep_4_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// This static constructor is independent of the 4.0 one. Initializing one version's type
        /// neither runs nor needs the other's.
        /// </summary>
        static RafAdvChannelDisStep_4_1()
        {
            RfTest.RafAdvChannelDisStep_4_1.UnknownStepValue = new RfTest.RafAdvChannelDisStep_4_1(-1, "UnknownStepValue - RfTest 4.1 - RafAdvChannelDis");
            // 0 is Enabled and 1 is Disabled, as in 4.0.
            RfTest.RafAdvChannelDisStep_4_1[] steps = new RfTest.RafAdvChannelDisStep_4_1[]
            {
                RfTest.RafAdvChannelDisStep_4_1.Enabled = new RfTest.RafAdvChannelDisStep_4_1(0, "Enabled"),
                RfTest.RafAdvChannelDisStep_4_1.Disabled = new RfTest.RafAdvChannelDisStep_4_1(1, "Disabled")
            };
            RfTest.RafAdvChannelDisStep_4_1.Steps = new Steps<RfTest.RafAdvChannelDisStep_4_1>(RfTest.RafAdvChannelDisStep_4_1.UnknownStepValue, steps);
        }

        private RafAdvChannelDisStep_4_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 4.1 copy of RafAdvIntChangeDis, where 0 is Enabled and 1 is Disabled.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RafAdvIntChangeDisStep_4_1 : Step
    {
        /// <summary>
        /// Like the other sets, this type has its own fallback object, separate from the 4.0 and
        /// 6.x ones, even though all of them use id -1.
        /// </summary>
        public static readonly RfTest.RafAdvIntChangeDisStep_4_1 UnknownStepValue;
        public static readonly RfTest.RafAdvIntChangeDisStep_4_1 Enabled;
        public static readonly RfTest.RafAdvIntChangeDisStep_4_1 Disabled;
        public static readonly Steps<RfTest.RafAdvIntChangeDisStep_4_1> Steps;
        /// <summary>
        /// (RafAdvIntChangeDisStep_4_1)1 gives Disabled. Any id other than 0 or 1 has no named
        /// value in this set.
        /// </summary>
        public static explicit operator RfTest.RafAdvIntChangeDisStep_4_1(int id)
        {
            return RfTest.RafAdvIntChangeDisStep_4_1.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafAdvIntChangeDisStep_4_1(string name)
        {
            return RfTest.RafAdvIntChangeDisStep_4_1.Steps.GetStepByName(name);
        }

        static RafAdvIntChangeDisStep_4_1()
        {
            RfTest.RafAdvIntChangeDisStep_4_1.UnknownStepValue = new RfTest.RafAdvIntChangeDisStep_4_1(-1, "UnknownStepValue - RfTest 4.1 - RafAdvIntChangeDis");
            // The entries go in at ids 0 and 1 in array order, so for both values the position in
            // the array equals the id.
            RfTest.RafAdvIntChangeDisStep_4_1[] steps = new RfTest.RafAdvIntChangeDisStep_4_1[]
            {
                RfTest.RafAdvIntChangeDisStep_4_1.Enabled = new RfTest.RafAdvIntChangeDisStep_4_1(0, "Enabled"),
                RfTest.RafAdvIntChangeDisStep_4_1.Disabled = new RfTest.RafAdvIntChangeDisStep_4_1(1, "Disabled")
            };
            RfTest.RafAdvIntChangeDisStep_4_1.Steps = new Steps<RfTest.RafAdvIntChangeDisStep_4_1>(RfTest.RafAdvIntChangeDisStep_4_1.UnknownStepValue, steps);
        }

        private RafAdvIntChangeDisStep_4_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 4.1 boot states, numbered 0 to 7 as in 4.0, with Reserved1 still holding 5.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RafBootStateStep_4_1 : Step
    {
        public static readonly RfTest.RafBootStateStep_4_1 UnknownStepValue;
        public static readonly RfTest.RafBootStateStep_4_1 Init;
        public static readonly RfTest.RafBootStateStep_4_1 Headercheck;
        public static readonly RfTest.RafBootStateStep_4_1 Uploading;
        public static readonly RfTest.RafBootStateStep_4_1 Ready;
        public static readonly RfTest.RafBootStateStep_4_1 ImageCorrupt;
        public static readonly RfTest.RafBootStateStep_4_1 Reserved1;
        public static readonly RfTest.RafBootStateStep_4_1 BootFailed;
        public static readonly RfTest.RafBootStateStep_4_1 ErrorInConfig;
        public static readonly Steps<RfTest.RafBootStateStep_4_1> Steps;
        /// <summary>
        /// (RafBootStateStep_4_1)5 gives Reserved1 and (RafBootStateStep_4_1)6 gives BootFailed,
        /// exactly as in 4.0.
        /// </summary>
        public static explicit operator RfTest.RafBootStateStep_4_1(int id)
        {
            return RfTest.RafBootStateStep_4_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Boot state names match their fields letter for letter, so "ImageCorrupt" is the string
        /// this cast needs to find that state.
        /// </summary>
        public static explicit operator RfTest.RafBootStateStep_4_1(string name)
        {
            return RfTest.RafBootStateStep_4_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// The runtime runs this at most once, on the first access to any static member of this
        /// type. The 4.0 boot state type is initialized separately, and only if it is used.
        /// </summary>
        static RafBootStateStep_4_1()
        {
            RfTest.RafBootStateStep_4_1.UnknownStepValue = new RfTest.RafBootStateStep_4_1(-1, "UnknownStepValue - RfTest 4.1 - RafBootState");
            // In every set in RfTest, each value's id equals its index in this kind of array.
            // Array position and id can therefore be read interchangeably when checking or adding
            // entries.
            RfTest.RafBootStateStep_4_1[] steps = new RfTest.RafBootStateStep_4_1[]
            {
                RfTest.RafBootStateStep_4_1.Init = new RfTest.RafBootStateStep_4_1(0, "Init"),
                RfTest.RafBootStateStep_4_1.Headercheck = new RfTest.RafBootStateStep_4_1(1, "Headercheck"),
                RfTest.RafBootStateStep_4_1.Uploading = new RfTest.RafBootStateStep_4_1(2, "Uploading"),
                RfTest.RafBootStateStep_4_1.Ready = new RfTest.RafBootStateStep_4_1(3, "Ready"),
                RfTest.RafBootStateStep_4_1.ImageCorrupt = new RfTest.RafBootStateStep_4_1(4, "ImageCorrupt"),
                RfTest.RafBootStateStep_4_1.Reserved1 = new RfTest.RafBootStateStep_4_1(5, "Reserved1"),
                RfTest.RafBootStateStep_4_1.BootFailed = new RfTest.RafBootStateStep_4_1(6, "BootFailed"),
                RfTest.RafBootStateStep_4_1.ErrorInConfig = new RfTest.RafBootStateStep_4_1(7, "ErrorInConfig")
            };
            // The fallback is passed separately, so the eight named states are the only entries in
            // the array and id -1 is not among them.
            RfTest.RafBootStateStep_4_1.Steps = new Steps<RfTest.RafBootStateStep_4_1>(RfTest.RafBootStateStep_4_1.UnknownStepValue, steps);
        }

        private RafBootStateStep_4_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 4.1 test states, with the same lowercase names and ids 0 to 3 as in 4.0.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RafTestStateStep_4_1 : Step
    {
        /// <summary>
        /// This fallback's name reads "RfTest 4.1 - RafTestState", the only place in this type
        /// where the version appears as text rather than in the type name.
        /// </summary>
        public static readonly RfTest.RafTestStateStep_4_1 UnknownStepValue;
        public static readonly RfTest.RafTestStateStep_4_1 Idle;
        public static readonly RfTest.RafTestStateStep_4_1 Busy;
        public static readonly RfTest.RafTestStateStep_4_1 Error;
        public static readonly RfTest.RafTestStateStep_4_1 Success;
        public static readonly Steps<RfTest.RafTestStateStep_4_1> Steps;
        /// <summary>
        /// (RafTestStateStep_4_1)3 gives Success, named "success". Ids 4 and above have no named
        /// state.
        /// </summary>
        public static explicit operator RfTest.RafTestStateStep_4_1(int id)
        {
            return RfTest.RafTestStateStep_4_1.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafTestStateStep_4_1(string name)
        {
            return RfTest.RafTestStateStep_4_1.Steps.GetStepByName(name);
        }

        static RafTestStateStep_4_1()
        {
            RfTest.RafTestStateStep_4_1.UnknownStepValue = new RfTest.RafTestStateStep_4_1(-1, "UnknownStepValue - RfTest 4.1 - RafTestState");
            // The name casts need "idle", "busy", "error" and "success" as written here.
            RfTest.RafTestStateStep_4_1[] steps = new RfTest.RafTestStateStep_4_1[]
            {
                RfTest.RafTestStateStep_4_1.Idle = new RfTest.RafTestStateStep_4_1(0, "idle"),
                RfTest.RafTestStateStep_4_1.Busy = new RfTest.RafTestStateStep_4_1(1, "busy"),
                RfTest.RafTestStateStep_4_1.Error = new RfTest.RafTestStateStep_4_1(2, "error"),
                RfTest.RafTestStateStep_4_1.Success = new RfTest.RafTestStateStep_4_1(3, "success")
            };
            RfTest.RafTestStateStep_4_1.Steps = new Steps<RfTest.RafTestStateStep_4_1>(RfTest.RafTestStateStep_4_1.UnknownStepValue, steps);
        }

        private RafTestStateStep_4_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 4.1 operation modes, with ids 0 to 4 ending in Disabled.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RalfOperationModeStep_4_1 : Step
    {
        public static readonly RfTest.RalfOperationModeStep_4_1 UnknownStepValue;
        public static readonly RfTest.RalfOperationModeStep_4_1 RfOff;
        public static readonly RfTest.RalfOperationModeStep_4_1 RfOn;
        public static readonly RfTest.RalfOperationModeStep_4_1 LowPower;
        public static readonly RfTest.RalfOperationModeStep_4_1 StandBy;
        public static readonly RfTest.RalfOperationModeStep_4_1 Disabled;
        public static readonly Steps<RfTest.RalfOperationModeStep_4_1> Steps;
        /// <summary>
        /// (RalfOperationModeStep_4_1)2 gives LowPower. The 4.1 command input set names only 0 and
        /// 1, so that id has a mode here but no command.
        /// </summary>
        public static explicit operator RfTest.RalfOperationModeStep_4_1(int id)
        {
            return RfTest.RalfOperationModeStep_4_1.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RalfOperationModeStep_4_1(string name)
        {
            return RfTest.RalfOperationModeStep_4_1.Steps.GetStepByName(name);
        }

        static RalfOperationModeStep_4_1()
        {
            RfTest.RalfOperationModeStep_4_1.UnknownStepValue = new RfTest.RalfOperationModeStep_4_1(-1, "UnknownStepValue - RfTest 4.1 - RalfOperationMode");
            // Ids 0 to 4 are the same as in 4.0, with StandBy at 3 and Disabled at 4.
            RfTest.RalfOperationModeStep_4_1[] steps = new RfTest.RalfOperationModeStep_4_1[]
            {
                RfTest.RalfOperationModeStep_4_1.RfOff = new RfTest.RalfOperationModeStep_4_1(0, "RfOff"),
                RfTest.RalfOperationModeStep_4_1.RfOn = new RfTest.RalfOperationModeStep_4_1(1, "RfOn"),
                RfTest.RalfOperationModeStep_4_1.LowPower = new RfTest.RalfOperationModeStep_4_1(2, "LowPower"),
                RfTest.RalfOperationModeStep_4_1.StandBy = new RfTest.RalfOperationModeStep_4_1(3, "StandBy"),
                RfTest.RalfOperationModeStep_4_1.Disabled = new RfTest.RalfOperationModeStep_4_1(4, "Disabled")
            };
            RfTest.RalfOperationModeStep_4_1.Steps = new Steps<RfTest.RalfOperationModeStep_4_1>(RfTest.RalfOperationModeStep_4_1.UnknownStepValue, steps);
        }

        private RalfOperationModeStep_4_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 4.1 command input, still limited to RF_off at 0 and RF_on at 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class CommandInput_RfOperationModeStep_4_1 : Step
    {
        public static readonly RfTest.CommandInput_RfOperationModeStep_4_1 UnknownStepValue;
        public static readonly RfTest.CommandInput_RfOperationModeStep_4_1 RF_off;
        public static readonly RfTest.CommandInput_RfOperationModeStep_4_1 RF_on;
        public static readonly Steps<RfTest.CommandInput_RfOperationModeStep_4_1> Steps;
        /// <summary>
        /// (CommandInput_RfOperationModeStep_4_1)1 gives RF_on. Ids 2 and 3 stay without a named
        /// value until the 6.3 set.
        /// </summary>
        public static explicit operator RfTest.CommandInput_RfOperationModeStep_4_1(int id)
        {
            return RfTest.CommandInput_RfOperationModeStep_4_1.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.CommandInput_RfOperationModeStep_4_1(string name)
        {
            return RfTest.CommandInput_RfOperationModeStep_4_1.Steps.GetStepByName(name);
        }

        static CommandInput_RfOperationModeStep_4_1()
        {
            // As with the 4.0 command input, this unknown name uses RfOperationMode and drops the
            // CommandInput_ prefix of the type.
            RfTest.CommandInput_RfOperationModeStep_4_1.UnknownStepValue = new RfTest.CommandInput_RfOperationModeStep_4_1(-1, "UnknownStepValue - RfTest 4.1 - RfOperationMode");
            // The names keep the space, "RF off" and "RF on".
            RfTest.CommandInput_RfOperationModeStep_4_1[] steps = new RfTest.CommandInput_RfOperationModeStep_4_1[]
            {
                RfTest.CommandInput_RfOperationModeStep_4_1.RF_off = new RfTest.CommandInput_RfOperationModeStep_4_1(0, "RF off"),
                RfTest.CommandInput_RfOperationModeStep_4_1.RF_on = new RfTest.CommandInput_RfOperationModeStep_4_1(1, "RF on")
            };
            RfTest.CommandInput_RfOperationModeStep_4_1.Steps = new Steps<RfTest.CommandInput_RfOperationModeStep_4_1>(RfTest.CommandInput_RfOperationModeStep_4_1.UnknownStepValue, steps);
        }

        private CommandInput_RfOperationModeStep_4_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// First set without the Obsolete attribute, so references compile without that warning. The
    /// ids and names match the 4.x RafAdvChannelDis sets.
    /// </summary>
    public sealed class RafAdvChannelDisStep_6_0 : Step
    {
        public static readonly RfTest.RafAdvChannelDisStep_6_0 UnknownStepValue;
        public static readonly RfTest.RafAdvChannelDisStep_6_0 Enabled;
        public static readonly RfTest.RafAdvChannelDisStep_6_0 Disabled;
        public static readonly Steps<RfTest.RafAdvChannelDisStep_6_0> Steps;
        /// <summary>
        /// (RafAdvChannelDisStep_6_0)0 gives Enabled as a 6.0 value. It cannot be assigned to a 4.x
        /// variable without going back through an id or a name.
        /// </summary>
        public static explicit operator RfTest.RafAdvChannelDisStep_6_0(int id)
        {
            return RfTest.RafAdvChannelDisStep_6_0.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafAdvChannelDisStep_6_0(string name)
        {
            return RfTest.RafAdvChannelDisStep_6_0.Steps.GetStepByName(name);
        }

        static RafAdvChannelDisStep_6_0()
        {
            // The unknown name carries "6.0". Because this type has no Obsolete attribute, this
            // fallback can be referenced without a compiler warning.
            RfTest.RafAdvChannelDisStep_6_0.UnknownStepValue = new RfTest.RafAdvChannelDisStep_6_0(-1, "UnknownStepValue - RfTest 6.0 - RafAdvChannelDis");
            // 0 is Enabled and 1 is Disabled.
            RfTest.RafAdvChannelDisStep_6_0[] steps = new RfTest.RafAdvChannelDisStep_6_0[]
            {
                RfTest.RafAdvChannelDisStep_6_0.Enabled = new RfTest.RafAdvChannelDisStep_6_0(0, "Enabled"),
                RfTest.RafAdvChannelDisStep_6_0.Disabled = new RfTest.RafAdvChannelDisStep_6_0(1, "Disabled")
            };
            RfTest.RafAdvChannelDisStep_6_0.Steps = new Steps<RfTest.RafAdvChannelDisStep_6_0>(RfTest.RafAdvChannelDisStep_6_0.UnknownStepValue, steps);
        }

        /// <summary>
        /// The constructor is private, so new 6.0 values for this set can only come from the static
        /// constructor of this type.
        /// </summary>
        private RafAdvChannelDisStep_6_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.0 RafAdvIntChangeDis, where 0 is Enabled and 1 is Disabled, as in 4.x.
    /// </summary>
    public sealed class RafAdvIntChangeDisStep_6_0 : Step
    {
        public static readonly RfTest.RafAdvIntChangeDisStep_6_0 UnknownStepValue;
        public static readonly RfTest.RafAdvIntChangeDisStep_6_0 Enabled;
        public static readonly RfTest.RafAdvIntChangeDisStep_6_0 Disabled;
        public static readonly Steps<RfTest.RafAdvIntChangeDisStep_6_0> Steps;
        /// <summary>
        /// (RafAdvIntChangeDisStep_6_0)1 gives Disabled. Ids other than 0 and 1 have no named
        /// value.
        /// </summary>
        public static explicit operator RfTest.RafAdvIntChangeDisStep_6_0(int id)
        {
            return RfTest.RafAdvIntChangeDisStep_6_0.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafAdvIntChangeDisStep_6_0(string name)
        {
            return RfTest.RafAdvIntChangeDisStep_6_0.Steps.GetStepByName(name);
        }

        static RafAdvIntChangeDisStep_6_0()
        {
            RfTest.RafAdvIntChangeDisStep_6_0.UnknownStepValue = new RfTest.RafAdvIntChangeDisStep_6_0(-1, "UnknownStepValue - RfTest 6.0 - RafAdvIntChangeDis");
            RfTest.RafAdvIntChangeDisStep_6_0[] steps = new RfTest.RafAdvIntChangeDisStep_6_0[]
            {
                RfTest.RafAdvIntChangeDisStep_6_0.Enabled = new RfTest.RafAdvIntChangeDisStep_6_0(0, "Enabled"),
                RfTest.RafAdvIntChangeDisStep_6_0.Disabled = new RfTest.RafAdvIntChangeDisStep_6_0(1, "Disabled")
            };
            RfTest.RafAdvIntChangeDisStep_6_0.Steps = new Steps<RfTest.RafAdvIntChangeDisStep_6_0>(RfTest.RafAdvIntChangeDisStep_6_0.UnknownStepValue, steps);
        }

        private RafAdvIntChangeDisStep_6_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.0 boot states, with the eight values unchanged from 4.x and Reserved1 at 5.
    /// </summary>
    public sealed class RafBootStateStep_6_0 : Step
    {
        public static readonly RfTest.RafBootStateStep_6_0 UnknownStepValue;
        public static readonly RfTest.RafBootStateStep_6_0 Init;
        public static readonly RfTest.RafBootStateStep_6_0 Headercheck;
        public static readonly RfTest.RafBootStateStep_6_0 Uploading;
        public static readonly RfTest.RafBootStateStep_6_0 Ready;
        public static readonly RfTest.RafBootStateStep_6_0 ImageCorrupt;
        public static readonly RfTest.RafBootStateStep_6_0 Reserved1;
        public static readonly RfTest.RafBootStateStep_6_0 BootFailed;
        public static readonly RfTest.RafBootStateStep_6_0 ErrorInConfig;
        public static readonly Steps<RfTest.RafBootStateStep_6_0> Steps;
        /// <summary>
        /// (RafBootStateStep_6_0)2 gives Uploading and (RafBootStateStep_6_0)0 gives Init, the same
        /// ids that the 4.x boot state types use.
        /// </summary>
        public static explicit operator RfTest.RafBootStateStep_6_0(int id)
        {
            return RfTest.RafBootStateStep_6_0.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafBootStateStep_6_0(string name)
        {
            return RfTest.RafBootStateStep_6_0.Steps.GetStepByName(name);
        }

        static RafBootStateStep_6_0()
        {
            RfTest.RafBootStateStep_6_0.UnknownStepValue = new RfTest.RafBootStateStep_6_0(-1, "UnknownStepValue - RfTest 6.0 - RafBootState");
            // Keep Reserved1 in the array so that id 5 resolves to a named value.
            RfTest.RafBootStateStep_6_0[] steps = new RfTest.RafBootStateStep_6_0[]
            {
                RfTest.RafBootStateStep_6_0.Init = new RfTest.RafBootStateStep_6_0(0, "Init"),
                RfTest.RafBootStateStep_6_0.Headercheck = new RfTest.RafBootStateStep_6_0(1, "Headercheck"),
                RfTest.RafBootStateStep_6_0.Uploading = new RfTest.RafBootStateStep_6_0(2, "Uploading"),
                RfTest.RafBootStateStep_6_0.Ready = new RfTest.RafBootStateStep_6_0(3, "Ready"),
                RfTest.RafBootStateStep_6_0.ImageCorrupt = new RfTest.RafBootStateStep_6_0(4, "ImageCorrupt"),
                RfTest.RafBootStateStep_6_0.Reserved1 = new RfTest.RafBootStateStep_6_0(5, "Reserved1"),
                RfTest.RafBootStateStep_6_0.BootFailed = new RfTest.RafBootStateStep_6_0(6, "BootFailed"),
                RfTest.RafBootStateStep_6_0.ErrorInConfig = new RfTest.RafBootStateStep_6_0(7, "ErrorInConfig")
            };
            // Steps gets the same eight states as every boot state type in RfTest, so between
            // versions only the type and the fallback's name differ.
            RfTest.RafBootStateStep_6_0.Steps = new Steps<RfTest.RafBootStateStep_6_0>(RfTest.RafBootStateStep_6_0.UnknownStepValue, steps);
        }

        private RafBootStateStep_6_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// RafMfiEnable first appears with 6.0; none of the 4.x types in this class has a counterpart.
    /// Here 0 is DisableMFI and 1 is EnableMFI.
    /// </summary>
    public sealed class RafMfiEnableStep_6_0 : Step
    {
        /// <summary>
        /// An int that was never set defaults to 0, and 0 is DisableMFI here. Casting such a value
        /// gives DisableMFI rather than the unknown value.
        /// </summary>
        public static readonly RfTest.RafMfiEnableStep_6_0 UnknownStepValue;
        public static readonly RfTest.RafMfiEnableStep_6_0 DisableMFI;
        public static readonly RfTest.RafMfiEnableStep_6_0 EnableMFI;
        public static readonly Steps<RfTest.RafMfiEnableStep_6_0> Steps;
        /// <summary>
        /// (RafMfiEnableStep_6_0)1 gives EnableMFI, while (RafAdvChannelDisStep_6_0)1 gives
        /// Disabled. A raw 1 has to be read with the set it belongs to.
        /// </summary>
        public static explicit operator RfTest.RafMfiEnableStep_6_0(int id)
        {
            return RfTest.RafMfiEnableStep_6_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// The names keep the upper-case MFI, "DisableMFI" and "EnableMFI", so the strings this
        /// cast needs match the field spelling exactly.
        /// </summary>
        public static explicit operator RfTest.RafMfiEnableStep_6_0(string name)
        {
            return RfTest.RafMfiEnableStep_6_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// The static constructor follows the same order as elsewhere: the unknown value first,
        /// then the array that sets the fields, then Steps.
        /// </summary>
        static RafMfiEnableStep_6_0()
        {
            RfTest.RafMfiEnableStep_6_0.UnknownStepValue = new RfTest.RafMfiEnableStep_6_0(-1, "UnknownStepValue - RfTest 6.0 - RafMfiEnable");
            // 0 disables and 1 enables, which is the opposite order from the RafAdvChannelDis and
            // RafAdvIntChangeDis sets.
            RfTest.RafMfiEnableStep_6_0[] steps = new RfTest.RafMfiEnableStep_6_0[]
            {
                RfTest.RafMfiEnableStep_6_0.DisableMFI = new RfTest.RafMfiEnableStep_6_0(0, "DisableMFI"),
                RfTest.RafMfiEnableStep_6_0.EnableMFI = new RfTest.RafMfiEnableStep_6_0(1, "EnableMFI")
            };
            RfTest.RafMfiEnableStep_6_0.Steps = new Steps<RfTest.RafMfiEnableStep_6_0>(RfTest.RafMfiEnableStep_6_0.UnknownStepValue, steps);
        }

        private RafMfiEnableStep_6_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.0 test states, still named in lowercase.
    /// </summary>
    public sealed class RafTestStateStep_6_0 : Step
    {
        public static readonly RfTest.RafTestStateStep_6_0 UnknownStepValue;
        public static readonly RfTest.RafTestStateStep_6_0 Idle;
        public static readonly RfTest.RafTestStateStep_6_0 Busy;
        public static readonly RfTest.RafTestStateStep_6_0 Error;
        public static readonly RfTest.RafTestStateStep_6_0 Success;
        public static readonly Steps<RfTest.RafTestStateStep_6_0> Steps;
        /// <summary>
        /// (RafTestStateStep_6_0)1 gives Busy, named "busy". Ids above 3 have no named state.
        /// </summary>
        public static explicit operator RfTest.RafTestStateStep_6_0(int id)
        {
            return RfTest.RafTestStateStep_6_0.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafTestStateStep_6_0(string name)
        {
            return RfTest.RafTestStateStep_6_0.Steps.GetStepByName(name);
        }

        static RafTestStateStep_6_0()
        {
            RfTest.RafTestStateStep_6_0.UnknownStepValue = new RfTest.RafTestStateStep_6_0(-1, "UnknownStepValue - RfTest 6.0 - RafTestState");
            // The strings here, not the field names, are what the name cast matches against.
            RfTest.RafTestStateStep_6_0[] steps = new RfTest.RafTestStateStep_6_0[]
            {
                RfTest.RafTestStateStep_6_0.Idle = new RfTest.RafTestStateStep_6_0(0, "idle"),
                RfTest.RafTestStateStep_6_0.Busy = new RfTest.RafTestStateStep_6_0(1, "busy"),
                RfTest.RafTestStateStep_6_0.Error = new RfTest.RafTestStateStep_6_0(2, "error"),
                RfTest.RafTestStateStep_6_0.Success = new RfTest.RafTestStateStep_6_0(3, "success")
            };
            RfTest.RafTestStateStep_6_0.Steps = new Steps<RfTest.RafTestStateStep_6_0>(RfTest.RafTestStateStep_6_0.UnknownStepValue, steps);
        }

        private RafTestStateStep_6_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.0 operation modes, with ids 0 to 4.
    /// </summary>
    public sealed class RalfOperationModeStep_6_0 : Step
    {
        public static readonly RfTest.RalfOperationModeStep_6_0 UnknownStepValue;
        public static readonly RfTest.RalfOperationModeStep_6_0 RfOff;
        public static readonly RfTest.RalfOperationModeStep_6_0 RfOn;
        public static readonly RfTest.RalfOperationModeStep_6_0 LowPower;
        public static readonly RfTest.RalfOperationModeStep_6_0 StandBy;
        public static readonly RfTest.RalfOperationModeStep_6_0 Disabled;
        public static readonly Steps<RfTest.RalfOperationModeStep_6_0> Steps;
        /// <summary>
        /// (RalfOperationModeStep_6_0)0 gives RfOff and 4 gives Disabled. Ids 5 and above have no
        /// named mode.
        /// </summary>
        public static explicit operator RfTest.RalfOperationModeStep_6_0(int id)
        {
            return RfTest.RalfOperationModeStep_6_0.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RalfOperationModeStep_6_0(string name)
        {
            return RfTest.RalfOperationModeStep_6_0.Steps.GetStepByName(name);
        }

        static RalfOperationModeStep_6_0()
        {
            RfTest.RalfOperationModeStep_6_0.UnknownStepValue = new RfTest.RalfOperationModeStep_6_0(-1, "UnknownStepValue - RfTest 6.0 - RalfOperationMode");
            // These are the same five modes with the same ids as in 4.0 and 4.1.
            RfTest.RalfOperationModeStep_6_0[] steps = new RfTest.RalfOperationModeStep_6_0[]
            {
                RfTest.RalfOperationModeStep_6_0.RfOff = new RfTest.RalfOperationModeStep_6_0(0, "RfOff"),
                RfTest.RalfOperationModeStep_6_0.RfOn = new RfTest.RalfOperationModeStep_6_0(1, "RfOn"),
                RfTest.RalfOperationModeStep_6_0.LowPower = new RfTest.RalfOperationModeStep_6_0(2, "LowPower"),
                RfTest.RalfOperationModeStep_6_0.StandBy = new RfTest.RalfOperationModeStep_6_0(3, "StandBy"),
                RfTest.RalfOperationModeStep_6_0.Disabled = new RfTest.RalfOperationModeStep_6_0(4, "Disabled")
            };
            RfTest.RalfOperationModeStep_6_0.Steps = new Steps<RfTest.RalfOperationModeStep_6_0>(RfTest.RalfOperationModeStep_6_0.UnknownStepValue, steps);
        }

        private RalfOperationModeStep_6_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.0 command input, with only ids 0 and 1.
    /// </summary>
    public sealed class CommandInput_RfOperationModeStep_6_0 : Step
    {
        public static readonly RfTest.CommandInput_RfOperationModeStep_6_0 UnknownStepValue;
        public static readonly RfTest.CommandInput_RfOperationModeStep_6_0 RF_off;
        public static readonly RfTest.CommandInput_RfOperationModeStep_6_0 RF_on;
        public static readonly Steps<RfTest.CommandInput_RfOperationModeStep_6_0> Steps;
        /// <summary>
        /// (CommandInput_RfOperationModeStep_6_0)0 gives RF_off. In 6.0, ids 2 and 3 still have no
        /// named value.
        /// </summary>
        public static explicit operator RfTest.CommandInput_RfOperationModeStep_6_0(int id)
        {
            return RfTest.CommandInput_RfOperationModeStep_6_0.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.CommandInput_RfOperationModeStep_6_0(string name)
        {
            return RfTest.CommandInput_RfOperationModeStep_6_0.Steps.GetStepByName(name);
        }

        static CommandInput_RfOperationModeStep_6_0()
        {
            RfTest.CommandInput_RfOperationModeStep_6_0.UnknownStepValue = new RfTest.CommandInput_RfOperationModeStep_6_0(-1, "UnknownStepValue - RfTest 6.0 - RfOperationMode");
            // The names "RF off" and "RF on" keep the space used in 4.x, while the fields use an
            // underscore.
            RfTest.CommandInput_RfOperationModeStep_6_0[] steps = new RfTest.CommandInput_RfOperationModeStep_6_0[]
            {
                RfTest.CommandInput_RfOperationModeStep_6_0.RF_off = new RfTest.CommandInput_RfOperationModeStep_6_0(0, "RF off"),
                RfTest.CommandInput_RfOperationModeStep_6_0.RF_on = new RfTest.CommandInput_RfOperationModeStep_6_0(1, "RF on")
            };
            RfTest.CommandInput_RfOperationModeStep_6_0.Steps = new Steps<RfTest.CommandInput_RfOperationModeStep_6_0>(RfTest.CommandInput_RfOperationModeStep_6_0.UnknownStepValue, steps);
        }

        private CommandInput_RfOperationModeStep_6_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.2 RafAdvChannelDis, where 0 is Enabled and 1 is Disabled.
    /// </summary>
    public sealed class RafAdvChannelDisStep_6_2 : Step
    {
        public static readonly RfTest.RafAdvChannelDisStep_6_2 UnknownStepValue;
        public static readonly RfTest.RafAdvChannelDisStep_6_2 Enabled;
        public static readonly RfTest.RafAdvChannelDisStep_6_2 Disabled;
        public static readonly Steps<RfTest.RafAdvChannelDisStep_6_2> Steps;
        /// <summary>
        /// (RafAdvChannelDisStep_6_2)1 gives Disabled as a value of the 6.2 type only.
        /// </summary>
        public static explicit operator RfTest.RafAdvChannelDisStep_6_2(int id)
        {
            return RfTest.RafAdvChannelDisStep_6_2.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafAdvChannelDisStep_6_2(string name)
        {
            return RfTest.RafAdvChannelDisStep_6_2.Steps.GetStepByName(name);
        }

        static RafAdvChannelDisStep_6_2()
        {
            RfTest.RafAdvChannelDisStep_6_2.UnknownStepValue = new RfTest.RafAdvChannelDisStep_6_2(-1, "UnknownStepValue - RfTest 6.2 - RafAdvChannelDis");
            RfTest.RafAdvChannelDisStep_6_2[] steps = new RfTest.RafAdvChannelDisStep_6_2[]
            {
                RfTest.RafAdvChannelDisStep_6_2.Enabled = new RfTest.RafAdvChannelDisStep_6_2(0, "Enabled"),
                RfTest.RafAdvChannelDisStep_6_2.Disabled = new RfTest.RafAdvChannelDisStep_6_2(1, "Disabled")
            };
            RfTest.RafAdvChannelDisStep_6_2.Steps = new Steps<RfTest.RafAdvChannelDisStep_6_2>(RfTest.RafAdvChannelDisStep_6_2.UnknownStepValue, steps);
        }

        private RafAdvChannelDisStep_6_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.2 RafAdvIntChangeDis, where 0 is Enabled and 1 is Disabled.
    /// </summary>
    public sealed class RafAdvIntChangeDisStep_6_2 : Step
    {
        public static readonly RfTest.RafAdvIntChangeDisStep_6_2 UnknownStepValue;
        public static readonly RfTest.RafAdvIntChangeDisStep_6_2 Enabled;
        public static readonly RfTest.RafAdvIntChangeDisStep_6_2 Disabled;
        public static readonly Steps<RfTest.RafAdvIntChangeDisStep_6_2> Steps;
        public static explicit operator RfTest.RafAdvIntChangeDisStep_6_2(int id)
        {
            return RfTest.RafAdvIntChangeDisStep_6_2.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafAdvIntChangeDisStep_6_2(string name)
        {
            return RfTest.RafAdvIntChangeDisStep_6_2.Steps.GetStepByName(name);
        }

        static RafAdvIntChangeDisStep_6_2()
        {
            RfTest.RafAdvIntChangeDisStep_6_2.UnknownStepValue = new RfTest.RafAdvIntChangeDisStep_6_2(-1, "UnknownStepValue - RfTest 6.2 - RafAdvIntChangeDis");
            RfTest.RafAdvIntChangeDisStep_6_2[] steps = new RfTest.RafAdvIntChangeDisStep_6_2[]
            {
                RfTest.RafAdvIntChangeDisStep_6_2.Enabled = new RfTest.RafAdvIntChangeDisStep_6_2(0, "Enabled"),
                RfTest.RafAdvIntChangeDisStep_6_2.Disabled = new RfTest.RafAdvIntChangeDisStep_6_2(1, "Disabled")
            };
            RfTest.RafAdvIntChangeDisStep_6_2.Steps = new Steps<RfTest.RafAdvIntChangeDisStep_6_2>(RfTest.RafAdvIntChangeDisStep_6_2.UnknownStepValue, steps);
        }

        private RafAdvIntChangeDisStep_6_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.2 boot states, numbered 0 to 7 with Reserved1 at 5.
    /// </summary>
    public sealed class RafBootStateStep_6_2 : Step
    {
        public static readonly RfTest.RafBootStateStep_6_2 UnknownStepValue;
        public static readonly RfTest.RafBootStateStep_6_2 Init;
        public static readonly RfTest.RafBootStateStep_6_2 Headercheck;
        public static readonly RfTest.RafBootStateStep_6_2 Uploading;
        public static readonly RfTest.RafBootStateStep_6_2 Ready;
        public static readonly RfTest.RafBootStateStep_6_2 ImageCorrupt;
        public static readonly RfTest.RafBootStateStep_6_2 Reserved1;
        public static readonly RfTest.RafBootStateStep_6_2 BootFailed;
        public static readonly RfTest.RafBootStateStep_6_2 ErrorInConfig;
        public static readonly Steps<RfTest.RafBootStateStep_6_2> Steps;
        /// <summary>
        /// (RafBootStateStep_6_2)4 gives ImageCorrupt, and "ImageCorrupt" is also the string the
        /// name cast expects.
        /// </summary>
        public static explicit operator RfTest.RafBootStateStep_6_2(int id)
        {
            return RfTest.RafBootStateStep_6_2.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafBootStateStep_6_2(string name)
        {
            return RfTest.RafBootStateStep_6_2.Steps.GetStepByName(name);
        }

        static RafBootStateStep_6_2()
        {
            // The array never reads UnknownStepValue, so this line could sit after it without
            // changing the result. Only the Steps line at the end needs the fallback to exist.
            RfTest.RafBootStateStep_6_2.UnknownStepValue = new RfTest.RafBootStateStep_6_2(-1, "UnknownStepValue - RfTest 6.2 - RafBootState");
            RfTest.RafBootStateStep_6_2[] steps = new RfTest.RafBootStateStep_6_2[]
            {
                RfTest.RafBootStateStep_6_2.Init = new RfTest.RafBootStateStep_6_2(0, "Init"),
                RfTest.RafBootStateStep_6_2.Headercheck = new RfTest.RafBootStateStep_6_2(1, "Headercheck"),
                RfTest.RafBootStateStep_6_2.Uploading = new RfTest.RafBootStateStep_6_2(2, "Uploading"),
                RfTest.RafBootStateStep_6_2.Ready = new RfTest.RafBootStateStep_6_2(3, "Ready"),
                RfTest.RafBootStateStep_6_2.ImageCorrupt = new RfTest.RafBootStateStep_6_2(4, "ImageCorrupt"),
                RfTest.RafBootStateStep_6_2.Reserved1 = new RfTest.RafBootStateStep_6_2(5, "Reserved1"),
                RfTest.RafBootStateStep_6_2.BootFailed = new RfTest.RafBootStateStep_6_2(6, "BootFailed"),
                RfTest.RafBootStateStep_6_2.ErrorInConfig = new RfTest.RafBootStateStep_6_2(7, "ErrorInConfig")
            };
            RfTest.RafBootStateStep_6_2.Steps = new Steps<RfTest.RafBootStateStep_6_2>(RfTest.RafBootStateStep_6_2.UnknownStepValue, steps);
        }

        private RafBootStateStep_6_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.2 RafMfiEnable, where 0 is DisableMFI and 1 is EnableMFI.
    /// </summary>
    public sealed class RafMfiEnableStep_6_2 : Step
    {
        public static readonly RfTest.RafMfiEnableStep_6_2 UnknownStepValue;
        public static readonly RfTest.RafMfiEnableStep_6_2 DisableMFI;
        public static readonly RfTest.RafMfiEnableStep_6_2 EnableMFI;
        public static readonly Steps<RfTest.RafMfiEnableStep_6_2> Steps;
        /// <summary>
        /// (RafMfiEnableStep_6_2)0 gives DisableMFI. Only 0 and 1 are named.
        /// </summary>
        public static explicit operator RfTest.RafMfiEnableStep_6_2(int id)
        {
            return RfTest.RafMfiEnableStep_6_2.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafMfiEnableStep_6_2(string name)
        {
            return RfTest.RafMfiEnableStep_6_2.Steps.GetStepByName(name);
        }

        static RafMfiEnableStep_6_2()
        {
            // As in 6.0, the 6.2 RafMfiEnable fallback sits at -1, below DisableMFI at 0, so its
            // id is not the disabled state's id.
            RfTest.RafMfiEnableStep_6_2.UnknownStepValue = new RfTest.RafMfiEnableStep_6_2(-1, "UnknownStepValue - RfTest 6.2 - RafMfiEnable");
            RfTest.RafMfiEnableStep_6_2[] steps = new RfTest.RafMfiEnableStep_6_2[]
            {
                RfTest.RafMfiEnableStep_6_2.DisableMFI = new RfTest.RafMfiEnableStep_6_2(0, "DisableMFI"),
                RfTest.RafMfiEnableStep_6_2.EnableMFI = new RfTest.RafMfiEnableStep_6_2(1, "EnableMFI")
            };
            RfTest.RafMfiEnableStep_6_2.Steps = new Steps<RfTest.RafMfiEnableStep_6_2>(RfTest.RafMfiEnableStep_6_2.UnknownStepValue, steps);
        }

        private RafMfiEnableStep_6_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.2 test states, with lowercase names and ids 0 to 3.
    /// </summary>
    public sealed class RafTestStateStep_6_2 : Step
    {
        public static readonly RfTest.RafTestStateStep_6_2 UnknownStepValue;
        public static readonly RfTest.RafTestStateStep_6_2 Idle;
        public static readonly RfTest.RafTestStateStep_6_2 Busy;
        public static readonly RfTest.RafTestStateStep_6_2 Error;
        public static readonly RfTest.RafTestStateStep_6_2 Success;
        public static readonly Steps<RfTest.RafTestStateStep_6_2> Steps;
        public static explicit operator RfTest.RafTestStateStep_6_2(int id)
        {
            return RfTest.RafTestStateStep_6_2.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafTestStateStep_6_2(string name)
        {
            return RfTest.RafTestStateStep_6_2.Steps.GetStepByName(name);
        }

        static RafTestStateStep_6_2()
        {
            RfTest.RafTestStateStep_6_2.UnknownStepValue = new RfTest.RafTestStateStep_6_2(-1, "UnknownStepValue - RfTest 6.2 - RafTestState");
            RfTest.RafTestStateStep_6_2[] steps = new RfTest.RafTestStateStep_6_2[]
            {
                RfTest.RafTestStateStep_6_2.Idle = new RfTest.RafTestStateStep_6_2(0, "idle"),
                RfTest.RafTestStateStep_6_2.Busy = new RfTest.RafTestStateStep_6_2(1, "busy"),
                RfTest.RafTestStateStep_6_2.Error = new RfTest.RafTestStateStep_6_2(2, "error"),
                RfTest.RafTestStateStep_6_2.Success = new RfTest.RafTestStateStep_6_2(3, "success")
            };
            RfTest.RafTestStateStep_6_2.Steps = new Steps<RfTest.RafTestStateStep_6_2>(RfTest.RafTestStateStep_6_2.UnknownStepValue, steps);
        }

        private RafTestStateStep_6_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.2 operation modes, with ids 0 to 4 ending in Disabled.
    /// </summary>
    public sealed class RalfOperationModeStep_6_2 : Step
    {
        public static readonly RfTest.RalfOperationModeStep_6_2 UnknownStepValue;
        public static readonly RfTest.RalfOperationModeStep_6_2 RfOff;
        public static readonly RfTest.RalfOperationModeStep_6_2 RfOn;
        public static readonly RfTest.RalfOperationModeStep_6_2 LowPower;
        public static readonly RfTest.RalfOperationModeStep_6_2 StandBy;
        public static readonly RfTest.RalfOperationModeStep_6_2 Disabled;
        public static readonly Steps<RfTest.RalfOperationModeStep_6_2> Steps;
        /// <summary>
        /// (RalfOperationModeStep_6_2)3 gives StandBy. The 6.2 command input set has no id 3, so
        /// this mode has no matching command in 6.2.
        /// </summary>
        public static explicit operator RfTest.RalfOperationModeStep_6_2(int id)
        {
            return RfTest.RalfOperationModeStep_6_2.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RalfOperationModeStep_6_2(string name)
        {
            return RfTest.RalfOperationModeStep_6_2.Steps.GetStepByName(name);
        }

        static RalfOperationModeStep_6_2()
        {
            RfTest.RalfOperationModeStep_6_2.UnknownStepValue = new RfTest.RalfOperationModeStep_6_2(-1, "UnknownStepValue - RfTest 6.2 - RalfOperationMode");
            RfTest.RalfOperationModeStep_6_2[] steps = new RfTest.RalfOperationModeStep_6_2[]
            {
                RfTest.RalfOperationModeStep_6_2.RfOff = new RfTest.RalfOperationModeStep_6_2(0, "RfOff"),
                RfTest.RalfOperationModeStep_6_2.RfOn = new RfTest.RalfOperationModeStep_6_2(1, "RfOn"),
                RfTest.RalfOperationModeStep_6_2.LowPower = new RfTest.RalfOperationModeStep_6_2(2, "LowPower"),
                RfTest.RalfOperationModeStep_6_2.StandBy = new RfTest.RalfOperationModeStep_6_2(3, "StandBy"),
                RfTest.RalfOperationModeStep_6_2.Disabled = new RfTest.RalfOperationModeStep_6_2(4, "Disabled")
            };
            RfTest.RalfOperationModeStep_6_2.Steps = new Steps<RfTest.RalfOperationModeStep_6_2>(RfTest.RalfOperationModeStep_6_2.UnknownStepValue, steps);
        }

        private RalfOperationModeStep_6_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// The last command input set with only two values. Code reading ids 2 or 3 needs the 6.3 type.
    /// </summary>
    public sealed class CommandInput_RfOperationModeStep_6_2 : Step
    {
        public static readonly RfTest.CommandInput_RfOperationModeStep_6_2 UnknownStepValue;
        public static readonly RfTest.CommandInput_RfOperationModeStep_6_2 RF_off;
        public static readonly RfTest.CommandInput_RfOperationModeStep_6_2 RF_on;
        public static readonly Steps<RfTest.CommandInput_RfOperationModeStep_6_2> Steps;
        /// <summary>
        /// (CommandInput_RfOperationModeStep_6_2)2 has no named value, while the same 2 cast to the
        /// 6.3 type gives Low_Power.
        /// </summary>
        public static explicit operator RfTest.CommandInput_RfOperationModeStep_6_2(int id)
        {
            return RfTest.CommandInput_RfOperationModeStep_6_2.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.CommandInput_RfOperationModeStep_6_2(string name)
        {
            return RfTest.CommandInput_RfOperationModeStep_6_2.Steps.GetStepByName(name);
        }

        static CommandInput_RfOperationModeStep_6_2()
        {
            RfTest.CommandInput_RfOperationModeStep_6_2.UnknownStepValue = new RfTest.CommandInput_RfOperationModeStep_6_2(-1, "UnknownStepValue - RfTest 6.2 - RfOperationMode");
            // Only 0 and 1 are named here; 6.3 adds 2 and 3.
            RfTest.CommandInput_RfOperationModeStep_6_2[] steps = new RfTest.CommandInput_RfOperationModeStep_6_2[]
            {
                RfTest.CommandInput_RfOperationModeStep_6_2.RF_off = new RfTest.CommandInput_RfOperationModeStep_6_2(0, "RF off"),
                RfTest.CommandInput_RfOperationModeStep_6_2.RF_on = new RfTest.CommandInput_RfOperationModeStep_6_2(1, "RF on")
            };
            RfTest.CommandInput_RfOperationModeStep_6_2.Steps = new Steps<RfTest.CommandInput_RfOperationModeStep_6_2>(RfTest.CommandInput_RfOperationModeStep_6_2.UnknownStepValue, steps);
        }

        private CommandInput_RfOperationModeStep_6_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.3 RafAdvChannelDis, where 0 is Enabled and 1 is Disabled.
    /// </summary>
    public sealed class RafAdvChannelDisStep_6_3 : Step
    {
        public static readonly RfTest.RafAdvChannelDisStep_6_3 UnknownStepValue;
        public static readonly RfTest.RafAdvChannelDisStep_6_3 Enabled;
        public static readonly RfTest.RafAdvChannelDisStep_6_3 Disabled;
        public static readonly Steps<RfTest.RafAdvChannelDisStep_6_3> Steps;
        public static explicit operator RfTest.RafAdvChannelDisStep_6_3(int id)
        {
            return RfTest.RafAdvChannelDisStep_6_3.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafAdvChannelDisStep_6_3(string name)
        {
            return RfTest.RafAdvChannelDisStep_6_3.Steps.GetStepByName(name);
        }

        static RafAdvChannelDisStep_6_3()
        {
            RfTest.RafAdvChannelDisStep_6_3.UnknownStepValue = new RfTest.RafAdvChannelDisStep_6_3(-1, "UnknownStepValue - RfTest 6.3 - RafAdvChannelDis");
            RfTest.RafAdvChannelDisStep_6_3[] steps = new RfTest.RafAdvChannelDisStep_6_3[]
            {
                RfTest.RafAdvChannelDisStep_6_3.Enabled = new RfTest.RafAdvChannelDisStep_6_3(0, "Enabled"),
                RfTest.RafAdvChannelDisStep_6_3.Disabled = new RfTest.RafAdvChannelDisStep_6_3(1, "Disabled")
            };
            RfTest.RafAdvChannelDisStep_6_3.Steps = new Steps<RfTest.RafAdvChannelDisStep_6_3>(RfTest.RafAdvChannelDisStep_6_3.UnknownStepValue, steps);
        }

        private RafAdvChannelDisStep_6_3(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.3 RafAdvIntChangeDis, where 0 is Enabled and 1 is Disabled.
    /// </summary>
    public sealed class RafAdvIntChangeDisStep_6_3 : Step
    {
        public static readonly RfTest.RafAdvIntChangeDisStep_6_3 UnknownStepValue;
        public static readonly RfTest.RafAdvIntChangeDisStep_6_3 Enabled;
        public static readonly RfTest.RafAdvIntChangeDisStep_6_3 Disabled;
        public static readonly Steps<RfTest.RafAdvIntChangeDisStep_6_3> Steps;
        public static explicit operator RfTest.RafAdvIntChangeDisStep_6_3(int id)
        {
            return RfTest.RafAdvIntChangeDisStep_6_3.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafAdvIntChangeDisStep_6_3(string name)
        {
            return RfTest.RafAdvIntChangeDisStep_6_3.Steps.GetStepByName(name);
        }

        static RafAdvIntChangeDisStep_6_3()
        {
            // The fallback is created first so that it exists when the Steps call at the end of
            // this constructor runs. Moving this line below that call would pass null as the
            // fallback.
            RfTest.RafAdvIntChangeDisStep_6_3.UnknownStepValue = new RfTest.RafAdvIntChangeDisStep_6_3(-1, "UnknownStepValue - RfTest 6.3 - RafAdvIntChangeDis");
            RfTest.RafAdvIntChangeDisStep_6_3[] steps = new RfTest.RafAdvIntChangeDisStep_6_3[]
            {
                RfTest.RafAdvIntChangeDisStep_6_3.Enabled = new RfTest.RafAdvIntChangeDisStep_6_3(0, "Enabled"),
                RfTest.RafAdvIntChangeDisStep_6_3.Disabled = new RfTest.RafAdvIntChangeDisStep_6_3(1, "Disabled")
            };
            RfTest.RafAdvIntChangeDisStep_6_3.Steps = new Steps<RfTest.RafAdvIntChangeDisStep_6_3>(RfTest.RafAdvIntChangeDisStep_6_3.UnknownStepValue, steps);
        }

        private RafAdvIntChangeDisStep_6_3(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.3 boot states, with the same eight ids as every earlier version.
    /// </summary>
    public sealed class RafBootStateStep_6_3 : Step
    {
        public static readonly RfTest.RafBootStateStep_6_3 UnknownStepValue;
        public static readonly RfTest.RafBootStateStep_6_3 Init;
        public static readonly RfTest.RafBootStateStep_6_3 Headercheck;
        public static readonly RfTest.RafBootStateStep_6_3 Uploading;
        public static readonly RfTest.RafBootStateStep_6_3 Ready;
        public static readonly RfTest.RafBootStateStep_6_3 ImageCorrupt;
        public static readonly RfTest.RafBootStateStep_6_3 Reserved1;
        public static readonly RfTest.RafBootStateStep_6_3 BootFailed;
        public static readonly RfTest.RafBootStateStep_6_3 ErrorInConfig;
        public static readonly Steps<RfTest.RafBootStateStep_6_3> Steps;
        /// <summary>
        /// (RafBootStateStep_6_3)6 gives BootFailed, the same id as in every earlier version.
        /// </summary>
        public static explicit operator RfTest.RafBootStateStep_6_3(int id)
        {
            return RfTest.RafBootStateStep_6_3.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafBootStateStep_6_3(string name)
        {
            return RfTest.RafBootStateStep_6_3.Steps.GetStepByName(name);
        }

        static RafBootStateStep_6_3()
        {
            RfTest.RafBootStateStep_6_3.UnknownStepValue = new RfTest.RafBootStateStep_6_3(-1, "UnknownStepValue - RfTest 6.3 - RafBootState");
            RfTest.RafBootStateStep_6_3[] steps = new RfTest.RafBootStateStep_6_3[]
            {
                RfTest.RafBootStateStep_6_3.Init = new RfTest.RafBootStateStep_6_3(0, "Init"),
                RfTest.RafBootStateStep_6_3.Headercheck = new RfTest.RafBootStateStep_6_3(1, "Headercheck"),
                RfTest.RafBootStateStep_6_3.Uploading = new RfTest.RafBootStateStep_6_3(2, "Uploading"),
                RfTest.RafBootStateStep_6_3.Ready = new RfTest.RafBootStateStep_6_3(3, "Ready"),
                RfTest.RafBootStateStep_6_3.ImageCorrupt = new RfTest.RafBootStateStep_6_3(4, "ImageCorrupt"),
                RfTest.RafBootStateStep_6_3.Reserved1 = new RfTest.RafBootStateStep_6_3(5, "Reserved1"),
                RfTest.RafBootStateStep_6_3.BootFailed = new RfTest.RafBootStateStep_6_3(6, "BootFailed"),
                RfTest.RafBootStateStep_6_3.ErrorInConfig = new RfTest.RafBootStateStep_6_3(7, "ErrorInConfig")
            };
            RfTest.RafBootStateStep_6_3.Steps = new Steps<RfTest.RafBootStateStep_6_3>(RfTest.RafBootStateStep_6_3.UnknownStepValue, steps);
        }

        private RafBootStateStep_6_3(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.3 RafMfiEnable, where 0 is DisableMFI and 1 is EnableMFI.
    /// </summary>
    public sealed class RafMfiEnableStep_6_3 : Step
    {
        public static readonly RfTest.RafMfiEnableStep_6_3 UnknownStepValue;
        public static readonly RfTest.RafMfiEnableStep_6_3 DisableMFI;
        public static readonly RfTest.RafMfiEnableStep_6_3 EnableMFI;
        public static readonly Steps<RfTest.RafMfiEnableStep_6_3> Steps;
        public static explicit operator RfTest.RafMfiEnableStep_6_3(int id)
        {
            return RfTest.RafMfiEnableStep_6_3.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafMfiEnableStep_6_3(string name)
        {
            return RfTest.RafMfiEnableStep_6_3.Steps.GetStepByName(name);
        }

        static RafMfiEnableStep_6_3()
        {
            // The 6.3 fallback name ends in RafMfiEnable, as in 6.0 and 6.2. Only the version text
            // changes.
            RfTest.RafMfiEnableStep_6_3.UnknownStepValue = new RfTest.RafMfiEnableStep_6_3(-1, "UnknownStepValue - RfTest 6.3 - RafMfiEnable");
            RfTest.RafMfiEnableStep_6_3[] steps = new RfTest.RafMfiEnableStep_6_3[]
            {
                RfTest.RafMfiEnableStep_6_3.DisableMFI = new RfTest.RafMfiEnableStep_6_3(0, "DisableMFI"),
                RfTest.RafMfiEnableStep_6_3.EnableMFI = new RfTest.RafMfiEnableStep_6_3(1, "EnableMFI")
            };
            RfTest.RafMfiEnableStep_6_3.Steps = new Steps<RfTest.RafMfiEnableStep_6_3>(RfTest.RafMfiEnableStep_6_3.UnknownStepValue, steps);
        }

        private RafMfiEnableStep_6_3(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.3 test states, with lowercase names and ids 0 to 3.
    /// </summary>
    public sealed class RafTestStateStep_6_3 : Step
    {
        public static readonly RfTest.RafTestStateStep_6_3 UnknownStepValue;
        public static readonly RfTest.RafTestStateStep_6_3 Idle;
        public static readonly RfTest.RafTestStateStep_6_3 Busy;
        public static readonly RfTest.RafTestStateStep_6_3 Error;
        public static readonly RfTest.RafTestStateStep_6_3 Success;
        public static readonly Steps<RfTest.RafTestStateStep_6_3> Steps;
        public static explicit operator RfTest.RafTestStateStep_6_3(int id)
        {
            return RfTest.RafTestStateStep_6_3.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RafTestStateStep_6_3(string name)
        {
            return RfTest.RafTestStateStep_6_3.Steps.GetStepByName(name);
        }

        static RafTestStateStep_6_3()
        {
            RfTest.RafTestStateStep_6_3.UnknownStepValue = new RfTest.RafTestStateStep_6_3(-1, "UnknownStepValue - RfTest 6.3 - RafTestState");
            RfTest.RafTestStateStep_6_3[] steps = new RfTest.RafTestStateStep_6_3[]
            {
                RfTest.RafTestStateStep_6_3.Idle = new RfTest.RafTestStateStep_6_3(0, "idle"),
                RfTest.RafTestStateStep_6_3.Busy = new RfTest.RafTestStateStep_6_3(1, "busy"),
                RfTest.RafTestStateStep_6_3.Error = new RfTest.RafTestStateStep_6_3(2, "error"),
                RfTest.RafTestStateStep_6_3.Success = new RfTest.RafTestStateStep_6_3(3, "success")
            };
            RfTest.RafTestStateStep_6_3.Steps = new Steps<RfTest.RafTestStateStep_6_3>(RfTest.RafTestStateStep_6_3.UnknownStepValue, steps);
        }

        private RafTestStateStep_6_3(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Version 6.3 operation modes. Ids 0 to 3 match the 6.3 command input set, and id 4 (Disabled)
    /// has no counterpart there.
    /// </summary>
    public sealed class RalfOperationModeStep_6_3 : Step
    {
        public static readonly RfTest.RalfOperationModeStep_6_3 UnknownStepValue;
        public static readonly RfTest.RalfOperationModeStep_6_3 RfOff;
        public static readonly RfTest.RalfOperationModeStep_6_3 RfOn;
        public static readonly RfTest.RalfOperationModeStep_6_3 LowPower;
        public static readonly RfTest.RalfOperationModeStep_6_3 StandBy;
        public static readonly RfTest.RalfOperationModeStep_6_3 Disabled;
        public static readonly Steps<RfTest.RalfOperationModeStep_6_3> Steps;
        /// <summary>
        /// (RalfOperationModeStep_6_3)2 gives LowPower, and the same 2 cast to
        /// CommandInput_RfOperationModeStep_6_3 gives Low_Power. The two results have different
        /// types and differently spelled names.
        /// </summary>
        public static explicit operator RfTest.RalfOperationModeStep_6_3(int id)
        {
            return RfTest.RalfOperationModeStep_6_3.Steps.GetStepByID(id);
        }

        public static explicit operator RfTest.RalfOperationModeStep_6_3(string name)
        {
            return RfTest.RalfOperationModeStep_6_3.Steps.GetStepByName(name);
        }

        static RalfOperationModeStep_6_3()
        {
            RfTest.RalfOperationModeStep_6_3.UnknownStepValue = new RfTest.RalfOperationModeStep_6_3(-1, "UnknownStepValue - RfTest 6.3 - RalfOperationMode");
            RfTest.RalfOperationModeStep_6_3[] steps = new RfTest.RalfOperationModeStep_6_3[]
            {
                RfTest.RalfOperationModeStep_6_3.RfOff = new RfTest.RalfOperationModeStep_6_3(0, "RfOff"),
                RfTest.RalfOperationModeStep_6_3.RfOn = new RfTest.RalfOperationModeStep_6_3(1, "RfOn"),
                RfTest.RalfOperationModeStep_6_3.LowPower = new RfTest.RalfOperationModeStep_6_3(2, "LowPower"),
                RfTest.RalfOperationModeStep_6_3.StandBy = new RfTest.RalfOperationModeStep_6_3(3, "StandBy"),
                RfTest.RalfOperationModeStep_6_3.Disabled = new RfTest.RalfOperationModeStep_6_3(4, "Disabled")
            };
            RfTest.RalfOperationModeStep_6_3.Steps = new Steps<RfTest.RalfOperationModeStep_6_3>(RfTest.RalfOperationModeStep_6_3.UnknownStepValue, steps);
        }

        private RalfOperationModeStep_6_3(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// This is the only CommandInput_RfOperationMode set with Low_Power and Stand_by. Code moving
    /// from 6.2 to this type gains ids 2 and 3.
    /// </summary>
    public sealed class CommandInput_RfOperationModeStep_6_3 : Step
    {
        public static readonly RfTest.CommandInput_RfOperationModeStep_6_3 UnknownStepValue;
        public static readonly RfTest.CommandInput_RfOperationModeStep_6_3 RF_off;
        public static readonly RfTest.CommandInput_RfOperationModeStep_6_3 RF_on;
        /// <summary>
        /// Low_Power is id 2 with the name "Low Power". The underscore in the field becomes a space
        /// in the name, as with RF_off and RF_on.
        /// </summary>
        public static readonly RfTest.CommandInput_RfOperationModeStep_6_3 Low_Power;
        /// <summary>
        /// Stand_by has a lower-case b in both the field and the name "Stand by", unlike StandBy in
        /// the operation mode sets.
        /// </summary>
        public static readonly RfTest.CommandInput_RfOperationModeStep_6_3 Stand_by;
        public static readonly Steps<RfTest.CommandInput_RfOperationModeStep_6_3> Steps;
        /// <summary>
        /// (CommandInput_RfOperationModeStep_6_3)3 gives Stand_by, whose name is "Stand by". Ids
        /// above 3 match no named value.
        /// </summary>
        public static explicit operator RfTest.CommandInput_RfOperationModeStep_6_3(int id)
        {
            return RfTest.CommandInput_RfOperationModeStep_6_3.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Expects the spaced names "RF off", "RF on", "Low Power" and "Stand by".
        /// </summary>
        public static explicit operator RfTest.CommandInput_RfOperationModeStep_6_3(string name)
        {
            return RfTest.CommandInput_RfOperationModeStep_6_3.Steps.GetStepByName(name);
        }

        static CommandInput_RfOperationModeStep_6_3()
        {
            // This unknown name still says RfOperationMode, so its text does not show that this
            // version has four commands.
            RfTest.CommandInput_RfOperationModeStep_6_3.UnknownStepValue = new RfTest.CommandInput_RfOperationModeStep_6_3(-1, "UnknownStepValue - RfTest 6.3 - RfOperationMode");
            // From 6.3 on, this set grows to four values. (CommandInput_RfOperationModeStep_6_3)2
            // gives Low_Power, while id 2 has no named value in the 6.2 set. Ids 0 to 3 line up
            // with RalfOperationModeStep_6_3, but the names are spelled differently ("Low Power"
            // against "LowPower"), so only the ids correspond.
            RfTest.CommandInput_RfOperationModeStep_6_3[] steps = new RfTest.CommandInput_RfOperationModeStep_6_3[]
            {
                RfTest.CommandInput_RfOperationModeStep_6_3.RF_off = new RfTest.CommandInput_RfOperationModeStep_6_3(0, "RF off"),
                RfTest.CommandInput_RfOperationModeStep_6_3.RF_on = new RfTest.CommandInput_RfOperationModeStep_6_3(1, "RF on"),
                RfTest.CommandInput_RfOperationModeStep_6_3.Low_Power = new RfTest.CommandInput_RfOperationModeStep_6_3(2, "Low Power"),
                RfTest.CommandInput_RfOperationModeStep_6_3.Stand_by = new RfTest.CommandInput_RfOperationModeStep_6_3(3, "Stand by")
            };
            // Four entries go in, so named values cover ids 0 to 3, two more than the command
            // input sets from 4.0 to 6.2.
            RfTest.CommandInput_RfOperationModeStep_6_3.Steps = new Steps<RfTest.CommandInput_RfOperationModeStep_6_3>(RfTest.CommandInput_RfOperationModeStep_6_3.UnknownStepValue, steps);
        }

        /// <summary>
        /// The constructor is private, so the four instances created in the static constructor are
        /// the only values of this type.
        /// </summary>
        private CommandInput_RfOperationModeStep_6_3(int id, string name) : base(id, name)
        {
        }
    }
}
}
