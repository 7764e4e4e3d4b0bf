namespace Foundation.Core.BusinessLayer.Locator
{
    /// <summary>
    /// Holds the application's locator.
    /// </summary>
    public static class BasicLocator
    {
        public static IBasicLocator CurrentBasic { get; private set; }

        /// <summary>
        /// True once the on-initialized listeners of the current locator have been run.
        /// </summary>
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Makes <paramref name="locator"/> the current one. Its first on-initialized listener
        /// marks it initialized, so the listeners added later see <see cref="IsInitialized"/> true.
        /// </summary>
        public static void Initialize(IBasicLocator locator)
        {
            CurrentBasic = locator;
            IsInitialized = false;
            locator?.RegisterOnLocatorIsInitialized(MarkInitialized);
        }

        private static void MarkInitialized(IBasicLocator locator)
        {
            locator.UnregisterFromLocatorIsInitialized(MarkInitialized);
            if (ReferenceEquals(locator, CurrentBasic))
            {
                IsInitialized = true;
            }
        }
    }
}
