/*
 * Defines the two lowercase boolean steps, with IDs 0 and 1, and casts to them from int, string
 * and bool.
 */
namespace FapiAccessLayer
{
    public sealed class TrueFalseLowercaseStep : BoolStep
    {
        /// <summary>
        /// The names are lowercase, unlike the capitalised names of TrueFalseStep.
        /// </summary>
        public static readonly TrueFalseLowercaseStep False = new TrueFalseLowercaseStep(0, "false");
        public static readonly TrueFalseLowercaseStep True = new TrueFalseLowercaseStep(1, "true");

        private TrueFalseLowercaseStep(int id, string name) : base(id, name)
        {
        }

        public override bool ToBool() => this == True;

        /// <summary>
        /// Declared after False and True because static initializers run in text order, so the
        /// table is built from non-null instances. The unknown step is null, so an int cast outside
        /// 0 and 1 yields null.
        /// </summary>
        public static Steps<TrueFalseLowercaseStep> Steps { get; } =
            new Steps<TrueFalseLowercaseStep>(null, False, True);

        public static explicit operator TrueFalseLowercaseStep (int id) => Steps.GetStepByID(id);

        public static explicit operator TrueFalseLowercaseStep (string name) => Steps.GetStepByName(name);

        public static explicit operator TrueFalseLowercaseStep (bool value) => value == false
            ? False
            : True;
    }
}
