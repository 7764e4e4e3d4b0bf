namespace FapiAccessLayer
{
    using System;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// A step class whose values are the members of a generated enum (FapiAccessLayer.Enums): the
    /// member's value is the step ID, its name the step name. It stands where the generated step
    /// class is missing.
    /// </summary>
    public abstract class EnumStep<TStep, TEnum> : Step
        where TStep : EnumStep<TStep, TEnum>
        where TEnum : struct, Enum
    {
        public static readonly Steps<TStep> Steps = new Steps<TStep>(
            Create(-1, "UnknownStepValue - " + typeof(TStep).Name),
            Enum.GetValues<TEnum>().Select(value => Create(Convert.ToInt32(value), value.ToString())).ToArray());

        protected EnumStep(int id, string name) : base(id, name)
        {
        }

        private static TStep Create(int id, string name) =>
            (TStep)Activator.CreateInstance(typeof(TStep), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { id, name }, null);
    }
}
