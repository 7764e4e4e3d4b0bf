/*
 * Registers the Android-side Bluetooth LE Fapi services with a service locator. Core registrations
 * are delegated to a lazily created core bootstrapper, then the Android decoder and
 * parameter-store implementations are added, each as a single shared instance.
 */
using BluetoothLE.Fapi.Core.Bootstrapper;
using BluetoothLE.Fapi.Droid.HiAnalyzer;
using BluetoothLE.Fapi.Droid.ParStore;
using Foundation.Core.BusinessLayer.ServiceLocator;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;

namespace BluetoothLE.Fapi.Droid.Bootstrapper
{
	public class BluetoothLeFapiDroidBootstrapper
	{
		#region CoreBootstrapper
		private BluetoothLeFapiCoreBootstrapper _coreBootstrapper;

		private BluetoothLeFapiCoreBootstrapper CoreBootstrapper
		{
			get
			{
				// The core bootstrapper is created on first access and the same one is reused
				// afterwards.
				_coreBootstrapper = _coreBootstrapper ?? BluetoothLeFapiCoreBootstrapper.Create();
				return _coreBootstrapper;
			}
		}
		#endregion

		public void RegisterBluetoothLeFapiClasses(ILocator locator)
		{
			// Core classes are registered before the Android-specific ones below.
			RegisterBluetoothLeFapiCoreClasses(locator);

			locator.RegisterType<CommHiAnalyzer>().As<IFapiAccessoryDecoder>().SingleInstance();
			locator.RegisterType<ParStoreAccess>().As<Core.ParStore.IParStoreAccess>().SingleInstance();
		}

		private void RegisterBluetoothLeFapiCoreClasses(ILocator locator)
		{
			CoreBootstrapper.RegisterBluetoothLeFapiCoreClasses(locator);
		}

		public static BluetoothLeFapiDroidBootstrapper Create()
		{
			return new BluetoothLeFapiDroidBootstrapper();
		}
	}
}
