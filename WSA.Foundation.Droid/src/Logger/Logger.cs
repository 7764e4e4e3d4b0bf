using Foundation.Core.BusinessLayer.Locator;
using IOutput = Foundation.Core.BusinessLayer.Logger.IOutput;

namespace WSA.Foundation.Logger.Droid
{
    /// <summary>
    /// Registers the writer of the Console/TS log channels: the console, the device log of the host.
    /// </summary>
    public static class Logger
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            serviceCollection.RegisterSingleton<IOutput, ConsoleOutput>();
        }
    }
}
