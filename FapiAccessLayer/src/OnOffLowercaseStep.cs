/*
 * A BoolStep with exactly two instances, "off" (ID 0) and "on" (ID 1), in lowercase names. The
 * static constructor creates both and registers them in Steps. The int and string conversions look
 * steps up in Steps, while the bool conversion picks one of the two instances directly.
 */
namespace FapiAccessLayer
{
    public sealed class OnOffLowercaseStep : BoolStep
    {
        public static readonly OnOffLowercaseStep Off;
        public static readonly OnOffLowercaseStep On;

        private OnOffLowercaseStep(int id, string name)
            : base(id, name)
        {
        }

        public override bool ToBool()
        {
            // Reference comparison with the On instance; any other step reports false.
            return this == On;
        }

        static OnOffLowercaseStep()
        {
            Off = new OnOffLowercaseStep(0, "off");
            On = new OnOffLowercaseStep(1, "on");

            // Off and On must already exist here, because they are handed to the Steps registry.
            Steps = new Steps<OnOffLowercaseStep>(null, Off, On);
        }

        public static explicit operator OnOffLowercaseStep(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator OnOffLowercaseStep(string name)
        {
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// Implicit, so a bool can be assigned wherever this step type is expected.
        /// </summary>
        public static implicit operator OnOffLowercaseStep(bool value)
        {
            return value ? On : Off;
        }

        public static Steps<OnOffLowercaseStep> Steps { get; }
    }
}
