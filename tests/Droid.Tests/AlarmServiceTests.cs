/*
 * Checks that stopping an alarm right after scheduling it keeps the reconnection polling from
 * running. The test sets up the Android application context and a fresh DryIoc-backed locator
 * holding a mocked connection manager. It then schedules the polling 300 ms ahead, stops it at
 * once, waits and verifies the mock.
 */
using System;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Droid.ApplicationLayer.Manager;
using DryIoc;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Locator.DryIoc;
using Moq;
using Xunit;

namespace Droid.Tests
{
    public class AlarmServiceTests
    {
        /// <summary>A stopped reconnection alarm does not fire: BleBroadcastReceiver never runs the polling.</summary>
        [Fact]
        public async Task StopAlarmCancelsTheScheduledReconnectionPolling()
        {
            AppData.ApplicationContext = new Android.App.Application();
            BasicLocator.Initialize(new DryIocLocatorAdapter(new Container()));
            var connection = new Mock<IBleConnectionManager>();
            // Any polling the alarm triggers is resolved from the locator, so it would reach this
            // mock and be recorded.
            Locator.Current.RegisterInstance(connection.Object);
            var alarms = new AlarmService();

            alarms.StartAlarm(TimeSpan.FromMilliseconds(300), CustomIntentActions.ReconnectionPolling);
            alarms.StopAlarm();
            // One second is well past the 300 ms due time, so a polling call that survived
            // StopAlarm would already have happened.
            await Task.Delay(1000);

            connection.Verify(c => c.RunReconnectionPolling(), Times.Never());
        }
    }
}
