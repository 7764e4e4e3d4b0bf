namespace Foundation.Core.BusinessLayer.ServiceLocator
{
    /// <summary>
    /// Entry to the application's locator for code that names it through this class
    /// (<c>ServiceLocator.Locator.Current</c>).
    /// </summary>
    public static class ServiceLocator
    {
        public static class Locator
        {
            /// <summary>
            /// The application's <see cref="ILocator"/>; null until the basic locator is initialized.
            /// </summary>
            public static ILocator Current => global::Foundation.Core.BusinessLayer.ServiceLocator.Locator.Current;
        }
    }
}
