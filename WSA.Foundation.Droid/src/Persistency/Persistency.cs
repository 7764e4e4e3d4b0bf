using Foundation.Core.BusinessLayer.Locator;
using WSA.Foundation.Persistency.Abstractions;

namespace WSA.Foundation.Persistency.Droid
{
    /// <summary>
    /// Registers the store of the hearing-aid parameters: the app's shared preferences.
    /// </summary>
    public static class Persistency
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            serviceCollection.RegisterSingleton<IHearingInstrumentParameterChecker, SharedPreferencesParameterChecker>();
            serviceCollection.Register<IHearingInstrumentParameterBuilder, HearingInstrumentParameterBuilder>();
        }
    }
}
