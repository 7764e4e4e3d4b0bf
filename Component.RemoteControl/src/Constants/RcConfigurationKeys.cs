/*
 * Declares the remote control's boolean feature flags as configuration keys that share the
 * RemoteControl service name. Each key is named after its field through nameof, so renaming a
 * field also renames its key.
 */
using Component.Contracts.Models;

namespace Component.RemoteControl.Constants
{
    /// <summary>
    /// Features of the connected hearing system the remote control remembers.
    /// </summary>
    public static class RcConfigurationKeys
    {
        /// <summary>
        /// Every key here uses this name, so changing it changes all five keys at once.
        /// </summary>
        private const string ServiceName = "RemoteControl";

        public static readonly ConfigurationKey<bool> IsMaskModeFeatureAvailable = new ConfigurationKey<bool>(ServiceName, nameof(IsMaskModeFeatureAvailable));

        public static readonly ConfigurationKey<bool> IsBabyBoomerFeatureAvailable = new ConfigurationKey<bool>(ServiceName, nameof(IsBabyBoomerFeatureAvailable));

        public static readonly ConfigurationKey<bool> IsAmbientModeFeatureAvailable = new ConfigurationKey<bool>(ServiceName, nameof(IsAmbientModeFeatureAvailable));

        public static readonly ConfigurationKey<bool> IsCrosBicrosFeatureAvailable = new ConfigurationKey<bool>(ServiceName, nameof(IsCrosBicrosFeatureAvailable));

        public static readonly ConfigurationKey<bool> IsMyModeFeatureAvailable = new ConfigurationKey<bool>(ServiceName, nameof(IsMyModeFeatureAvailable));
    }
}
