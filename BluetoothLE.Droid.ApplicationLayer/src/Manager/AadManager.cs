/*
 * Runs automatic activity detection. It asks Google Play services activity recognition to send
 * updates to AadService, and turns each detected activity into an ActivityType command for the
 * command processor. Start and stop go through the shared GoogleApiClientManager; when that client
 * connects, the enabled flag in the configuration decides whether updates are added or removed.
 * AadService writes CurrentActivity and calls RunAad, which sends a command when the program
 * changed, or when the activity changed while the adaptive hearing program is active.
 * SendAadCommandPeriodically resends the current activity once about 30 seconds have passed since
 * the last command, also only under the adaptive hearing program.
 */
using System;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.OS;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo;
using BluetoothLE.Core.BusinessLayer.DBManager;
using BluetoothLE.Core.BusinessLayer.Manager;
using BluetoothLE.Core.BusinessLayer.Utilities;
using Foundation.Core.BusinessLayer.CommandProcessor;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.PnlMapping;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Java.Lang;

namespace BluetoothLE.Droid.ApplicationLayer.Manager
{
    public class AadManager : IAadManager
    {
        private const string LogTag = "AadManager";
        /// <summary>
        /// Resend period for SendAadCommandPeriodically; the check there passes one second early,
        /// at 29 seconds.
        /// </summary>
        private const int IntervalInSeconds = 30;

        private readonly IActiveProgramInfoManager _activeProgramInfoManager;
        private readonly ICommandProcessor _commandProcessor;
        private readonly IConfigFileManager _configFileManager;
        private readonly IFoundationConfigurationManager _configurationManager;
        private readonly GoogleApiClientManager _googleApiClientManager;
        private readonly IProgramManager _programManager;
        private readonly IProgramNameToPnlTranslator _programNameToPnlTranslator;
        private readonly IDeviceInformationManager _deviceInformationManager;
        /// <summary>
        /// Last activity sent by the change-driven path. It is compared with CurrentActivity so
        /// that detecting the same activity again sends nothing.
        /// </summary>
        private EnumActivityType _previousActivity;
        private BleUtilities _bleUtitlities;
        private Context _appDataContext;
        /// <summary>
        /// Time of the last ActivityType command from any path. It starts at construction, so the
        /// first periodic resend waits a full interval.
        /// </summary>
        private DateTime _lastKnownTimeStamp = DateTime.Now;

        public AadManager(IFoundationConfigurationManager configurationManager,
            IConfigFileManager configFileManager,
            ICommandProcessor commandProcessor,
            GoogleApiClientManager googleApiClientManager,
            IProgramManager programManager,
            IActiveProgramInfoManager activeProgramInfoManager,
            IProgramNameToPnlTranslator programNameToPnlTranslator,
            IDeviceInformationManager deviceInformationManager)
        {
            _configurationManager = configurationManager;
            _configFileManager = configFileManager;
            _commandProcessor = commandProcessor;
            _googleApiClientManager = googleApiClientManager;
            _programManager = programManager;
            _activeProgramInfoManager = activeProgramInfoManager;
            _programNameToPnlTranslator = programNameToPnlTranslator;
            _deviceInformationManager = deviceInformationManager;
            _appDataContext = (Context) AppData.ApplicationContext;
            // Order matters: CurrentActivity starts as NotMoving, BleUtilities is resolved before
            // SendAadCommandPeriodically can use it, and the client events are hooked last.
            Initialize();
            ResolveContainerObjects();
            RegisterCallBacks();
        }

        public event EventHandler<EnumActivityType> ActivityTypeChanged;

        /// <summary>
        /// Builds a service PendingIntent aimed at AadService with request code 0 and
        /// UpdateCurrent, so the intent used to add updates matches the one used to remove them.
        /// </summary>
        private PendingIntent ActivityDetectionPendingIntent
        {
            get
            {
                var intent = new Intent(_appDataContext, typeof(AadService));
                return PendingIntent.GetService(_appDataContext, 0, intent,
                    PendingIntentFlags.UpdateCurrent);
            }
        }

