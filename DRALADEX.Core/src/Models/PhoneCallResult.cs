/*
 * Defines an immutable call outcome and a fluent builder that creates it.
 */
namespace DRALADEX.Core.Models
{
    public class PhoneCallResult
    {
        public readonly bool ReachedTarget;

        public PhoneCallResult(bool reachedTarget)
        {
            ReachedTarget = reachedTarget;
        }
    }

    public class PhoneCallResultBuilder
    {
        /// <summary>
        /// This stays false unless WithReachedTarget is called before Build; each Build returns a
        /// new result holding the current value.
        /// </summary>
        private bool _reached;

        public PhoneCallResult Build()
        {
            return new PhoneCallResult(_reached);
        }

        public PhoneCallResultBuilder WithReachedTarget(bool reached)
        {
            _reached = reached;
            return this;
        }
    }
}
