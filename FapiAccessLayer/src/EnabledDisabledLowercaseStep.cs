/// <summary>
/// Framework to handle FAPI settings.
/// </summary>
namespace FapiAccessLayer
{
    /// <summary>
    /// Enabled disabled step (lowercase)
    /// </summary>
    public sealed class EnabledDisabledLowercaseStep : BoolStep
    {
        /// <summary>
        /// Disabled step.
        /// </summary>
        public static readonly EnabledDisabledLowercaseStep Disabled = new EnabledDisabledLowercaseStep(0, "disabled");

        /// <summary>
        /// Enabled step
        /// </summary>
        public static readonly EnabledDisabledLowercaseStep Enabled = new EnabledDisabledLowercaseStep(1, "enabled");

        /// <summary>
        /// Initializes a new instance of the <see cref="EnabledDisabledLowercaseStep" /> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        private EnabledDisabledLowercaseStep(int id, string name)
            : base(id, name)
        {
        }

        /// <summary>
        /// To the bool.
        /// </summary>
        /// <returns></returns>
        public override bool ToBool()
        {
            // Only the Enabled instance yields true. The private constructor means Disabled and
            // Enabled are the only instances.
            return this == Enabled;
        }

        /// <summary>
        /// All steps.
        /// </summary>
        public static Steps<EnabledDisabledLowercaseStep> Steps { get; } = new Steps<EnabledDisabledLowercaseStep>(null, Disabled, Enabled);

        /// <summary>
        /// Performs an explicit conversion from <see cref="System.Int32"/> to <see cref="FapiAccessLayer.EnabledDisabledLowercaseStep"/>.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static explicit operator EnabledDisabledLowercaseStep(int id)
        {
            // Steps is built from Disabled and Enabled, which already exist because static
            // initialisers run in textual order. Declaring Steps above them would fill it with
            // nulls.
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Performs an explicit conversion from <see cref="System.String"/> to <see cref="FapiAccessLayer.EnabledDisabledLowercaseStep"/>.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static explicit operator EnabledDisabledLowercaseStep(string name)
        {
            // Names here are lowercase ("enabled", "disabled"), while EnabledDisabledStep uses
            // capitalised names for the same ids 0 and 1.
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// Performs an explicit conversion from <see cref="System.Boolean"/> to <see cref="FapiAccessLayer.EnabledDisabledLowercaseStep"/>.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static explicit operator EnabledDisabledLowercaseStep(bool value)
        {
            // true maps to Enabled (id 1) and false to Disabled (id 0), matching the ids used by
            // the int conversion.
            return value ? Enabled : Disabled;
        }
    }

    /// <summary>
    /// Enabled disabled step
    /// </summary>
    public sealed class EnabledDisabledStep : BoolStep
    {
        /// <summary>
        /// Disabled step.
        /// </summary>
        public static readonly EnabledDisabledStep Disabled = new EnabledDisabledStep(0, "Disabled");

        /// <summary>
        /// Enabled step
        /// </summary>
        public static readonly EnabledDisabledStep Enabled = new EnabledDisabledStep(1, "Enabled");

        /// <summary>
        /// Initializes a new instance of the <see cref="EnabledDisabledStep" /> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        private EnabledDisabledStep(int id, string name)
            : base(id, name)
        {
        }

        /// <summary>
        /// To the bool.
        /// </summary>
        /// <returns></returns>
        public override bool ToBool()
        {
            // Only the Enabled instance yields true, and no other instances can be created.
            return this == Enabled;
        }

        /// <summary>
        /// All steps.
        /// </summary>
        public static Steps<EnabledDisabledStep> Steps { get; } = new Steps<EnabledDisabledStep>(null, Disabled, Enabled);

        /// <summary>
        /// Performs an explicit conversion from <see cref="System.Int32"/> to <see cref="FapiAccessLayer.EnabledDisabledStep"/>.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static explicit operator EnabledDisabledStep(int id)
        {
            // Relies on Steps being initialised after Disabled and Enabled, which their
            // declaration order guarantees.
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Performs an explicit conversion from <see cref="System.String"/> to <see cref="FapiAccessLayer.EnabledDisabledStep"/>.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static explicit operator EnabledDisabledStep(string name)
        {
            // Names are capitalised here, unlike in EnabledDisabledLowercaseStep.
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// Performs an explicit conversion from <see cref="System.Boolean"/> to <see cref="FapiAccessLayer.EnabledDisabledStep"/>.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static explicit operator EnabledDisabledStep(bool value)
        {
            return value ? Enabled : Disabled;
        }
    }
}
