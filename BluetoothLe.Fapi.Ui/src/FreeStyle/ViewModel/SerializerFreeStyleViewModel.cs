/*
 * Runs free-form FAPI exchanges against the one hearing aid handed in through navigation. The user
 * types service, identifier, value and bit-count text, or picks entries from the parameter store's
 * catalog in action sheets. Each read, write or command handler parses that text, builds one
 * program slot wrapped in lock, unlock and closing steps, serializes it, sends it frame by frame
 * and deserializes the answer into ResponseValue. Sending registers a TaskCompletionSource per
 * hearing aid in _ongoingFapiRequests, and FapiResponseReceived, the callback passed when the
 * session starts, completes it. The shared _fapiRequestFailed flag tells each caller whether the
 * exchange it just awaited produced usable answers. NavigatedTo must run first, because the
 * session and request handlers use _selectedHearingAid, which only NavigatedTo sets.
 */
#region

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using BluetoothLE.Fapi.Core.Fapi.Fragmentation;
using BluetoothLE.Fapi.Core.ParStore;
using BluetoothLE.Fapi.Core.Security;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using Xamarin.Forms;
using ProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot;
using ConnectionState = BleWrapper.Core.ConnectionState;

#endregion

namespace BluetoothLe.Fapi.Ui.FreeStyle.ViewModel
{
    /// <summary>
    ///     A ViewModel for the FapiSerializerView
    /// </summary>
    public class SerializerFreeStyleViewModel : PropertyChangedHandlerBase, INavigateable
    {
        /// <summary>
        /// Text of the action sheets' cancel button; the pickers compare the returned choice with
        /// it to detect that the user backed out.
        /// </summary>
        private const string Cancel = "Cancel";
        /// <summary>
        /// Text of the dismiss button on the pickers' information alerts.
        /// </summary>
        private const string Ok = "Ok";

        #region Fields

        /// <summary>
        /// Set only in NavigatedTo from the navigation payload, so it stays null until the view has
        /// been navigated to.
        /// </summary>
        private HearingAid _selectedHearingAid;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IFapiAuthenticationService _fapiAuthenticationService;
        /// <summary>
        /// Parameter store that supplies the service catalog, the input, output and command names
        /// for the pickers, and the bit sizes the pickers copy into BitCount.
        /// </summary>
        private readonly IParStoreAccess _parStoreAccess;
    /// <summary>
    /// Pending answers keyed by hearing aid. Dictionary.Add throws on a duplicate key, so only one
    /// request per hearing aid can be pending. An entry is removed either by FapiResponseReceived
    /// when the answer arrives or by PerformFapiOperation when the write fails.
    /// </summary>
    private IDictionary<HearingAid, TaskCompletionSource<byte[]>> _ongoingFapiRequests;
        private bool _fapiSessionOngoing;
        /// <summary>
        /// Written by DoFapiRequest at the start of every exchange and by PerformFapiOperation on a
        /// failed write; callers read it straight after awaiting DoFapiRequest, so it only
        /// describes the most recent exchange.
        /// </summary>
        private bool _fapiRequestFailed;
        private string _connectedDeviceName;
        private string _connectionStatus;

        /// <summary>
        /// Used twice per request: to choose the slot the request is built for and to pick that
        /// slot's data set out of the deserialized answer.
        /// </summary>
        private ProgramSlot _selectedProgramSlot = ProgramSlot.Online;

        private bool _useFapiSecurity = true;
        private string _executionStatus = string.Empty;
        /// <summary>
        /// The entry fields hold raw text that is parsed again on every request; these are the
        /// values the form starts with.
        /// </summary>
        private string _serviceId = "46";
        private string _inputId = "2";
        private string _outputId;
        private string _commandId;
        private string _requestValue;
        private string _responseValue = string.Empty;
        private string _bitCount = "1";
        /// <summary>
        /// Keyed by the display text "Name (Version)" built in ResolveServices, which is also what
        /// the service action sheet shows and returns.
        /// </summary>
        private Dictionary<string, FapiServiceDto> _services;
        /// <summary>
        /// The serializer and deserializer are built on one shared protocol function factory
        /// created in the constructor.
        /// </summary>
        private IFapiSerializer _fapiSerializer;
        private IFapiDeserializer _fapiDeserializer;
        /// <summary>
        /// Builds the service-count and service-list requests used by ShowServices and parses their
        /// answers.
        /// </summary>
        private FapiDiscovery _fapiDiscovery;

        #endregion

        /// <summary>
        ///     The command to start a FAPI session executed when user clicks Connect
        /// </summary>
        public ICommand StartFapiSession { get; set; }

        /// <summary>
        ///     The command to stop a FAPI session executed when user clicks Disconnect
        /// </summary>
        public ICommand StopFapiSession { get; set; }

        /// <summary>
        ///     Gets or sets the pick service identifier command.
        /// </summary>
        /// <value>
        ///     The pick service identifier command.
        /// </value>
        public ICommand PickServiceIdCommand { get; set; }

        /// <summary>
        ///     Gets or sets the pick input identifier command.
        /// </summary>
        /// <value>
        ///     The pick input identifier command.
        /// </value>
        public ICommand PickInputIdCommand { get; set; }

        /// <summary>
        ///     Gets or sets the pick output identifier command.
        /// </summary>
        /// <value>
        ///     The pick output identifier command.
        /// </value>
        public ICommand PickOutputIdCommand { get; set; }

        /// <summary>
        ///     Gets or sets the pick command identifier command.
        /// </summary>
        /// <value>
        ///     The pick command identifier command.
        /// </value>
        public ICommand PickCommandIdCommand { get; set; }

        /// <summary>
        ///     The command to write an input entry
        /// </summary>
        public ICommand WriteCommand { get; set; }

        /// <summary>
        ///     The command to read an output or input entry
        /// </summary>
        public ICommand ReadCommand { get; set; }

        /// <summary>
        ///     The command to set a FAPI command
        /// </summary>
        public ICommand CommandCommand { get; set; }

        /// <summary>
        ///     The command to get the version information
        /// </summary>
        public ICommand VersionCommand { get; set; }

        /// <summary>
        ///     The command to set a FAPI discovery
        /// </summary>
        public ICommand ShowServicesCommand { get; set; }

        /// <summary>
        ///     The command to set a FAPI open
        /// </summary>
        public ICommand OpenCommand { get; set; }

        /// <summary>
        ///     The command to set a FAPI close
        /// </summary>
        public ICommand CloseCommand { get; set; }

        /// <summary>
        ///     Gets or sets the program slots.
        /// </summary>
        /// <value>
        ///     The program slots.
        /// </value>
        public IEnumerable<ProgramSlot> ProgramSlots { get; set; }

