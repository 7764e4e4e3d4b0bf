namespace FapiAccessLayer
{
    /// <summary>
    ///   Enumeration for yes or no with lowercase strings.
    /// </summary>
    public sealed class YesNoLowercaseStep : BoolStep
    {
        public static readonly YesNoLowercaseStep No;
        public static readonly YesNoLowercaseStep Yes;

        private YesNoLowercaseStep(int id, string name)
            : base(id, name)
        {
        }

        public override bool ToBool()
        {
            // Reference comparison works because the only instances are the two created in the
            // static constructor.
            return this == Yes;
        }

        static YesNoLowercaseStep()
        {
            // The ids 0 and 1 and the lowercase names are what the int and string casts look up,
            // so changing them changes which device values parse.
            No = new YesNoLowercaseStep(0, "no");
            Yes = new YesNoLowercaseStep(1, "yes");
            // Steps is built after No and Yes are assigned; creating it earlier would register
            // null entries.
            Steps = new Steps<YesNoLowercaseStep>(null, No, Yes);
        }

        /// <summary>
        ///   Explicit cast from an integer value to a Step.
        /// </summary>
        /// <param name="id">
        ///   The value.
        /// </param>
        /// <returns>
        ///   Returns the Step.
        /// </returns>
        public static explicit operator YesNoLowercaseStep(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        ///   Explicit cast from a string value to a Step.
        /// </summary>
        /// <param name="name">
        ///   The name.
        /// </param>
        /// <returns>
        ///   Returns the Step.
        /// </returns>
        public static explicit operator YesNoLowercaseStep(string name)
        {
            return Steps.GetStepByName(name);
        }

        /// <summary>
        ///   Explicit cast from a bool value to a Step.
        /// </summary>
        /// <param name="value">
        ///   The value.
        /// </param>
        /// <returns>
        ///   Returns the Step.
        /// </returns>
        public static explicit operator YesNoLowercaseStep(bool value)
        {
            // Unlike the int and string casts, this never consults Steps and always returns one of
            // the two instances.
            return value == false ? No : Yes;
        }

        public static Steps<YesNoLowercaseStep> Steps { get; }
    }
}
