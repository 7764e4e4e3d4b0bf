using Foundation.Core.BusinessLayer.Locator;
using WSA.Foundation.MetaInformation;

namespace WSA.Foundation.General.Droid
{
    /// <summary>
    /// Registers the general Foundation services of the Android app.
    /// </summary>
    public static class General
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            serviceCollection.RegisterSingleton<IMetaInformationManager, MetaInformationManager>();
        }
    }
}