        /// <summary>
        ///     Gets or sets the selected program slot.
        /// </summary>
        /// <value>
        ///     The selected program slot.
        /// </value>
        public ProgramSlot SelectedProgramSlot
        {
            get { return _selectedProgramSlot; }
            set { SetValue(ref _selectedProgramSlot, value); }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether eSEC should be used
        /// </summary>
        public bool UseFapiSecurity
        {
            get { return _useFapiSecurity; }
            set { SetValue(ref _useFapiSecurity, value); }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether [FAPI session is ongoing].
        /// </summary>
        /// <value>
        ///     <c>true</c> if [FAPI session is ongoing]; otherwise, <c>false</c>.
        /// </value>
        public bool FapiSessionOngoing
        {
            get { return _fapiSessionOngoing; }
            set { SetValue(ref _fapiSessionOngoing, value); }
        }

        /// <summary>
        ///     The display name of the connected device
        /// </summary>
        public string ConnectedDeviceName
        {
            get { return _connectedDeviceName; }
            set { SetValue(ref _connectedDeviceName, value); }
        }

        /// <summary>
        ///     The connection state of the device as string
        /// </summary>
        public string ConnectionStatus
        {
            get { return _connectionStatus; }
            set { SetValue(ref _connectionStatus, value); }
        }

        /// <summary>
        ///     A property to display execution status
        /// </summary>
        public string ExecutionStatus
        {
            get { return _executionStatus; }
            set { SetValue(ref _executionStatus, value); }
        }

        /// <summary>
        ///     Gets or sets the service identifier.
        /// </summary>
        /// <value>
        ///     The service identifier.
        /// </value>
        public string ServiceID
        {
            get { return _serviceId; }
            set { SetValue(ref _serviceId, value); }
        }

        /// <summary>
        ///     Gets or sets the input identifier.
        /// </summary>
        /// <value>
        ///     The input identifier.
        /// </value>
        public string InputID
        {
            get { return _inputId; }
            set
            {
                // InputID and OutputID are kept mutually exclusive so GetInputOrOutput knows which
                // one to read. Setting InputID to "2" sets OutputID to an empty string, and
                // because that value is empty the OutputID setter does not clear InputID in turn,
                // so the chain stops after one step.
                SetValue(ref _inputId, value);
                if (!string.IsNullOrEmpty(_inputId))
                {
                    OutputID = string.Empty;
                }
            }
        }

        /// <summary>
        ///     Gets or sets the output identifier.
        /// </summary>
        /// <value>
        ///     The output identifier.
        /// </value>
        public string OutputID
        {
            get { return _outputId; }
            set
            {
                SetValue(ref _outputId, value);
                // Mirror of the InputID rule: a non-empty output id clears the input id, and the
                // empty value written back ends the chain.
                if (!string.IsNullOrEmpty(_outputId))
                {
                    InputID = string.Empty;
                }
            }
        }

        /// <summary>
        ///     Gets or sets the command identifier.
        /// </summary>
        /// <value>
        ///     The command identifier.
        /// </value>
        public string CommandID
        {
            get { return _commandId; }
            set
            {
                SetValue(ref _commandId, value);
                // Clearing the request value on every command change stops the parameters typed
                // for one command from being sent with another.
                RequestValue = string.Empty;
            }
        }

        /// <summary>
        ///     Gets or sets the request value.
        /// </summary>
        /// <value>
        ///     The request value.
        /// </value>
        public string RequestValue
        {
            get { return _requestValue; }
            set { SetValue(ref _requestValue, value); }
        }

        /// <summary>
        ///     Gets or sets the response value.
        /// </summary>
        /// <value>
        ///     The response value.
        /// </value>
        public string ResponseValue
        {
            get { return _responseValue; }
            set { SetValue(ref _responseValue, value); }
        }

        /// <summary>
        ///     Gets or sets the bit count.
        /// </summary>
        /// <value>
        ///     The bit count.
        /// </value>
        public string BitCount
        {
            get { return _bitCount; }
            set { SetValue(ref _bitCount, value); }
        }

        /// <summary>
        ///     Gets the Names of the FAPI services.
        /// </summary>
        /// <value>
        ///     The Names of the FAPI services.
        /// </value>
        public string[] ServiceNames
        {
            // Built from the dictionary keys on each read; the constructor fills _services before
            // any binding can ask for it.
            get { return _services.Keys.ToArray(); }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SerializerFreeStyleViewModel" /> class.
        /// </summary>
        /// <param name="commandFactoryService">The command factory service.</param>
        /// <param name="fapiAuthenticationService">The fapi authentication service.</param>
        /// <param name="parStoreAccess">The par store access.</param>
        public SerializerFreeStyleViewModel(ICommandFactoryService commandFactoryService,
            IFapiAuthenticationService fapiAuthenticationService, IParStoreAccess parStoreAccess)
        {
            _commandFactoryService = commandFactoryService;
            _fapiAuthenticationService = fapiAuthenticationService;
            _parStoreAccess = parStoreAccess;
            // One pending-answer slot per hearing aid, shared between PerformFapiOperation and the
            // FapiResponseReceived callback.
            _ongoingFapiRequests = new Dictionary<HearingAid, TaskCompletionSource<byte[]>>();

            // A single factory instance serves both directions, so serialization and
            // deserialization resolve protocol functions the same way.
            var faf = new FapiProtocolFunctionFactory();
            _fapiSerializer = new FapiSerializer(faf);
            _fapiDeserializer = new FapiDeserializer(faf);
            _fapiDiscovery = new FapiDiscovery();
            InitCommands();
            // ResolveServices has to run here, before the view can bind ServiceNames, which reads
            // _services without a null check.
            ResolveServices();
            ResovleProgramSlots();
        }

        /// <summary>
        ///     Resovles the program slots.
        /// </summary>
        private void ResovleProgramSlots()
        {
            // Offers every value of the ProgramSlot enum; Enum.GetValues yields them sorted by
            // their underlying numeric value.
            ProgramSlots = Enum.GetValues(typeof (ProgramSlot)).Cast<ProgramSlot>();
        }

        /// <summary>
        ///     Resolves the services.
        /// </summary>
        private void ResolveServices()
        {
            // resolve services
            var orderedServices = _parStoreAccess.GetFapiServices()
                .OrderBy(x => x.Name)
                .ThenBy(x => x.MajorVersion)
                .ThenBy(x => x.MinorVersion);
            // Services arrive sorted by name, then major version, then minor version, and each one
            // gets a display key.
            _services = new Dictionary<string, FapiServiceDto>();
            foreach (FapiServiceDto service in orderedServices)
            {
                // Keys must be unique: Dictionary.Add throws ArgumentException if two services
                // produce the same name and version text.
                _services.Add(string.Format("{0} ({1})", service.Name, service.Version), service);
            }
        }

        /// <summary>
        /// Copies the device name and state once. Later state changes reach ConnectionStatus
        /// through OnConnectionStateChange, and _selectedHearingAid must already be set.
        /// </summary>
        private void InitProperties()
        {
            ConnectedDeviceName = _selectedHearingAid.DeviceInformation.Name;
            ConnectionStatus = _selectedHearingAid.ConnectionState.ToString();
        }

        /// <summary>
        ///     Inits the commands.
        /// </summary>
        private void InitCommands()
        {
            // Operations that talk to the device are wrapped as async commands. The pickers use
            // plain commands because they dispatch their own async work to the UI thread.
            StartFapiSession = _commandFactoryService.CreateAsync(InitFapi);
            StopFapiSession = _commandFactoryService.CreateAsync(StopFapi);
            PickServiceIdCommand = _commandFactoryService.Create(PickServiceId);
            PickInputIdCommand = _commandFactoryService.Create(PickInputId);
            PickOutputIdCommand = _commandFactoryService.Create(PickOutputId);
            PickCommandIdCommand = _commandFactoryService.Create(PickCommandId);
            WriteCommand = _commandFactoryService.CreateAsync(SetClientInput);
            ReadCommand = _commandFactoryService.CreateAsync(GetInputOrOutput);
            CommandCommand = _commandFactoryService.CreateAsync(FapiCommand);
            ShowServicesCommand = _commandFactoryService.CreateAsync(ShowServices);

            VersionCommand = _commandFactoryService.Create(GetVersionInfo);
        }

        /// <summary>
        /// Two-step discovery: first ask how many services the device has, then ask for the
        /// descriptors of the whole range, and finally list them in an alert.
        /// </summary>
        private async Task ShowServices()
        {
            // The alert at the end must be shown on the UI thread, so the thread provider is
            // resolved up front.
            var uiThreadProvider = Locator.Current.Resolve<IUiThreadProvider>();

            var fapiServiceCountRequest = _fapiDiscovery.GetServiceCountRequest();
            await DoFapiRequest(fapiServiceCountRequest);
            // No session or a failed write leaves the answer streams unfilled, so the count would
            // be meaningless.
            if (_fapiRequestFailed)
            {
                return;
            }
            // The count is parsed from the same request object whose answer streams DoFapiRequest
            // filled in.
            var serviceCount = _fapiDiscovery.ParseServiceCountRequest(fapiServiceCountRequest);

            Log.Message(string.Format("ServiceCount: {0}", serviceCount));

            // The range is inclusive, so a count of 5 asks for services 0 through 4.
            var fapiServicesRequest = _fapiDiscovery.GetDiscoveryRequest(0, (uint)(serviceCount - 1));
            await DoFapiRequest(fapiServicesRequest);
            var fapiServices = _fapiDiscovery.ParseServicesRequest(fapiServicesRequest).Services;
            // The null-conditional operator logs an empty count when the parser returned no list.
            Log.Message(string.Format("DiscoveredServices: {0}", fapiServices?.Count));

            // The alert only appears when the parser produced a list. Its title carries the count
            // from the first request, and each line gives the service id and major.minor version.
            uiThreadProvider.ExecuteOnUiThread(async () =>
            {
                var sb = new StringBuilder();
                if (fapiServices != null)
                {
                    foreach (FapiServiceDescriptor service in fapiServices)
                    {
                        sb.AppendLine(string.Format("ServiceID: {0} - Version: {1}.{2}", service.ServiceId,
                            service.MajorVersion, service.MinorVersion));
                    }
                    await Application.Current.MainPage.DisplayAlert(
                        string.Format("{0} FAPI services", serviceCount),
                        sb.ToString(), "OK");
                }
            });
        }

        private void GetVersionInfo()
        {

        }

        /// <summary>
        ///     Picks the service identifier.
        /// </summary>
        private void PickServiceId()
        {
            // The action sheet lists the display keys from ServiceNames; the chosen key is mapped
            // back to its numeric service id for the ServiceID field.
            var uiThreadProvider = Locator.Current.Resolve<IUiThreadProvider>();
            uiThreadProvider.ExecuteOnUiThread(async () =>
            {
                var name = await Application.Current.MainPage.DisplayActionSheet("Pick a service", Cancel, null, ServiceNames);
                // Backing out leaves ServiceID unchanged.
                if (Cancel.Equals(name))
                {
                    return;
                }

                var service = GetService(name);
                // A choice that matches no key leaves ServiceID unchanged.
                if (service != null)
                {
                    ServiceID = string.Format("{0}", service.ServiceId);
                }
            });
        }

        /// <summary>
        ///     Gets the input or output.
        /// </summary>
        private async Task GetInputOrOutput()
        {
            // The input id takes precedence. Because the setters clear each other, normally only
            // one is non-empty; with both empty nothing is sent and no status is shown.
            if (!string.IsNullOrEmpty(InputID))
            {
                await GetClientInput();
            }
            else if (!string.IsNullOrEmpty(OutputID))
            {
                await GetClientOutput();
            }
        }

        /// <summary>
        ///     Gets the client input.
        /// </summary>
        private async Task GetClientInput()
        {
            UpdateStatus("GetClientInput() called");
            await CreateAndDoFapiRequest(InputID, FapiRequestType.GetClientInput);
        }

        /// <summary>
        ///     Gets the client output.
        /// </summary>
        private async Task GetClientOutput()
        {
            UpdateStatus("GetClientOutput() called");
            await CreateAndDoFapiRequest(OutputID, FapiRequestType.GetClientOutput);
        }

        /// <summary>
        ///     Sets the client input.
        /// </summary>
        private async Task SetClientInput()
        {
            UpdateStatus("SetClientInput() called");
            await CreateAndDoFapiRequest(InputID, FapiRequestType.SetClientInput);
        }

        /// <summary>
        ///     FAPIs the command.
        /// </summary>
        private async Task FapiCommand()
        {
            UpdateStatus("Command() called");
            await CreateAndDoFapiRequest(CommandID, FapiRequestType.Command);
        }

        /// <summary>
        ///     Creates and does the fapi request.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <param name="type">The type.</param>
        private async Task CreateAndDoFapiRequest(string ids, FapiRequestType type)
        {
            // Build, send, then deserialize. GetFapiRequest has already logged its specific reason
            // when it returns null, and the status set here replaces that reason in
            // ExecutionStatus while the log keeps both.
            FapiRequest request = GetFapiRequest(ids, type);
            if (request == null)
            {
                UpdateStatus("Failed to generate FapiRequest");
                return;
            }
            await DoFapiRequest(request);
            // On failure ResponseValue keeps the previous result, because deserializing unfilled
            // answer streams would produce nothing meaningful.
            if (_fapiRequestFailed)
            {
                return;
            }
            // The decoded text replaces ResponseValue; DeserializeFapiRequest has already set the
            // status line.
            var result = DeserializeFapiRequest(request);
            ResponseValue = result;
        }

        /// <summary>
        ///     Deserializes the fapi request.
        /// </summary>
        /// <param name="request">The request.</param>
        private string DeserializeFapiRequest(FapiRequest request)
        {
            // Deserialize works on the request in place; afterwards the entries of each slot's
            // data set carry their decoded values and error codes, which the code below reads.
            _fapiDeserializer.Deserialize(request);

            FapiDataSet dataSet;
            // Only the data set of the currently selected slot is shown. TryGetValue leaves
            // dataSet null when that slot is absent.
            request.Data.TryGetValue(SelectedProgramSlot, out dataSet);
            if (dataSet == null)
            {
                UpdateStatus("FapiRequest did not contain any FapiData");
                return string.Empty;
            }
            var sb = string.Empty;
            // Copied to a list so the removal below does not touch the request's own data.
            var fapiData = dataSet.Data.ToList();
            var errorCode = 0;
            // remove Locking/Unlocking/Openings, since they contains error codes from the framework
            fapiData.RemoveAll(x => x.Identity.Mode == FapiRequestMode.Locking
                                    || x.Identity.Mode == FapiRequestMode.Unlocking
                                    || x.Identity.Mode == FapiRequestMode.Opening
                                    || x.Identity.Mode == FapiRequestMode.Closing);
            // Builds one display string from all remaining entries and keeps the first non-zero
            // error code. For example, entry codes 0, 3 and 5 give errorCode 3.
            for (var i = 0; i < fapiData.Count; i++)
            {
                var f = fapiData[i];
                errorCode = errorCode == 0 ? (f.ErrorCode.GetValueOrDefault()) : errorCode;
                // Both flags compare an entry with the one before it, so the first entry is never
                // treated as starting a new service or a new entry.
                var newService = (i > 0 && fapiData[i - 1].Identity.Service != f.Identity.Service);
                var newEntry = (i > 0 && fapiData[i - 1].Identity.Identifier != f.Identity.Identifier);
                // Only these two exact value types are rendered; entries of any other value type
                // add nothing to the text but are still logged.
                if (f.Value.GetType() == typeof(FapiScalarValue))
                {
                    var value = (FapiScalarValue)f.Value;
                    // Scalars get no prefix when first, "; " when the service changes, and ": "
                    // otherwise. Values 1 and 0 for two entries of one service, followed by 7 from
                    // the next service, render as "1: 0; 7".
                    var delimiter = i < 1 ? string.Empty : newService ? "; " : ": ";
                    sb += string.Format("{0}{1}", delimiter, value.Value);
                }
                else if (f.Value.GetType() == typeof(FapiVectorValue))
                {
                    var value = (FapiVectorValue)f.Value;
                    // Each vector element is appended on its own; for a first entry holding 1, 2
                    // and 3 the text becomes "1, 2, 3".
                    for (var j = 0; j < value.Values.Count; j++)
                    {
                        var n = value.Values.ElementAt(j);
                        var hasMoreElements = j > 0;
                        var delimiter = newService ? "; " : (newEntry ? ": " : (hasMoreElements ? ", " : string.Empty));
                        sb += string.Format("{0}{1}", delimiter, n);
                    }
                }
                Log.Message(f.ToString());
            }
            // Any non-zero code is reported even when the text above was built successfully.
            var s = errorCode != 0 ? ("FapiRequest resulted in error: " + errorCode) : "FapiRequest performed successfully";
            UpdateStatus(s);
            // An empty string is returned when every entry was a lock, unlock, open or close step.
            return sb;
        }

        /// <summary>
        ///     Does the fapi request.
        /// </summary>
        /// <param name="request">The request.</param>
        private async Task DoFapiRequest(FapiRequest request)
        {
            // Without an active session nothing is sent and the request keeps its unfilled answer
            // streams; the failure is recorded so the caller does not deserialize them.
            _fapiRequestFailed = !_selectedHearingAid.IsFapiServiceActive();
            if (_fapiRequestFailed)
            {
                UpdateStatus("No valid FapiSession");
                return;
            }
            // The device's frame size limits how much request data goes into one write.
            var frameSize = _selectedHearingAid.FapiFrameSize;
            // Each slot's data set is framed and sent on its own.
            foreach (var element in request.Data)
            {
                // Only request entries take part in framing; other entry types in the data set are
                // skipped.
                IEnumerable<FapiRequestData> requestData = element.Value.Data.OfType<FapiRequestData>();
                var framing = new FapiFraming(requestData);
                // Materialized once so that the frame tested with Any is the same one that is sent
                // and then filled. An empty frame ends the loop for this slot.
                var nextFrame = framing.GetNextFrame(frameSize).ToList();
                while (nextFrame.Any())
                {
                    var buffer = framing.CreateRequestBuffer(nextFrame);
                    // Frames go out one at a time, and each answer is awaited before the next
                    // write, which keeps at most one pending entry per hearing aid in
                    // _ongoingFapiRequests.
                    var answerBuffer = await PerformFapiOperation(buffer);
                    // The answer bytes are copied into the answer streams of the entries that made
                    // up this frame.
                    AssignResponseToRequestData(nextFrame, answerBuffer);
                    nextFrame = framing.GetNextFrame(frameSize).ToList();
                }
            }
        }

        /// <summary>
        ///     Performs the fapi operation.
        /// </summary>
        /// <param name="requestData">The request data.</param>
        private async Task<byte[]> PerformFapiOperation(byte[] requestData)
        {
            var taskCompletionSource = new TaskCompletionSource<byte[]>();
            // Registered before writing because the answer can reach FapiResponseReceived before
            // the write call returns; registering afterwards would drop it.
            _ongoingFapiRequests.Add(_selectedHearingAid, taskCompletionSource);

            // Starts out as failed so that a write which throws is treated the same as one which
            // returns false.
            var writeFailed = true;
            try
            {
                var writeSuccess = await _selectedHearingAid.WriteFapiData(requestData);
                writeFailed = !writeSuccess;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }

            // On a failed or throwing write the pending entry is removed so later requests can
            // register again, and an empty buffer is returned instead of waiting for an answer
            // that will never come. The failure is recorded so the caller does not deserialize the
            // unfilled answer streams.
            if (writeFailed)
            {
                _ongoingFapiRequests.Remove(_selectedHearingAid);
                _fapiRequestFailed = true;
                UpdateStatus("FapiRequest failed");
                return new byte[] { };
            }

            // The FAPI connection hands the answer to FapiResponseReceived before the write
            // reports success, and a write whose answer does not come within its timeout fails,
            // so this task has already completed here.
            return await taskCompletionSource.Task;
        }

        /// <summary>
        ///     Assigns the response to request data.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="responseData">The response data.</param>
        private static void AssignResponseToRequestData(IEnumerable<FapiRequestData> frame, byte[] responseData)
        {
            // The answer buffer is split in frame order, and each entry takes as many bytes as its
            // answer stream holds. Streams of 2, 4 and 1 bytes take offsets 0–1, 2–5 and 6.
            var index = 0;
            foreach (var rd in frame)
            {
                try
                {
                    // If the buffer is too short or null, BlockCopy throws. The exception is
                    // logged and index does not advance, so the next entry copies from the same
                    // offset.
                    Buffer.BlockCopy(responseData, index, rd.AnswerStream, 0, rd.AnswerStream.Length);
                    index += rd.AnswerStream.Length;
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            }
        }

        /// <summary>
        ///     Gets the fapi request.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        private FapiRequest GetFapiRequest(string ids, FapiRequestType type)
        {
            // Validation runs in order: service present, ids present, group counts matching, then
            // entry counts matching; the first failure sets a status and returns null.
            if (string.IsNullOrEmpty(ServiceID))
            {
                UpdateStatus("ServiceID is null");
                return null;
            }
            if (string.IsNullOrEmpty(ids))
            {
                // The message names the field that matches the request type; any other type sets
                // an empty status.
                var message = string.Empty;
                if (type == FapiRequestType.GetClientInput || type == FapiRequestType.SetClientInput)
                {
                    message = "InputID is null";
                }
                else if (type == FapiRequestType.GetClientOutput)
                {
                    message = "OutputID is null";
                }
                else if (type == FapiRequestType.Command)
                {
                    message = "CommandID is null";
                }
                UpdateStatus(message);
                return null;
            }

            // parse only needed values
            var parseRequestValue = type == FapiRequestType.SetClientInput || (type == FapiRequestType.Command && !string.IsNullOrEmpty(RequestValue));
            // Bit counts are checked for every type except a command without values, whose bit
            // counts are never read.
            var parseBitCountValue = parseRequestValue || type != FapiRequestType.Command;

            // ';' separates services in ServiceID, and the id, value and bit-count texts use ';'
            // between services and ':' between entries of one service, so they can be checked
            // group by group against the services.
            uint[] serviceIds = Utils.GetValuesAsUint(ServiceID, ';');
            IList<uint[]> identifierVector = Utils.GetVectorValuesAsUint(ids, ';', ':');
            // The defaults hold a single empty group. A command without parsed values therefore
            // has no values for any service, and GetCommands sends each command without
            // parameters.
            IList<IList<uint[]>> valueVector = new List<IList<uint[]>> { new List<uint[]>() };
            // The nullable variant is passed only to GetCommands, where an empty slot within a
            // value list is sent as 0.
            IList<IList<uint?[]>> multiValueVector = new List<IList<uint?[]>> { new List<uint?[]>() };
            if (parseRequestValue)
            {
                valueVector = Utils.GetMultiDimensionalVectorValuesAsUint(RequestValue, ';', ':', ',');
                multiValueVector = Utils.GetMultiDimensionalVectorValuesAsNullableUint(RequestValue, ';', ':', ',');
            }
            // Bit counts use the same grouping as the identifiers, one count per entry.
            IList<uint[]> bitSizes = Utils.GetVectorValuesAsUint(BitCount, ';', ':');

            // Each service needs exactly one group of ids and one group of bit counts. For
            // example, ServiceID "46;47" with InputID "2" fails here.
            var mismatching = serviceIds.Length != identifierVector.Count() || serviceIds.Length != bitSizes.Count();
            if (parseRequestValue)
            {
                // With parsed values there must also be one value group per service.
                var mismatchingRequestValue = serviceIds.Length != valueVector.Count();
                mismatching |= mismatchingRequestValue;
            }
            if (mismatching)
            {
                UpdateStatus("Missmatch between amount of entered Services and Inputs, Values or BitCounts");
                return null;
            }

            var doesNotContainValues = false;
            var doesNotContainBitSizes = false;
            // Checks each service's group and stops at the first one whose value or bit-count
            // count differs from its id count; break keeps that group's flags. For example, ids
            // "2:3" with BitCount "1" sets doesNotContainBitSizes.
            for (var i = 0; i < identifierVector.Count(); i++)
            {
                var identifiers = identifierVector.ElementAt(i);
                var sizeArray = bitSizes.ElementAt(i);
                if (parseRequestValue)
                {
                    var vals = valueVector.ElementAt(i);
                    doesNotContainValues = (identifiers.Length != vals.Count());
                }
                if (parseBitCountValue)
                {
                    doesNotContainBitSizes = (identifiers.Length != sizeArray.Length);
                }
                if (doesNotContainValues || doesNotContainBitSizes)
                {
                    break;
                }
            }
            // Value mismatches are reported ahead of bit-count mismatches when one group has both.
            if (doesNotContainValues)
            {
                UpdateStatus("Missmatch between amount of entered Identifiers and Values");
                return null;
            }
            if (doesNotContainBitSizes)
            {
                UpdateStatus("Missmatch between amount of entered Identifiers and BitCounts");
                return null;
            }

            // One slot builder collects the services; the helper that matches the request type
            // adds the entries.
            var slotBuilder = new FapiSlotBuilder();
            switch (type)
            {
                case FapiRequestType.SetClientInput:
                    SetClientInputs(slotBuilder, serviceIds, identifierVector, bitSizes, valueVector);
                    break;
                case FapiRequestType.GetClientInput:
                    GetClientInputs(slotBuilder, serviceIds, identifierVector, bitSizes);
                    break;
                case FapiRequestType.GetClientOutput:
                    GetClientOutputs(slotBuilder, serviceIds, identifierVector, bitSizes);
                    break;
                case FapiRequestType.Command:
                    GetCommands(slotBuilder, serviceIds, identifierVector, bitSizes, multiValueVector);
                    break;
                default:
                    // Any other request type throws here instead of returning null, and the
                    // exception leaves the command handler.
                    throw new ArgumentOutOfRangeException("type", type, null);
            }

            FapiRequest request = null;
            try
            {
                var exchangeBuilder = new FapiExchangeBuilder();
                // The slot's services are wrapped in a lock step before and an unlock step after.
                FapiDataSetBuilder datasetBuilder = exchangeBuilder.WithSlot(SelectedProgramSlot)
                    .WithSlotBuilder(slotBuilder)
                    .WithLock()
                    .WithUnlock();
                // Writes close in Online work mode, while reads and commands close in Command
                // mode. Other types have already thrown at the switch above, so one closing is
                // always added.
                if (type == FapiRequestType.SetClientInput)
                {
                    exchangeBuilder = datasetBuilder.WithClosing(Workmode.Online);
                }
                else if (type == FapiRequestType.Command || type == FapiRequestType.GetClientInput || type == FapiRequestType.GetClientOutput)
                {
                    exchangeBuilder = datasetBuilder.WithClosing(Workmode.Command);
                }
                FapiExchange exchange = exchangeBuilder.Build();

                // Serialization turns the built exchange into the request whose framed data
                // DoFapiRequest sends.
                request = _fapiSerializer.Serialize(exchange);
            }
            catch (Exception ex)
            {
                // Builder or serializer exceptions are logged and end in a null request, which
                // CreateAndDoFapiRequest reports as a failure to generate.
                Log.Exception(ex);
            }
            return request;
        }

        /// <summary>
        /// Adds each service with its commands. A command gets parameters only when a non-empty
        /// value array exists at its position, and missing value groups or arrays fall back to no
        /// parameters.
        /// </summary>
        private void GetCommands(FapiSlotBuilder slotBuilder, uint[] serviceIds, IList<uint[]> vectorCommandIds, IList<uint[]> vectorBitSizes, IList<IList<uint?[]>> vectorValues)
        {
            for (var i = 0; i < serviceIds.Length; i++)
            {
                var serviceId = serviceIds[i];
                var commandIds = vectorCommandIds[i];
                var bitSizes = vectorBitSizes[i];
                IList<uint?[]> values = i < vectorValues.Count ? vectorValues[i] : new List<uint?[]>();

                ServiceBuilder serviceBuilder = slotBuilder.WithService(serviceId);
                for (var j = 0; j < commandIds.Length; j++)
                {
                    var commandId = commandIds[j];
                    FapiCommandBuilder commandBuilder = serviceBuilder.WithCommand(commandId);
                    // Fewer value arrays than commands leaves the remaining commands without
                    // parameters.
                    uint?[] commandValues = j < values.Count ? values[j] : null;
                    if (commandValues == null || commandValues.Length == 0)
                    {
                        serviceBuilder = commandBuilder.WithoutParameters();
                    }
                    else
                    {
                        var dataDescriptions = new List<FapiCommandDataDescription>();
                        for (var k = 0; k < commandValues.Length; k++)
                        {
                            // A null value is sent as 0, and every parameter of command j uses
                            // bitSizes[j]. Values 5, null and 7 with a bit size of 8 give three
                            // 8-bit parameters: 5, 0 and 7. Bit sizes are only read here when
                            // values exist, and in that case GetFapiRequest has already checked
                            // one bit size per command.
                            dataDescriptions.Add(new FapiCommandDataDescription(commandValues[k] ?? 0, bitSizes[j]));
                        }
                        serviceBuilder = commandBuilder.WithParameters(dataDescriptions);
                    }
                }
                // Each service is closed with Done before the next service is opened on the slot
                // builder.
                serviceBuilder.Done();
            }
        }

        /// <summary>
        /// Every output is requested as one scalar with the bit size at the same position in its
        /// group.
        /// </summary>
        private void GetClientOutputs(FapiSlotBuilder slotBuilder, uint[] serviceIds, IList<uint[]> vectorOutputIds, IList<uint[]> vectorBitSizes)
        {
            for (var i = 0; i < serviceIds.Length; i++)
            {
                var serviceId = serviceIds[i];
                var clientOutputIds = vectorOutputIds[i];
                var bitSizes = vectorBitSizes[i];

                ServiceBuilder serviceBuilder = slotBuilder.WithService(serviceId);
                for (var j = 0; j < clientOutputIds.Length; j++)
                {
                    var id = clientOutputIds[j];
                    // The entity builder hands back the service builder, so entries chain onto the
                    // same service.
                    serviceBuilder = serviceBuilder.WithGetOutput(id).WithScalar(bitSizes[j]);
                }
                serviceBuilder.Done();
            }
        }

        /// <summary>
        /// Every client input is read back as one scalar with its matching bit size.
        /// </summary>
        private void GetClientInputs(FapiSlotBuilder slotBuilder, uint[] serviceIds, IList<uint[]> vectorInputIds, IList<uint[]> vectorBitSizes)
        {
            for (var i = 0; i < serviceIds.Length; i++)
            {
                var serviceId = serviceIds[i];
                var clientInputIds = vectorInputIds[i];
                var bitSizes = vectorBitSizes[i];

                ServiceBuilder serviceBuilder = slotBuilder.WithService(serviceId);
                for (var j = 0; j < clientInputIds.Length; j++)
                {
                    var id = clientInputIds[j];
                    serviceBuilder = serviceBuilder.WithGetClientInput(id).WithScalar(bitSizes[j]);
                }
                serviceBuilder.Done();
            }
        }

        /// <summary>
        /// Each input is written with its own values. A single value goes through WithValue, and
        /// several go through WithValues, all sharing the entry's bit size; "5" sends one value and
        /// "1,2,3" sends three.
        /// </summary>
        private void SetClientInputs(FapiSlotBuilder slotBuilder, uint[] serviceIds, IList<uint[]> vectorInputIds, IList<uint[]> vectorBitSizes, IList<IList<uint[]>> vectorValues)
        {
            for (var i = 0; i < serviceIds.Length; i++)
            {
                var serviceId = serviceIds[i];
                var clientInputIds = vectorInputIds[i];
                var bitSizes = vectorBitSizes[i];

                ServiceBuilder serviceBuilder = slotBuilder.WithService(serviceId);
                // GetFapiRequest has already checked that this group holds one value array per
                // input id, so values[j] exists for every j.
                IList<uint[]> values = vectorValues[i];
                for (var j = 0; j < clientInputIds.Length; j++)
                {
                    var id = clientInputIds[j];
                    FapiEntityBuilder elementBuilder = serviceBuilder.WithSetClientInput(id);
                    var vals = values[j];
                    if (vals.Length == 1)
                    {
                        serviceBuilder = elementBuilder.WithValue(vals[0], bitSizes[j]);
                    }
                    else
                    {
                        serviceBuilder = elementBuilder.WithValues(vals.ToList(), bitSizes[j]);
                    }
                }
                serviceBuilder.Done();
            }
        }

        /// <summary>
        ///     Updates the status.
        /// </summary>
        /// <param name="statusMessage">The status message.</param>
        private void UpdateStatus(string statusMessage)
        {
            // The status goes both to the bound ExecutionStatus text and to the log.
            ExecutionStatus = statusMessage;
            Log.Message(statusMessage);
        }

        /// <summary>
        ///     Gets the service.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public FapiServiceDto GetService(string name)
        {
            // Lookup by the exact display key; an unknown key gives null.
            if (_services.ContainsKey(name))
            {
                return _services[name];
            }
            return null;
        }

        /// <summary>
        ///     Finds the service.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public FapiServiceDto FindService(uint id)
        {
            // A linear search over the catalog. Several versions can share a service id, and the
            // first one the enumeration yields is returned; null when none matches.
            foreach (FapiServiceDto service in _services.Values)
            {
                if (service.ServiceId == id)
                {
                    return service;
                }
            }
            return null;
        }

        /// <summary>
        ///     Finds the input names.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1",
            Justification = "expected")]
        public string[] FindInputNames(FapiServiceDto service)
        {
            // Client inputs and product inputs are merged into one list sorted with the default
            // string comparer. A null service gives an empty array, and names present in both
            // lists appear twice.
            var names = new List<string>();
            if (service != null)
            {
                IEnumerable<FapiEntityDto> clientInputs = _parStoreAccess.GetFapiClientInputs(service);
                IEnumerable<FapiEntityDto> productInputs = _parStoreAccess.GetFapiProductInputs(service);
                foreach (FapiEntityDto input in clientInputs)
                {
                    names.Add(input.Name);
                }
                foreach (FapiEntityDto input in productInputs)
                {
                    names.Add(input.Name);
                }
            }
            return names.OrderBy(x => x).ToArray();
        }

        /// <summary>
        ///     Finds the output names.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1",
            Justification = "expected")]
        public string[] FindOutputNames(FapiServiceDto service)
        {
            // Client outputs and client status outputs are merged and sorted in the same way; a
            // null service gives an empty array.
            var names = new List<string>();
            if (service != null)
            {
                IEnumerable<FapiEntityDto> clientOutputs = _parStoreAccess.GetFapiClientOutputs(service);
                IEnumerable<FapiEntityDto> clientStatusOutputs = _parStoreAccess.GetFapiClientStatusOutputs(service);
                foreach (FapiEntityDto output in clientOutputs)
                {
                    names.Add(output.Name);
                }
                foreach (FapiEntityDto output in clientStatusOutputs)
                {
                    names.Add(output.Name);
                }
            }
            return names.OrderBy(x => x).ToArray();
        }

