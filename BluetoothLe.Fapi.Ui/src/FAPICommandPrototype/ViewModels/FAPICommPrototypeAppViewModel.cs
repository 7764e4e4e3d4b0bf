/*
 * Menu view model shown after a device connects. NavigatedTo stores the BLEDevice passed as
 * payload. Each command resolves its target view model from the locator and navigates to it on the
 * UI thread, forwarding the stored device as the new payload.
 */
using BluetoothLe.Fapi.Ui.FAPICommandPrototype.Model;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Foundation.Core.Ui.Navigation.Builder;
using System.Windows.Input;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.ViewModels
{
    public class FAPICommPrototypeAppViewModel : PropertyChangedHandlerBase, INavigateable
    {
        /// <summary>
        /// Set only from the navigation payload; it stays unset if the payload was not a BLEDevice,
        /// and that value is forwarded unchanged.
        /// </summary>
        private BLEDevice _connectedDevice;
        private readonly ILocator _locator;
        public ICommand FreestyleCommand { get; set; }
        public ICommand MotionSensorCommand { get; set; }

        public FAPICommPrototypeAppViewModel()
        {
            _locator = Locator.Current;
            var commandFactory = _locator.Resolve<ICommandFactoryService>();
            FreestyleCommand = commandFactory.Create(NavigateToFreestyle);
            MotionSensorCommand = commandFactory.Create(NavigateToMotionSensor);
        }

        private void NavigateToFreestyle()
        {
            NavigateTo<TestdataViewModel>();
        }

        private void NavigateToMotionSensor()
        {
            NavigateTo<ConfigViewModel>();
        }

        /// <summary>
        /// The target view model is resolved from the locator instead of being created here, and
        /// navigation runs on the UI thread.
        /// </summary>
        private void NavigateTo<T>() where T : PropertyChangedHandlerBase
        {
            _locator.Resolve<IUiThreadProvider>().ExecuteOnUiThread(() =>
            {
                var navTargetArgs = new BaseNavigationArgsBuilder()
                    .WithPayload(_connectedDevice)
                    .BuildBase();

                var navigationService = _locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();
                var nextViewModel = _locator.Resolve<T>();

                navigationService.Navigate(nextViewModel, navTargetArgs);
            });
        }

        public void NavigatedTo(BaseNavigationArgs arg)
        {
            var payload = arg.Payload;
            // Payloads of any other type are ignored, leaving the previously stored device in
            // place.
            if (payload is BLEDevice device)
            {
                _connectedDevice = device;
            }
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }
    }
}
