using CoreBasicLocator = Foundation.Core.BusinessLayer.Locator.BasicLocator;
using IBasicLocator = Foundation.Core.BusinessLayer.Locator.IBasicLocator;

namespace WSA.Foundation.Locator.Basic
{
    /// <summary>
    /// Holds the application's locator. It is the Foundation.Core one: both names hand out the same
    /// <see cref="IBasicLocator"/>.
    /// </summary>
    public static class BasicLocator
    {
        public static IBasicLocator CurrentBasic => CoreBasicLocator.CurrentBasic;

        public static bool IsInitialized => CoreBasicLocator.IsInitialized;

        public static void Initialize(IBasicLocator locator)
        {
            CoreBasicLocator.Initialize(locator);
        }
    }
}
