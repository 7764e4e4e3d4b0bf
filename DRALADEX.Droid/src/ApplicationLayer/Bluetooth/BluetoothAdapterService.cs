/*
 * Asks the user through the Android system dialog to turn Bluetooth on and waits for the answer.
 * RequestTheUserToEnableBluetoothNative returns at once if Bluetooth is already on. Otherwise it
 * subscribes to MainActivity's response event, stores a TaskCompletionSource in a shared field and
 * starts the enable dialog. Either the event handler or cancellation of the token completes that
 * source. Because the field is shared across calls, a newer request takes over from an older one.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using DRALADEX.Core.Services.Notifications;
using WSA.Foundation.Bluetooth.Abstractions;
using Component.Contracts;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using Xamarin.Essentials;

namespace DRALADEX.Droid.ApplicationLayer.Bluetooth
{
    internal class BluetoothAdapterService : BluetoothAdapterServiceBase
    {
        private readonly IAdapter _adapter;
        private TaskCompletionSource<bool> _getUserResultTaskCompletionSource;
        public const int EnableBluetoothRequestCode = 100;

        public BluetoothAdapterService(IAdapter adapter, INotificationHelper notificationHelper, IConfigurationService configurationService, IFoundationConfigurationManager foundationConfigurationManager)
            : base(adapter, notificationHelper, configurationService, foundationConfigurationManager)
        {
            _adapter = adapter;
        }

        protected override async Task<bool> IsBluetoothEnabledNative()
        {
            // The token cancels after 30000 ms, which bounds how long the adapter query can wait.
            CancellationToken cancellationToken = new CancellationTokenSource(30000).Token;

            return await _adapter.IsBluetoothTurnedOnAsync(cancellationToken);
        }

        private bool IsBluetoothEnabledSync()
        {
            // Blocks on the async check because the cancellation callback below must produce its
            // bool synchronously.
            return IsBluetoothEnabled().GetAwaiter().GetResult();
        }

        protected override async Task<bool> RequestTheUserToEnableBluetoothNative(CancellationToken cancellationToken)
        {
            // A default token never cancels, so without this 30 s replacement the await below
            // could wait forever if no response event arrives.
            if (cancellationToken.Equals(default(CancellationToken)))
            {
                cancellationToken = new CancellationTokenSource(30000).Token;
            }

            var bluetoothState = await IsBluetoothEnabled();
            if (bluetoothState == true)
            {
                return true;

            }

            var activity = RTApplication._currentActivity;
            // Only MainActivity raises the response event, so any other current activity gives
            // false without showing a dialog.
            if (!(activity is MainActivity mainactivity))
            {
                return false;
            }

            mainactivity.UserRespondedToBluetoothRequest += OnUserRespondedToBluetoothRequest;

            // A new source replaces any earlier one; the earlier request is given the same
            // answer as the latest.
            var previousTaskCompletionSource = _getUserResultTaskCompletionSource;
            var taskCompletionSource = new TaskCompletionSource<bool>();
            _getUserResultTaskCompletionSource = taskCompletionSource;
            // On timeout the answer is the Bluetooth state at that moment. If the user turned
            // Bluetooth on some other way, the timeout still reports true.
            var registration = cancellationToken.Register(() =>
            {
                taskCompletionSource.TrySetResult(IsBluetoothEnabledSync());
            });

            var intent = new Intent(BluetoothAdapter.ActionRequestEnable);
            // Request code 100 lets the activity match the incoming result to this Bluetooth
            // request.
            Platform.CurrentActivity.StartActivityForResult(intent, EnableBluetoothRequestCode);

            var result = await taskCompletionSource.Task;
            previousTaskCompletionSource?.TrySetResult(result);
            registration.Dispose();
            mainactivity.UserRespondedToBluetoothRequest -= OnUserRespondedToBluetoothRequest;
            return result;
        }

        private void OnUserRespondedToBluetoothRequest(object sender,
            BluetoothAdapterState bluetoothState)
        {
            // Completes whichever source is current. TrySetResult ignores any later answer once a
            // source is completed.
            _getUserResultTaskCompletionSource?.TrySetResult(bluetoothState == BluetoothAdapterState.On);
        }
    }
}
