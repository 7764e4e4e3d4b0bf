using System.Threading.Tasks;
using Component.Contracts;
using Component.Wellbeing.Abstractions;
using Xunit;

namespace Components.Tests
{
    public class WellbeingStateTests
    {
        // The device interaction marks wellbeing active when the hearing system is ready; the app
        // rebuilds its menu (the wellbeing entry) when the state handler reports the change.
        [Fact]
        public async Task WellbeingTurnsActiveWhenTheDeviceInteractionMarksItReady()
        {
            var host = new ComponentsHost();
            var configuration = host.Get<IConfigurationService>();
            var stateHandler = new WellbeingComponentStateHandler(configuration);
            bool? changedTo = null;
            stateHandler.IsActiveChanged += (_, e) => changedTo = e.IsActive;

            await configuration.SetConfiguration(Component.DeviceInteraction.ConfigurationKeys.IsWellbeingActive, true);

            Assert.True(changedTo);
            Assert.True(await stateHandler.IsActive());
        }
    }
}
