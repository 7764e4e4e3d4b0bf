namespace Foundation.Core.BusinessLayer.Configuration
{
    /// <summary>
    /// Data of the running application, set by the platform layer at start.
    /// </summary>
    public static class AppData
    {
        public static EnumApplication ApplicationName { get; set; }

        public static EnumPlatform ApplicationPlatform { get; set; }

        public static EnumBrand ApplicationBrand { get; set; }

        public static bool IsAlphaBuild { get; set; }

        public static bool IsAppUpdated { get; set; }

        public static bool IsMockModeEnabled { get; set; }

        public static string DbPath { get; set; }

        public static string DbPassword { get; set; }

        public static EnumAppState AppState { get; set; }

        /// <summary>
        /// Resource id of the application icon (notifications).
        /// </summary>
        public static int AppIcon { get; set; }

        /// <summary>
        /// The platform's application context (an Android Context); the platform layer sets it
        /// and calls its members.
        /// </summary>
        public static dynamic ApplicationContext { get; set; }

        /// <summary>
        /// The platform's current activity (an Android Activity); set by each activity that
        /// comes to the front.
        /// </summary>
        public static dynamic ActivityContext { get; set; }
    }
}
