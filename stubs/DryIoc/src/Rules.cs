// Stand-in for DryIoc's Rules, IfAlreadyRegistered and IfUnresolved.
namespace DryIoc
{
    /// <summary>What a registration does when the service type already has one.</summary>
    public enum IfAlreadyRegistered
    {
        /// <summary>Adds it next to the existing ones; a single resolve takes the last.</summary>
        AppendNotKeyed,
        Throw,
        Keep,
        Replace,
    }

    public enum IfUnresolved
    {
        Throw,
        ReturnDefault,
    }

    /// <summary>Immutable container rules; each With* returns a changed copy.</summary>
    public sealed class Rules
    {
        public static readonly Rules Default = new Rules(true, IfAlreadyRegistered.AppendNotKeyed);

        private Rules(bool throwOnRegisteringDisposableTransient, IfAlreadyRegistered defaultIfAlreadyRegistered)
        {
            ThrowOnRegisteringDisposableTransient = throwOnRegisteringDisposableTransient;
            DefaultIfAlreadyRegistered = defaultIfAlreadyRegistered;
        }

        /// <summary>A transient that is IDisposable is never disposed by the container, so registering one throws unless this is off.</summary>
        public bool ThrowOnRegisteringDisposableTransient { get; }

        public IfAlreadyRegistered DefaultIfAlreadyRegistered { get; }

        public Rules WithoutThrowOnRegisteringDisposableTransient()
            => new Rules(false, DefaultIfAlreadyRegistered);

        public Rules WithDefaultIfAlreadyRegistered(IfAlreadyRegistered rule)
            => new Rules(ThrowOnRegisteringDisposableTransient, rule);
    }
}