        /// <summary>
        ///     Gets the name of the fapi command.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1",
            Justification = "expected")]
        public string[] GetFapiCommandNames(FapiServiceDto service)
        {
            // Command names are sorted; a null service gives an empty array without touching the
            // store.
            if (service != null)
            {
                IEnumerable<FapiCommandDto> commands = _parStoreAccess.GetFapiCommands(service);
                var names = new List<string>();
                foreach (FapiCommandDto command in commands)
                {
                    names.Add(command.Name);
                }
                return names.OrderBy(x => x).ToArray();
            }
            return new string[] { };
        }

        /// <summary>
        ///     Finds the input.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="inputName">Name of the input.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1",
            Justification = "expected")]
        public FapiEntityDto FindInput(FapiServiceDto service, string inputName)
        {
            FapiEntityDto dto = null;
            if (service != null)
            {
                // A client input is tried first and a product input only when none matches, so a
                // name present in both resolves to the client input.
                dto = _parStoreAccess.GetFapiClientInput(service, inputName) ??
                      _parStoreAccess.GetFapiProductInput(service, inputName);
            }
            return dto;
        }

        /// <summary>
        ///     Finds the output.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="outputName">Name of the output.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1",
            Justification = "expected")]
        public FapiEntityDto FindOutput(FapiServiceDto service, string outputName)
        {
            FapiEntityDto dto = null;
            if (service != null)
            {
                // The client output wins over a client status output with the same name.
                dto = _parStoreAccess.GetFapiClientOutput(service, outputName) ??
                      _parStoreAccess.GetFapiClientStatusOutput(service, outputName);
            }
            return dto;
        }

        /// <summary>
        ///     Picks the input identifier.
        /// </summary>
        private void PickInputId()
        {
            // Runs on the UI thread because it shows an action sheet. The input picker needs
            // ServiceID to parse to exactly one id.
            var uiThreadProvider = Locator.Current.Resolve<IUiThreadProvider>();
            uiThreadProvider.ExecuteOnUiThread(
                async () =>
                {
                    try
                    {
                        var uints = Utils.GetValuesAsUint(ServiceID, ',');
                        if (uints.Length == 1)
                        {
                            var id = uints[0];
                            var service = FindService(id);
                            // An id missing from the catalog gives a null service and therefore no
                            // names, which leads to the "no Inputs found" alert.
                            var inputNames = FindInputNames(service);
                            if (inputNames.Length > 0)
                            {
                                var name =
                                    await
                                        Application.Current.MainPage.DisplayActionSheet(
                                            string.Format("Pick an Input of service id {0}", id), Cancel, null,
                                            inputNames);
                                if (Cancel.Equals(name))
                                {
                                    return;
                                }

                                var input = FindInput(service, name);
                                if (input != null)
                                {
                                    var inputId = string.Format("{0}", input.Id);
                                    // Setting InputID clears OutputID, and BitCount takes the bit
                                    // width the store records for that input.
                                    InputID = inputId;
                                    BitCount = string.Format("{0}", input.NumberOfBits);
                                }
                            }
                            else
                            {
                                await
                                    Application.Current.MainPage.DisplayAlert(null,
                                        "no Inputs found for service id " + ServiceID, Ok);
                            }
                        }
                        else
                        {
                            await Application.Current.MainPage.DisplayAlert(null, "no valid service id", Ok);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The lambda runs detached on the UI thread, so exceptions are logged here
                        // rather than reaching the caller.
                        Log.Exception(ex);
                    }
                });
        }

        /// <summary>
        ///     Picks the output identifier.
        /// </summary>
        private void PickOutputId()
        {
            // Same flow as PickInputId, but for outputs and client status outputs.
            var uiThreadProvider = Locator.Current.Resolve<IUiThreadProvider>();
            uiThreadProvider.ExecuteOnUiThread(
                async () =>
                {
                    try
                    {
                        var uints = Utils.GetValuesAsUint(ServiceID, ',');
                        if (uints.Length == 1)
                        {
                            var id = uints[0];
                            var service = FindService(id);
                            var outputNames = FindOutputNames(service);
                            if (outputNames.Length > 0)
                            {
                                var name =
                                    await
                                        Application.Current.MainPage.DisplayActionSheet(
                                            string.Format("Pick an Output of service id {0}", id), Cancel, null,
                                            outputNames);
                                if (Cancel.Equals(name))
                                {
                                    return;
                                }

                                var output = FindOutput(service, name);
                                if (output != null)
                                {
                                    var outputId = string.Format("{0}", output.Id);
                                    // Setting OutputID clears InputID, so the next read fetches
                                    // this output.
                                    OutputID = outputId;
                                    BitCount = string.Format("{0}", output.NumberOfBits);
                                }
                            }
                            else
                            {
                                await
                                    Application.Current.MainPage.DisplayAlert(null,
                                        "no Outputs found for service id " + ServiceID, Ok);
                            }
                        }
                        else
                        {
                            await Application.Current.MainPage.DisplayAlert(null, "no valid service id", Ok);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex);
                    }
                });
        }

        /// <summary>
        ///     Picks the command identifier.
        /// </summary>
        private void PickCommandId()
        {
            // Same flow as the other pickers, but only CommandID is filled; BitCount is left as it
            // is.
            var uiThreadProvider = Locator.Current.Resolve<IUiThreadProvider>();
            uiThreadProvider.ExecuteOnUiThread(
                async () =>
                {
                    try
                    {
                        var uints = Utils.GetValuesAsUint(ServiceID, ',');
                        if (uints.Length == 1)
                        {
                            var id = uints[0];
                            var service = FindService(id);
                            var commandNames = GetFapiCommandNames(service);
                            if (commandNames.Length > 0)
                            {
                                var name =
                                    await
                                        Application.Current.MainPage.DisplayActionSheet(
                                            string.Format("Pick an command of service id {0}", id), Cancel, null,
                                            commandNames);
                                if (Cancel.Equals(name))
                                {
                                    return;
                                }

                                FapiCommandDto command = _parStoreAccess.GetFapiCommand(service, name);
                                // The CommandID setter also clears RequestValue, so parameters
                                // have to be entered again for the new command.
                                CommandID = string.Format("{0}", command.CommandId);
                            }
                            else
                            {
                                await
                                    Application.Current.MainPage.DisplayAlert(null,
                                        string.Format("no commands found for service id {0}", id), Ok);
                            }
                        }
                        else
                        {
                            await Application.Current.MainPage.DisplayAlert(null, "no valid service id", Ok);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex);
                    }
                });
        }

        /// <summary>
        ///     Stops the fapi.
        /// </summary>
        /// <returns></returns>
        private async Task StopFapi()
        {
            try
            {
                // The flag is read back from the device rather than set to false, so it reflects
                // whatever state the stop actually reached.
                await _selectedHearingAid.StopFapiService();
                FapiSessionOngoing = _selectedHearingAid.IsFapiServiceActive();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        ///     Inits the fapi.
        /// </summary>
        /// <returns></returns>
        private async Task InitFapi()
        {
            try
            {
                // Security resources are prepared only when UseFapiSecurity is on; otherwise the
                // service starts with null arguments.
                FapiServiceInitializationArgs initializationArgs = UseFapiSecurity ? _fapiAuthenticationService.InitSecurityResources() : null;
                // Registers FapiResponseReceived as the answer callback for this session;
                // PerformFapiOperation depends on it to complete pending requests.
                await _selectedHearingAid.StartFapiService(FapiResponseReceived, initializationArgs);
                FapiSessionOngoing = _selectedHearingAid.IsFapiServiceActive();
            }
            catch (Exception ex)
            {
                // A failed start is logged and FapiSessionOngoing keeps its previous value.
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Matches an incoming answer to the pending request through the hearing aid named in the
        /// event args; a notification with no pending entry is dropped.
        /// </summary>
        void FapiResponseReceived(object sender, CharacteristicChangeEventArgs e)
        {
            HearingAid hearingAid = e.HearingAid;
            TaskCompletionSource<byte[]> source;
            if (!_ongoingFapiRequests.TryGetValue(hearingAid, out source))
            {
                return;
            }
            // Removed before completing so the next PerformFapiOperation for this hearing aid can
            // register again without a duplicate-key exception.
            _ongoingFapiRequests.Remove(hearingAid);

            var data = e.Data;
            // TrySetResult does not throw if the task has already been completed.
            source.TrySetResult(data);
        }

        /// <summary>
        /// Subscribed to PropertyChanged, so it runs on every property change of the hearing aid,
        /// not only connection changes, and recomputes both fields each time.
        /// </summary>
        void OnConnectionStateChange(object sender, PropertyChangedEventArgs e)
        {
            var hearingAid = sender as HearingAid;
            switch (hearingAid.ConnectionState)
            {
                case ConnectionState.Disconnected:
                    FapiSessionOngoing = false; break;
                case ConnectionState.Connected:
                    // A reconnect reports the session state the device holds, so a session that is
                    // still active after reconnecting shows as ongoing.
                    FapiSessionOngoing = hearingAid.IsFapiServiceActive(); break;
                case ConnectionState.Connecting:
                    // While connecting the session flag keeps its last value.
                    break;
            }
            ConnectionStatus = hearingAid.ConnectionState.ToString();
        }

        /// <summary>
        /// Called when view is shown to the user via Navigation
        /// </summary>
        /// <param name="arg">The BaseNavigationArgs object</param>
        public void NavigatedTo(BaseNavigationArgs arg)
        {
            Log.Message(string.Format("Payload: {0}", arg.Payload));
            // The payload must be a HearingAid; anything else leaves the field null and the next
            // line throws.
            _selectedHearingAid = arg.Payload as HearingAid;
            // Removing before adding keeps a single subscription when the view is navigated to
            // more than once.
            _selectedHearingAid.PropertyChanged -= OnConnectionStateChange;
            _selectedHearingAid.PropertyChanged += OnConnectionStateChange;

            FapiSessionOngoing = _selectedHearingAid.IsFapiServiceActive();
            // The session flag and the displayed name and state are taken from the hearing aid as
            // it is right now.
            InitProperties();
        }

        /// <summary>
        /// Called when view switches away from this View and also when leaving Navigation
        /// </summary>
        /// <param name="arg">The BaseNavigationArgs object</param>
        public void NavigateFrom(BaseNavigationArgs arg)
        {
            // Hands the hearing aid on through the payload to the view being navigated to, and
            // stops listening so this view model no longer reacts to its changes.
            arg.Payload = _selectedHearingAid;
            _selectedHearingAid.PropertyChanged -= OnConnectionStateChange;
        }
    }
}
