/*
 * Handles unknown FAPI step values: each detection records a tracking event carrying the parameter
 * name and then raises UndefinedParameterReceived with the same name.
 */
using System;
using BleWrapper.Core.Contracts;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Logger.AppCenter;

namespace BleWrapper.Core.Internals.Manager.FapiServiceManager
{
	internal class UnknownStepCallback : IUnknownStepCallback, IUndefinedParameterNotifier
	{
		private readonly IAppCenterTracker _appCenterTracker;

		public UnknownStepCallback(IAppCenterTracker appCenterTracker)
		{
			_appCenterTracker = appCenterTracker;
		}

		public void OnUnknownStepValueDetected(string parameterName)
		{
			// Errors from the tracker or from subscribers are logged and not rethrown. If tracking
			// throws, the event is not raised for that detection.
			try
			{
				_appCenterTracker.TrackEvents("[Foundation] [BLE] [FAPI] Unknown step value detected. [v1]", new System.Collections.Generic.Dictionary<string, string>
				{
					{ "Service data", parameterName },
				});
				UndefinedParameterReceived?.Invoke(this, parameterName);
			}
			catch (Exception exception)
			{
				Log.Exception(exception);
			}
		}

		public event EventHandler<string> UndefinedParameterReceived;
	}
}
