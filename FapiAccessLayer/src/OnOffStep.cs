/*
 * A BoolStep with exactly two instances, "Off" (ID 0) and "On" (ID 1), in capitalized names. The
 * static constructor creates both and then registers them in Steps, which the int and string
 * conversions search.
 */
namespace FapiAccessLayer
{
    public sealed class OnOffStep : BoolStep
    {
        public static readonly OnOffStep Off;
        public static readonly OnOffStep On;

        private OnOffStep(int id, string name)
            : base(id, name)
        {
        }

        public override bool ToBool()
        {
            // Reference comparison with the On instance; any other step reports false.
            return this == On;
        }

        static OnOffStep()
        {
            Off = new OnOffStep(0, "Off");
            On = new OnOffStep(1, "On");

            // Off and On must be constructed before this line, since they are passed to the
            // registry.
            Steps = new Steps<OnOffStep>(null, Off, On);
        }

        public static explicit operator OnOffStep(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator OnOffStep(string name)
        {
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// Explicit, so a bool must be cast to get this step.
        /// </summary>
        public static explicit operator OnOffStep(bool value)
        {
            return value ? On : Off;
        }

        public static Steps<OnOffStep> Steps { get; }
    }
}
