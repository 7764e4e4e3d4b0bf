/*
 * Handles the app's internal alarm broadcasts. For the ReconnectionPolling action it resolves the
 * connection manager from the locator and runs reconnection polling while holding a wake lock.
 */
using Android.App;
using Android.Content;
using Android.OS;
using BluetoothLE.Core.BusinessLayer.Communication;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace BluetoothLE.Droid.ApplicationLayer.Manager
{
    /// <summary>
    /// Exported = false limits delivery to broadcasts sent from within this app.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = false)]
    public class BleBroadcastReceiver : BroadcastReceiver
    {
        private IBleConnectionManager _connectionManager;

        public override void OnReceive(Context context, Intent intent)
        {
            // Resolution runs on every broadcast. If the manager is not registered, the field
            // keeps its previous value.
            ResolveContainerObjects();

            if (CustomIntentActions.ReconnectionPolling.ToString()
               .Equals(intent.Action))
            {
                var pm = (PowerManager)((Context)AppData.ApplicationContext).GetSystemService(Context.PowerService);
                var wakeLock = pm.NewWakeLock(WakeLockFlags.Full, "wake log");
                // The wake lock keeps the device awake for the duration of the polling call.
                wakeLock.Acquire();
                _connectionManager.RunReconnectionPolling();
                wakeLock.Release();
            }
        }

        private void ResolveContainerObjects()
        {
            ILocator locator = Locator.Current;
            if (locator.IsRegistered<IBleConnectionManager>())
            {
                _connectionManager = locator.Resolve<IBleConnectionManager>();
            }
        }
    }
}