        public bool IsLocationAuthorized { get; set; }
        public bool IsMotionActivityAuthorized { get; set; }

        public EnumActivityType CurrentActivity { get; set; }

        private void RegisterCallBacks()
        {
            _googleApiClientManager.ClientConnected += OnGoogleApiClientConnected;
            _googleApiClientManager.ClientConnectionSuspended += OnGoogleApiClientConnectionSuspended;
            _googleApiClientManager.ClientDisConnected += OnGoogleApiClientConnectionFailed;
        }

        /// <summary>
        /// Asks for activity updates about every 1000 ms; GetApiClient builds the client if needed.
        /// If the request fails, AAD is switched off in the configuration, so IsAadAllowed then
        /// returns false.
        /// </summary>
        private async void AddUpdatesforAad()
        {
            var result =
                await ActivityRecognition.ActivityRecognitionApi.RequestActivityUpdatesAsync(
                    _googleApiClientManager.GetApiClient(), 1000, ActivityDetectionPendingIntent);
            HandleUpdatesStatus(result);
        }

        /// <summary>
        /// Removes the registration. Only on success is the shared client disconnected; on failure
        /// AAD is marked enabled again.
        /// </summary>
        private async void RemoveUpdatesforAad()
        {
            var status = await ActivityRecognition.ActivityRecognitionApi.RemoveActivityUpdatesAsync(
                _googleApiClientManager.GetApiClient(), ActivityDetectionPendingIntent);
            HandleRemovalStatus(status);
        }

        private void HandleUpdatesStatus(Android.Gms.Common.Apis.Statuses status)
        {
            if (!status.IsSuccess)
            {
                Log.Error("AadManager Error adding activity detection: " + status.StatusMessage,
                    LogChannels.Communication);
                _configurationManager.IsAadEnabled = false;
            }
        }

        private void HandleRemovalStatus(Android.Gms.Common.Apis.Statuses status)
        {
            if (!status.IsSuccess)
            {
                Log.Error(
                    "AadManager Error removing activity detection: " + status.StatusMessage,
                    LogChannels.Communication);
                _configurationManager.IsAadEnabled = true;
            }
            else
            {
                _googleApiClientManager.DisconnectApiClient();
            }
        }

        private void OnGoogleApiClientConnectionFailed(object sender, EventArgs e)
        {
        }

