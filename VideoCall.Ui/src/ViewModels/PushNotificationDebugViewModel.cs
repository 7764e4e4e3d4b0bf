/*
 * Lets a tester schedule a local notification built from entered fields, or clear all
 * notifications, and shows the manager's response text in Message. The trigger command first
 * refreshes a shared payload with a session id, call type and caller name, using a fixed default
 * for any field left null. It then builds the notification args around that payload, with a new
 * GUID identifier, a badge count of 1 and no repetition. Both commands assign the response through
 * the UI thread service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Services;

namespace VideoCall.Ui.ViewModels
{
    public class PushNotificationDebugViewModel: PropertyChangedHandlerBase
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly ILocalNotificationManager _localNotificationManager;
        private readonly IUiThreadProviderService _uithreadExecutionService;

        /// <summary>
        /// These three constants are the payload dictionary keys, not values.
        /// </summary>
        private const string sessionID = "sessionID";
        private const string callType = "callType";
        private const string callerName = "callerName";
        /// <summary>
        /// One dictionary instance lives for the view model's lifetime and is set as the Payload of
        /// every notification; each trigger overwrites its three keys.
        /// </summary>
        private Dictionary<string, string> _notificationPayload = new Dictionary<string, string>();

        public string SessionId { get; set; }
        public string CallType { get; set; }
        public string CallerName { get; set; }
        public string Title { get; set; }
        public string BodyText { get; set; }
        public double TimeInterval { get; set; }
        public string Message { get; set; }
        public ICommand TriggerPushCommand { get; set; }
        public ICommand ClearNotificationsCommand { get; set; }

        public PushNotificationDebugViewModel(ICommandFactoryService commandFactoryService, 
            ILocalNotificationManager localNotificationManager,
            IUiThreadProviderService uithreadExecutionService)
        {
            _commandFactoryService = commandFactoryService;
			_localNotificationManager = localNotificationManager;
            _uithreadExecutionService = uithreadExecutionService;
            InitializeCommands();
        }

        private void InitializeCommands()
        {
			TriggerPushCommand = _commandFactoryService.Create(OnTriggerPushClicked);
            ClearNotificationsCommand = _commandFactoryService.Create(OnClearNotificationsClicked);
        }

        private void OnTriggerPushClicked()
        {
            SetUpPayload();
			// A fresh GUID per trigger gives each scheduled notification its own identifier;
			// TimeInterval is passed through unchanged.
			var localNotificationArgs = new LocalNotificationArgs()
			{
			    Identifier = Guid.NewGuid().ToString(),
				Title = Title,
				BodyText = BodyText,
				TimeInterval = TimeInterval,
				BadgeCount = 1,
				IsRepeating = false,
				Type = PushNotificationType.None,
				Payload = _notificationPayload
			};

			string response;
            // The manager reports its outcome only through the out string, which becomes the shown
            // Message.
            _localNotificationManager.ScheduleLocalNotification(localNotificationArgs, out response);

            _uithreadExecutionService.ExecuteOnUiThread(() =>
            {
                Message = response;
            });
        }

	    private void OnClearNotificationsClicked()
	    {
            string response;
		    _localNotificationManager.ClearAllNotifications(out response);

            _uithreadExecutionService.ExecuteOnUiThread(() =>
            {
                Message = response;
            });
	    }

        private void SetUpPayload()
        {
            // Only null selects a default: a CallType left null becomes "VIDEO", while an empty
            // string entered by the user is sent as an empty value.
            if (SessionId != null)
            {
                AddKeyAndValueToDictionary(sessionID, SessionId);
            }
            else
            {
                AddKeyAndValueToDictionary(sessionID, "12345");
            }

            if (CallType != null)
            {
                AddKeyAndValueToDictionary(callType, CallType);
            }
            else
            {
                AddKeyAndValueToDictionary(callType, "VIDEO");
            }

            if (CallerName != null)
            {
                AddKeyAndValueToDictionary(callerName, CallerName);
            }
            else
            {
                AddKeyAndValueToDictionary(callerName, "Test ZENTANIX");
            }
        }

        private void AddKeyAndValueToDictionary(string key, string value)
        {
            // Removing first turns Add into an overwrite. Remove on a missing key simply returns
            // false, so the first trigger works, and a second trigger with SessionId "a" replaces
            // the earlier value instead of throwing on a duplicate key.
            _notificationPayload.Remove(key);
            _notificationPayload.Add(key, value);
        }
    }
}
