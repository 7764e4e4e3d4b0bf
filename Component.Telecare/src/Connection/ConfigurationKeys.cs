using Component.Contracts.Models;

namespace Component.Telecare.Connection
{
    public static class ConfigurationKeys
    {
        /// <summary>
        /// Set once the remote-care screen was completed or declined; nothing stored means it was never offered.
        /// </summary>
        public static readonly ConfigurationKey<bool?> ShouldNotShowTelecareScreen =
            new ConfigurationKey<bool?>("ShouldNotShowTelecareScreen", "ShouldNotShowTelecareScreen");
    }
}
