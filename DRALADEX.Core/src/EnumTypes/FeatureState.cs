namespace DRALADEX.Core.EnumTypes
{
    public enum FeatureState
    {
        /// <summary>
        /// Unknown is 0, so an unset state is never read as Enabled.
        /// </summary>
        Unknown,
        Enabled,
        Disabled,
        NotSupported,
        /// <summary>
        /// Off for now because what the feature needs (such as phone Bluetooth) is off.
        /// </summary>
        TemporarilyDisabled
    }
}
