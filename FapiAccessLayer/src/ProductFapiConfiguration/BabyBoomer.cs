/*
 * Defines closed sets of named integer steps for one product feature, each set as a sealed nested
 * type whose only instances are its static fields. Each type builds a Steps registry from an
 * unknown sentinel plus its known values, and explicit casts from int or string look values up in
 * that registry. The four types share the same pattern, and the last three share the same ids 0 to
 * 3. Being separate types, a value of one is never assignable to another; moving between them goes
 * through the id or the name.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
public class BabyBoomer
{
    public BabyBoomer()
    {
    }
    /// <summary>
    /// Version 1.0 set with three known values, ids 0 to 2; its names are lowercase, unlike the
    /// capitalized names of the 3.0 types.
    /// </summary>
    public sealed class BabyBoomerEnableStep_1_0 : Step
    {
        /// <summary>
        /// Id -1 lies outside the known range 0 to 2, and the descriptive name identifies the
        /// feature, version and set.
        /// </summary>
        public static readonly BabyBoomer.BabyBoomerEnableStep_1_0 UnknownStepValue = new BabyBoomer.BabyBoomerEnableStep_1_0(-1, "UnknownStepValue - BabyBoomer 1.0 - BabyBoomerEnable");
        public static readonly BabyBoomer.BabyBoomerEnableStep_1_0 Off = new BabyBoomer.BabyBoomerEnableStep_1_0(0, "off");
        public static readonly BabyBoomer.BabyBoomerEnableStep_1_0 Boost = new BabyBoomer.BabyBoomerEnableStep_1_0(1, "boost");
        public static readonly BabyBoomer.BabyBoomerEnableStep_1_0 Relax = new BabyBoomer.BabyBoomerEnableStep_1_0(2, "relax");
        /// <summary>
        /// Static fields initialize in text order, so this registry must stay below the value
        /// fields; moved above them, the array would capture nulls. The sentinel is passed apart
        /// from the known array, and a value added above must also be added here or the casts
        /// cannot reach it.
        /// </summary>
        public static readonly Steps<BabyBoomer.BabyBoomerEnableStep_1_0> Steps = new Steps<BabyBoomer.BabyBoomerEnableStep_1_0>(BabyBoomer.BabyBoomerEnableStep_1_0.UnknownStepValue, new BabyBoomer.BabyBoomerEnableStep_1_0[]
        {
            BabyBoomer.BabyBoomerEnableStep_1_0.Off,
            BabyBoomer.BabyBoomerEnableStep_1_0.Boost,
            BabyBoomer.BabyBoomerEnableStep_1_0.Relax
        });
        /// <summary>
        /// Delegates to the registry's id lookup, so for example (BabyBoomerEnableStep_1_0)2 yields
        /// the Relax instance built above.
        /// </summary>
        public static explicit operator BabyBoomer.BabyBoomerEnableStep_1_0(int id)
        {
            return BabyBoomer.BabyBoomerEnableStep_1_0.Steps.GetStepByID(id);
        }
        /// <summary>
        /// Delegates to the registry's name lookup; the names registered here are the lowercase
        /// strings given to the constructor, such as "boost".
        /// </summary>
        public static explicit operator BabyBoomer.BabyBoomerEnableStep_1_0(string name)
        {
            return BabyBoomer.BabyBoomerEnableStep_1_0.Steps.GetStepByName(name);
        }
        /// <summary>
        /// Private, so the static fields are the only instances and reference comparison between
        /// values of this type is meaningful.
        /// </summary>
        private BabyBoomerEnableStep_1_0(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Version 3.0 mode set, adding Mask at id 3 to the three values of the 1.0 set, with
    /// capitalized names.
    /// </summary>
    public sealed class BabyBoomerModeStep_3_0 : Step
    {
        public static readonly BabyBoomer.BabyBoomerModeStep_3_0 UnknownStepValue = new BabyBoomer.BabyBoomerModeStep_3_0(-1, "UnknownStepValue - BabyBoomer 3.0 - BabyBoomerMode");
        public static readonly BabyBoomer.BabyBoomerModeStep_3_0 Off = new BabyBoomer.BabyBoomerModeStep_3_0(0, "Off");
        public static readonly BabyBoomer.BabyBoomerModeStep_3_0 Boost = new BabyBoomer.BabyBoomerModeStep_3_0(1, "Boost");
        public static readonly BabyBoomer.BabyBoomerModeStep_3_0 Relax = new BabyBoomer.BabyBoomerModeStep_3_0(2, "Relax");
        public static readonly BabyBoomer.BabyBoomerModeStep_3_0 Mask = new BabyBoomer.BabyBoomerModeStep_3_0(3, "Mask");
        /// <summary>
        /// Same ordering rule as every registry here: it must follow all four value fields it
        /// lists.
        /// </summary>
        public static readonly Steps<BabyBoomer.BabyBoomerModeStep_3_0> Steps = new Steps<BabyBoomer.BabyBoomerModeStep_3_0>(BabyBoomer.BabyBoomerModeStep_3_0.UnknownStepValue, new BabyBoomer.BabyBoomerModeStep_3_0[]
        {
            BabyBoomer.BabyBoomerModeStep_3_0.Off,
            BabyBoomer.BabyBoomerModeStep_3_0.Boost,
            BabyBoomer.BabyBoomerModeStep_3_0.Relax,
            BabyBoomer.BabyBoomerModeStep_3_0.Mask
        });
        public static explicit operator BabyBoomer.BabyBoomerModeStep_3_0(int id)
        {
            return BabyBoomer.BabyBoomerModeStep_3_0.Steps.GetStepByID(id);
        }
        public static explicit operator BabyBoomer.BabyBoomerModeStep_3_0(string name)
        {
            return BabyBoomer.BabyBoomerModeStep_3_0.Steps.GetStepByName(name);
        }
        private BabyBoomerModeStep_3_0(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Same ids and names as the 3.0 mode set but a distinct type, so a mode value and a mode-state
    /// value cannot be mixed without converting by id or name.
    /// </summary>
    public sealed class BabyBoomerModeStateStep_3_0 : Step
    {
        public static readonly BabyBoomer.BabyBoomerModeStateStep_3_0 UnknownStepValue = new BabyBoomer.BabyBoomerModeStateStep_3_0(-1, "UnknownStepValue - BabyBoomer 3.0 - BabyBoomerModeState");
        public static readonly BabyBoomer.BabyBoomerModeStateStep_3_0 Off = new BabyBoomer.BabyBoomerModeStateStep_3_0(0, "Off");
        public static readonly BabyBoomer.BabyBoomerModeStateStep_3_0 Boost = new BabyBoomer.BabyBoomerModeStateStep_3_0(1, "Boost");
        public static readonly BabyBoomer.BabyBoomerModeStateStep_3_0 Relax = new BabyBoomer.BabyBoomerModeStateStep_3_0(2, "Relax");
        public static readonly BabyBoomer.BabyBoomerModeStateStep_3_0 Mask = new BabyBoomer.BabyBoomerModeStateStep_3_0(3, "Mask");
        /// <summary>
        /// Lists all four values after their declarations, so both casts can reach Mask at id 3.
        /// </summary>
        public static readonly Steps<BabyBoomer.BabyBoomerModeStateStep_3_0> Steps = new Steps<BabyBoomer.BabyBoomerModeStateStep_3_0>(BabyBoomer.BabyBoomerModeStateStep_3_0.UnknownStepValue, new BabyBoomer.BabyBoomerModeStateStep_3_0[]
        {
            BabyBoomer.BabyBoomerModeStateStep_3_0.Off,
            BabyBoomer.BabyBoomerModeStateStep_3_0.Boost,
            BabyBoomer.BabyBoomerModeStateStep_3_0.Relax,
            BabyBoomer.BabyBoomerModeStateStep_3_0.Mask
        });
        public static explicit operator BabyBoomer.BabyBoomerModeStateStep_3_0(int id)
        {
            return BabyBoomer.BabyBoomerModeStateStep_3_0.Steps.GetStepByID(id);
        }
        public static explicit operator BabyBoomer.BabyBoomerModeStateStep_3_0(string name)
        {
            return BabyBoomer.BabyBoomerModeStateStep_3_0.Steps.GetStepByName(name);
        }
        private BabyBoomerModeStateStep_3_0(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Same ids and names as the 3.0 mode set, kept as its own type for command input.
    /// </summary>
    public sealed class CommandInput_BabyBoomerModeStep_3_0 : Step
    {
        /// <summary>
        /// Its sentinel name is the same string as the mode set's sentinel, so the name alone does
        /// not tell the two sentinels apart.
        /// </summary>
        public static readonly BabyBoomer.CommandInput_BabyBoomerModeStep_3_0 UnknownStepValue = new BabyBoomer.CommandInput_BabyBoomerModeStep_3_0(-1, "UnknownStepValue - BabyBoomer 3.0 - BabyBoomerMode");
        public static readonly BabyBoomer.CommandInput_BabyBoomerModeStep_3_0 Off = new BabyBoomer.CommandInput_BabyBoomerModeStep_3_0(0, "Off");
        public static readonly BabyBoomer.CommandInput_BabyBoomerModeStep_3_0 Boost = new BabyBoomer.CommandInput_BabyBoomerModeStep_3_0(1, "Boost");
        public static readonly BabyBoomer.CommandInput_BabyBoomerModeStep_3_0 Relax = new BabyBoomer.CommandInput_BabyBoomerModeStep_3_0(2, "Relax");
        public static readonly BabyBoomer.CommandInput_BabyBoomerModeStep_3_0 Mask = new BabyBoomer.CommandInput_BabyBoomerModeStep_3_0(3, "Mask");
        public static readonly Steps<BabyBoomer.CommandInput_BabyBoomerModeStep_3_0> Steps = new Steps<BabyBoomer.CommandInput_BabyBoomerModeStep_3_0>(BabyBoomer.CommandInput_BabyBoomerModeStep_3_0.UnknownStepValue, new BabyBoomer.CommandInput_BabyBoomerModeStep_3_0[]
        {
            BabyBoomer.CommandInput_BabyBoomerModeStep_3_0.Off,
            BabyBoomer.CommandInput_BabyBoomerModeStep_3_0.Boost,
            BabyBoomer.CommandInput_BabyBoomerModeStep_3_0.Relax,
            BabyBoomer.CommandInput_BabyBoomerModeStep_3_0.Mask
        });
        /// <summary>
        /// For example (CommandInput_BabyBoomerModeStep_3_0)3 yields this type's Mask, not the mode
        /// set's Mask.
        /// </summary>
        public static explicit operator BabyBoomer.CommandInput_BabyBoomerModeStep_3_0(int id)
        {
            return BabyBoomer.CommandInput_BabyBoomerModeStep_3_0.Steps.GetStepByID(id);
        }
        public static explicit operator BabyBoomer.CommandInput_BabyBoomerModeStep_3_0(string name)
        {
            return BabyBoomer.CommandInput_BabyBoomerModeStep_3_0.Steps.GetStepByName(name);
        }
        /// <summary>
        /// Private like the others, so only the five static instances above exist.
        /// </summary>
        private CommandInput_BabyBoomerModeStep_3_0(int id, string name) : base(id, name)
        {
        }
    }
}
}