        private void OnGoogleApiClientConnectionSuspended(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs once the client connects after StartAad or StopAad. The enabled flag, read at this
        /// moment, decides between registering and unregistering.
        /// </summary>
        private void OnGoogleApiClientConnected(object sender, EventArgs e)
        {
            if (_configurationManager.IsAadEnabled)
            {
                AddUpdatesforAad();
            }
            else
            {
                RemoveUpdatesforAad();
            }
        }

        /// <summary>
        ///     Checks if aad is available on the device
        /// </summary>
        public bool IsAadAvailable()
        {
            var configSettings = _configFileManager.GetConfigFile();
            // Requires a config file with the Aad flag set and Android 5.0 (API 21) or newer.
            if ((configSettings != null) && (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop) &&
                configSettings.Aad)
            {
                return true;
            }
            return false;
        }

        public bool IsAadAllowed()
        {
            // Also requires the user setting to be on and the app to be in normal mode.
            return IsAadAvailable() && _configurationManager.IsAadEnabled &&
                   EnumAppMode.Normal == _configurationManager.AppMode;
        }

        public void Initialize()
        {
            CurrentActivity = EnumActivityType.NotMoving;
        }

        public void StartAad()
        {
            if (IsAadAllowed())
            {
                var googleApiClient = _googleApiClientManager.GetApiClient();
                // If the client is already connected, updates are registered at once. Otherwise it
                // connects, and OnGoogleApiClientConnected registers when the connection comes up;
                // GetApiClient has built the client by then.
                if ((googleApiClient != null) && googleApiClient.IsConnected)
                {
                    AddUpdatesforAad();
                }
                else
                {
                    _googleApiClientManager.ConnectApiClient();
                }
            }
        }

        public void StopAad()
        {
            // IsApiClientBuilt is checked first, so stopping never builds a client only to tear it
            // down.
            if (_googleApiClientManager.IsApiClientBuilt() && _googleApiClientManager.GetApiClient().IsConnected)
            {
                RemoveUpdatesforAad();
            }
        }

        // runs AAD only if allowed
        public void RunAad(bool isProgramChanged = false)
        {
            if (IsAadAllowed())
            {
                // A program change sends the current activity even when it matches the last one
                // sent.
                if (isProgramChanged)
                {
                    SendAadCommand(CurrentActivity);
                }
                else if (IsPeriodicCommandSendRequired())
                {
                    SendAadCommand(CurrentActivity);
                }
            }
        }

        public EnumActivityType GetActivity(dynamic activityType)
        {
            // Maps the Play services activity code to the app's broader categories. For example,
            // Walking, Running and OnFoot all become Moving, and Tilting counts as NotMoving.
            // Unknown and any unlisted code become Invalid.
            switch ((int) activityType)
            {
                case DetectedActivity.InVehicle:
                    return EnumActivityType.Car;
                case DetectedActivity.OnBicycle:
                    return EnumActivityType.Bike;
                case DetectedActivity.OnFoot:
                case DetectedActivity.Running:
                case DetectedActivity.Walking:
                    return EnumActivityType.Moving;
                case DetectedActivity.Still:
                case DetectedActivity.Tilting:
                    return EnumActivityType.NotMoving;
                case DetectedActivity.Unknown:
                    return EnumActivityType.Invalid;
                default:
                    return EnumActivityType.Invalid;
            }
        }

        public string GetActivityName(EnumActivityType activityType)
        {
            switch (activityType)
            {
                case EnumActivityType.Car:
                    return "Car";
                case EnumActivityType.Bike:
                    return "Bike";
                case EnumActivityType.Moving:
                    return "Moving";
                case EnumActivityType.NotMoving:
                    return "NotMoving";
                case EnumActivityType.Invalid:
                    return "Invalid";
                default:
                    return "Invalid";
            }
        }

        public void SendAadCommand(EnumActivityType activityType)
        {
            // The activity is sent as its enum value cast to a byte. The timestamp update restarts
            // the periodic resend interval.
            _commandProcessor.Process(new Command(EnumCommand.ActivityType, (byte) activityType, 0));
            _lastKnownTimeStamp = DateTime.Now;
            Log.Message("AadManager Firing AAD Command : " + GetActivityName(activityType), LogChannels.Communication);
        }

        private bool IsPeriodicCommandSendRequired()
        {
            var program = GetCurrentProgramFromActiveProgramInfo();

            // True only when two things hold: the active program is the adaptive hearing program
            // under its name for this firmware revision, and the activity differs from the last
            // one sent this way. _previousActivity is then updated, so the same activity does not
            // trigger again.
            if ((program != null) &&
                (_programNameToPnlTranslator.TranslateNameToPnl(ProgramName.AdaptiveHearingPrograms,
                     _deviceInformationManager.FirmwareRevision) == program.ProgramNameLabel) &&
                (_previousActivity != CurrentActivity))
            {
                _previousActivity = CurrentActivity;
                return true;
            }
            return false;
        }

        private Program GetCurrentProgramFromActiveProgramInfo()
        {
            var activeProgramInfo = _activeProgramInfoManager.GetLatestActiveProgramInfo();
            ActiveProgramInfo currentActiveProgramInfo = null;
            var currentProgramId = 0;

            // The paired side decides which ear's program is examined.
            switch (_configurationManager.PairedHiSide)
            {
                // With both ears paired, the right ear wins if it runs the adaptive hearing
                // program, then the left, then the right ear's program of any kind. If only a
                // non-adaptive left program exists, control falls through and program id 0 is
                // looked up.
                case EnumEarSide.Both:
                {
                    activeProgramInfo.TryGetValue(EnumEarSide.Left, out ActiveProgramInfo leftProgramInfo);
                    activeProgramInfo.TryGetValue(EnumEarSide.Right, out ActiveProgramInfo rightProgramInfo);

                    Program leftProgram = null;
                    Program rightProgram = null;

                    if (leftProgramInfo != null)
                    {
                        leftProgram = _programManager.GetProgram(leftProgramInfo.UserControl.CurrentProgram);
                    }
                    if (rightProgramInfo != null)
                    {
                        rightProgram = _programManager.GetProgram(rightProgramInfo.UserControl.CurrentProgram);
                    }

                    if ((rightProgram != null) && (rightProgram.ProgramNameLabel ==
                                                   _programNameToPnlTranslator.TranslateNameToPnl(
                                                       ProgramName.AdaptiveHearingPrograms,
                                                       _deviceInformationManager.FirmwareRevision)))
                    {
                        return _programManager.GetProgram(rightProgramInfo.UserControl.CurrentProgram);
                    }
                    if ((leftProgram != null) && (leftProgram.ProgramNameLabel ==
                                                  _programNameToPnlTranslator.TranslateNameToPnl(
                                                      ProgramName.AdaptiveHearingPrograms,
                                                      _deviceInformationManager.FirmwareRevision)))
                    {
                        return _programManager.GetProgram(leftProgramInfo.UserControl.CurrentProgram);
                    }
                    if (rightProgram != null)
                    {
                        return _programManager.GetProgram(rightProgramInfo.UserControl.CurrentProgram);
                    }
                }
                    break;
                case EnumEarSide.Left:
                    activeProgramInfo.TryGetValue(EnumEarSide.Left, out currentActiveProgramInfo);
                    break;
                case EnumEarSide.Right:
                    activeProgramInfo.TryGetValue(EnumEarSide.Right, out currentActiveProgramInfo);
                    break;
            }

            // If the chosen side has no info, the id stays 0 and program 0 is looked up.
            if (currentActiveProgramInfo != null)
            {
                currentProgramId = currentActiveProgramInfo.UserControl.CurrentProgram;
            }
            
            return _programManager.GetProgram(currentProgramId);
        }

        private void ResolveContainerObjects()
        {
            var serviceLocator = Locator.Current;
            // Resolved from the service locator at most once per instance.
            if (_bleUtitlities == null)
            {
                _bleUtitlities = serviceLocator.Resolve<BleUtilities>();
            }
        }

        public void SendAadCommandPeriodically(EnumEarSide earSide,
            ActiveProgramInfo activeProgramInfo)
        {
            var timeDiff = _bleUtitlities.DifferenceInSeconds(_lastKnownTimeStamp, DateTime.Now);

            // With IntervalInSeconds at 30, a difference of 29 or more passes; for example, a
            // command sent 29 seconds ago is sent again now.
            if ((timeDiff >= IntervalInSeconds - 1))
            {
                //checking if the current program is AHP
                var program = GetCurrentProgramFromActiveProgramInfo();

                // Resends only while the adaptive hearing program is active. Otherwise the
                // timestamp is not reset, so the time check passes again on the next call.
                if ((program != null) &&
                    (_programNameToPnlTranslator.TranslateNameToPnl(ProgramName.AdaptiveHearingPrograms,
                        _deviceInformationManager.FirmwareRevision) == program.ProgramNameLabel))
                {
                    Log.Message("AadManager diff is > 30 seconds, so firing AAD command",
                        LogChannels.Communication);
                    SendAadCommand(CurrentActivity);
                }
            }
        }
    }
}
