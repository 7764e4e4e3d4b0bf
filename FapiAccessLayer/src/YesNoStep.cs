namespace FapiAccessLayer
{
    /// <summary>
    ///   Enumeration for Yes or No.
    /// </summary>
    public sealed class YesNoStep : BoolStep
    {
        public static readonly YesNoStep No;
        public static readonly YesNoStep Yes;

        private YesNoStep(int id, string name)
            : base(id, name)
        {
        }

        public override bool ToBool()
        {
            // Reference comparison is valid since only the two static instances can ever exist.
            return this == Yes;
        }

        static YesNoStep()
        {
            // The ids 0 and 1 and the capitalised names drive the int and string casts; they
            // differ from the lowercase variant only in casing.
            No = new YesNoStep(0, "No");
            Yes = new YesNoStep(1, "Yes");
            // Must follow the assignments above, otherwise Steps would hold null entries.
            Steps = new Steps<YesNoStep>(null, No, Yes);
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
        public static explicit operator YesNoStep(int id)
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
        public static explicit operator YesNoStep(string name)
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
        public static explicit operator YesNoStep(bool value)
        {
            // Any true maps to Yes and false to No, without a lookup in Steps.
            return value == false ? No : Yes;
        }

        public static Steps<YesNoStep> Steps { get; }
    }
}
