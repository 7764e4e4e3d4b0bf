/*
 * Defines three closed value sets for version 2.3 fields (active firmware mode, ruleset type and
 * chip revision), each as a sealed class whose only instances are created in its own static
 * constructor. Each static constructor builds the instances, stores them in named static fields
 * and registers them in a Steps<T> table, along with a separate unknown value of id -1. The
 * explicit casts from int and string send lookups to that table, so callers turn raw ids or
 * display names into these shared instances.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// VersionInfo
    /// </summary>
    public class VersionInfo
    {
        /// <summary>
        /// Ids 0 through 7 run without gaps, and 5, 6 and 7 are registered as reserved entries, so
        /// each of those ids also has a named instance.
        /// </summary>
        public sealed class ActiveFirmwareModeStep_2_3 : Step
        {
            /// <summary>
            /// Given id -1 in the static constructor and passed to Steps&lt;T&gt; apart from the
            /// array, so it is not one of the listed values.
            /// </summary>
            public static readonly ActiveFirmwareModeStep_2_3 UnknownStepValue;

            public static readonly ActiveFirmwareModeStep_2_3 BootRom;
            public static readonly ActiveFirmwareModeStep_2_3 BootRomRecovery;
            public static readonly ActiveFirmwareModeStep_2_3 BTA;
            public static readonly ActiveFirmwareModeStep_2_3 HIFW;
            public static readonly ActiveFirmwareModeStep_2_3 HIMT;
            public static readonly ActiveFirmwareModeStep_2_3 Reserved_step_5;
            public static readonly ActiveFirmwareModeStep_2_3 Reserved_step_6;
            public static readonly ActiveFirmwareModeStep_2_3 Reserved_step_7;

            public static readonly Steps<ActiveFirmwareModeStep_2_3> Steps;


            /// <summary>
            /// Because this class has an explicit static constructor, C# runs it before this
            /// operator first reads Steps, so the table is filled; for example
            /// (ActiveFirmwareModeStep_2_3)3 asks for id 3, which was registered as HIFW.
            /// </summary>
            public static explicit operator ActiveFirmwareModeStep_2_3(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Matches the registered name text, which for reserved entries has spaces, such as
            /// "Reserved step 5", not the underscores of the field name.
            /// </summary>
            public static explicit operator ActiveFirmwareModeStep_2_3(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Each field is assigned inside the argument list, so the field and the table entry
            /// are the same object; the unknown value is evaluated first, then the array entries in
            /// order.
            /// </summary>
            static ActiveFirmwareModeStep_2_3()
            {
                Steps = new Steps<ActiveFirmwareModeStep_2_3>(
                    UnknownStepValue = new ActiveFirmwareModeStep_2_3(-1, "UnknownStepValue - VersionInfo 2.3 - ActiveFirmwareMode"),
                    new ActiveFirmwareModeStep_2_3[] {
                        BootRom = new ActiveFirmwareModeStep_2_3(0, "BootRom"),
                        BootRomRecovery = new ActiveFirmwareModeStep_2_3(1, "BootRomRecovery"),
                        BTA = new ActiveFirmwareModeStep_2_3(2, "BTA"),
                        HIFW = new ActiveFirmwareModeStep_2_3(3, "HIFW"),
                        HIMT = new ActiveFirmwareModeStep_2_3(4, "HIMT"),
                        Reserved_step_5 = new ActiveFirmwareModeStep_2_3(5, "Reserved step 5"),
                        Reserved_step_6 = new ActiveFirmwareModeStep_2_3(6, "Reserved step 6"),
                        Reserved_step_7 = new ActiveFirmwareModeStep_2_3(7, "Reserved step 7"),
                    }
                    );
            }

            /// <summary>
            /// Private, so only code inside this class can create values, and every value it
            /// creates is registered in Steps.
            /// </summary>
            private ActiveFirmwareModeStep_2_3(int id, string name)
                : base(id, name)
            { }
        }

        /// <summary>
        /// Same pattern with ids 0 to 3, where 0 and 1 name the product and service rulesets and 2
        /// and 3 are reserved.
        /// </summary>
        public sealed class FapiRulesetTypeStep_2_3 : Step
        {
            public static readonly FapiRulesetTypeStep_2_3 UnknownStepValue;

            public static readonly FapiRulesetTypeStep_2_3 Product_Ruleset;
            public static readonly FapiRulesetTypeStep_2_3 Service_Ruleset;
            public static readonly FapiRulesetTypeStep_2_3 Reserved_step_2;
            public static readonly FapiRulesetTypeStep_2_3 Reserved_step_3;
            
            public static readonly Steps<FapiRulesetTypeStep_2_3> Steps;


            public static explicit operator FapiRulesetTypeStep_2_3(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FapiRulesetTypeStep_2_3(string name)
            {
                // For example, "Service Ruleset" is the registered name of id 1.
                return Steps.GetStepByName(name);
            }

            static FapiRulesetTypeStep_2_3()
            {
                // The string given to the unknown value names the version and field it belongs to.
                Steps = new Steps<FapiRulesetTypeStep_2_3>(
                    UnknownStepValue = new FapiRulesetTypeStep_2_3(-1, "UnknownStepValue - VersionInfo 2.3 - FapiRulesetType"),
                    new FapiRulesetTypeStep_2_3[] {
                        Product_Ruleset = new FapiRulesetTypeStep_2_3(0, "Product Ruleset"),
                        Service_Ruleset = new FapiRulesetTypeStep_2_3(1, "Service Ruleset"),
                        Reserved_step_2 = new FapiRulesetTypeStep_2_3(2, "Reserved step 2"),
                        Reserved_step_3 = new FapiRulesetTypeStep_2_3(3, "Reserved step 3"),
                    }
                    );
            }

            private FapiRulesetTypeStep_2_3(int id, string name)
                : base(id, name)
            { }
        }

        /// <summary>
        /// Id 0 is the "Not valid" entry, and ids 1 to 7 map to the letters A through G, so
        /// (FelixChipRevisionStep_2_3)2 asks for Version_B.
        /// </summary>
        public sealed class FelixChipRevisionStep_2_3 : Step
        {
            public static readonly FelixChipRevisionStep_2_3 UnknownStepValue;

            public static readonly FelixChipRevisionStep_2_3 Not_valid;
            public static readonly FelixChipRevisionStep_2_3 Version_A;
            public static readonly FelixChipRevisionStep_2_3 Version_B;
            public static readonly FelixChipRevisionStep_2_3 Version_C;
            public static readonly FelixChipRevisionStep_2_3 Version_D;
            public static readonly FelixChipRevisionStep_2_3 Version_E;
            public static readonly FelixChipRevisionStep_2_3 Version_F;
            public static readonly FelixChipRevisionStep_2_3 Version_G;

            public static readonly Steps<FelixChipRevisionStep_2_3> Steps;


            public static explicit operator FelixChipRevisionStep_2_3(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FelixChipRevisionStep_2_3(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FelixChipRevisionStep_2_3()
            {
                Steps = new Steps<FelixChipRevisionStep_2_3>(
                    UnknownStepValue = new FelixChipRevisionStep_2_3(-1, "UnknownStepValue - VersionInfo 2.3 - FelixChipRevision"),
                    new FelixChipRevisionStep_2_3[] {
                        Not_valid = new FelixChipRevisionStep_2_3(0, "Not valid"),
                        Version_A = new FelixChipRevisionStep_2_3(1, "Version A"),
                        Version_B = new FelixChipRevisionStep_2_3(2, "Version B"),
                        Version_C = new FelixChipRevisionStep_2_3(3, "Version C"),
                        Version_D = new FelixChipRevisionStep_2_3(4, "Version D"),
                        Version_E = new FelixChipRevisionStep_2_3(5, "Version E"),
                        Version_F = new FelixChipRevisionStep_2_3(6, "Version F"),
                        Version_G = new FelixChipRevisionStep_2_3(7, "Version G"),
                    }
                    );
            }

            private FelixChipRevisionStep_2_3(int id, string name)
                : base(id, name)
            { }
        }
    }
}
