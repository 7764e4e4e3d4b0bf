/*
 * Defines the capitalised boolean steps False (ID 0) and True (ID 1) with casts from int, string
 * and bool.
 */
namespace FapiAccessLayer
{
    public sealed class TrueFalseStep : BoolStep
    {
        public static readonly TrueFalseStep False = new TrueFalseStep(0, "False");
        public static readonly TrueFalseStep True = new TrueFalseStep(1, "True");

        private TrueFalseStep(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Reference comparison is enough because the private constructor allows only these two
        /// instances.
        /// </summary>
        public override bool ToBool() => this == True;

        public static Steps<TrueFalseStep> Steps { get; } =
            new Steps<TrueFalseStep>(null, False, True);

        public static explicit operator TrueFalseStep (int id) => Steps.GetStepByID(id);

        /// <summary>
        /// An unmatched name, including lowercase "true", makes GetStepByName throw
        /// InvalidOperationException.
        /// </summary>
        public static explicit operator TrueFalseStep (string name) => Steps.GetStepByName(name);

        public static explicit operator TrueFalseStep (bool value) => value == false
            ? False
            : True;
    }
}
