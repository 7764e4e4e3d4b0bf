/*
 * Defines the closed set of ruleset steps as a sealed class whose only instances are its static
 * fields. These are gathered into a Steps collection, which its two explicit casts consult to turn
 * an id or a name into an instance.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class FwSystemConfiguration
    {
        public sealed class ActiveFapiRulesetStep_4_0 : Step
        {
            public static readonly ActiveFapiRulesetStep_4_0 UnknownStepValue = new ActiveFapiRulesetStep_4_0(-1, "UnknownStepValue - FwSystemConfiguration 4.0 - ActiveFapiRuleset");
            public static readonly ActiveFapiRulesetStep_4_0 ProductRuleset = new ActiveFapiRulesetStep_4_0(0, "ProductRuleset");
            public static readonly ActiveFapiRulesetStep_4_0 ServiceRuleset = new ActiveFapiRulesetStep_4_0(1, "ServiceRuleset");
            /// <summary>
            /// Ids 2 and 3 hold reserved entries. Their names contain spaces, so a name cast must
            /// pass the spaced text such as "Reserved step value 2".
            /// </summary>
            public static readonly ActiveFapiRulesetStep_4_0 Reserved_step_value_2 = new ActiveFapiRulesetStep_4_0(2, "Reserved step value 2");
            public static readonly ActiveFapiRulesetStep_4_0 Reserved_step_value_3 = new ActiveFapiRulesetStep_4_0(3, "Reserved step value 3");
            /// <summary>
            /// Stays below the step fields because static fields initialize in textual order. It
            /// holds the unknown entry and the four ids 0 through 3.
            /// </summary>
            public static readonly Steps<ActiveFapiRulesetStep_4_0> Steps = new Steps<ActiveFapiRulesetStep_4_0>(UnknownStepValue, ProductRuleset, ServiceRuleset, Reserved_step_value_2, Reserved_step_value_3);
            public static explicit operator ActiveFapiRulesetStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ActiveFapiRulesetStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ActiveFapiRulesetStep_4_0(int id, string name)
                : base(id, name)
            {
            }
        }
    }
}
