/*
 * Extension predicates that compare a FeatureState with one of four named values, so callers can
 * test a state with a method call instead of an equality check.
 */
namespace DRALADEX.Core.EnumTypes
{
    public static class FeatureStateExtension
    {
        public static bool IsEnabled(this FeatureState value)
        {
            return value == FeatureState.Enabled;
        }

        public static bool IsDisabled(this FeatureState value)
        {
            return value == FeatureState.Disabled;
        }

        public static bool IsNotSupported(this FeatureState value)
        {
            return value == FeatureState.NotSupported;
        }

        public static bool IsUnknown(this FeatureState value)
        {
            return value == FeatureState.Unknown;
        }
    }
}
