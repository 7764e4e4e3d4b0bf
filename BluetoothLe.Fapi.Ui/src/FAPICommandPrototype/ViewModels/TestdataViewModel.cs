/*
 * Drives a manual FAPI test page for one Bluetooth LE device. Navigation hands over a BLEDevice,
 * and InitServices then starts a session and caches the device's service descriptions in
 * FapiRepository. The user's text fields (ServiceID, InputID or OutputID, CommandID, Value,
 * BitCount) are parsed by Utils into one group per service and checked against each other. They
 * are then turned into slots by a FapiSlotBuilder, wrapped in an exchange, serialized and sent
 * over the session held in _currentFapiSession. The reply is formatted into ResultValue, and
 * problems are reported in Status. OpenFapiConnection must run before any read, write or command,
 * because DoFapiRequest refuses to send without an ongoing, valid stored session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using BluetoothLE.Fapi.Core.Fapi;
using BluetoothLE.Fapi.Core.Fapi.Command;
using BluetoothLE.Fapi.Core.Fapi.Pairing;
using BluetoothLE.Fapi.Core.Fapi.Request;
using BluetoothLE.Fapi.Core.Fapi.Session;
using BluetoothLE.Fapi.Core.ParStore;
using BluetoothLe.Fapi.Ui.FAPICommandPrototype.Model;
using BluetoothLE.Core.BusinessLayer.Communication;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using Xamarin.Forms;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.ViewModels
{
    public class TestdataViewModel : PropertyChangedHandlerBase, INavigateable
    {
        #region ViewModel "private" fields

        /// <summary>
        /// Backs the ping switch. StartPing's timer repeats only while this is true, and
        /// ConnectionLost sets it to false, so the timer ends at its next tick.
        /// </summary>
        private bool _keepFapiSessionAlive;
        /// <summary>
        /// Label for the cancel button of every action sheet. The pickers compare the returned
        /// string against it to tell a dismissal from a real choice.
        /// </summary>
        private const string Cancel = "Cancel";
        private const string Ok = "Ok";
        private ICommand _pickServiceIdCommand;
        private ICommand _pickInputIdCommand;
        private ICommand _pickOutputIdCommand;
        private ICommand _pickCommandIdCommand;
        private ICommand _writeCommand;
        private ICommand _readCommand;
        private ICommand _commandCommand;
        private ICommand _versionCommand;
        private ICommand _showServicesCommand;
        private ICommand _openCommand;
        private ICommand _closeCommand;
        private BlueConn _bleService;
        private string _connectedDeviceName;
        private string _resultValue;
        /// <summary>
        /// Parameter store services keyed by a "Name (Version)" display label, filled once in the
        /// constructor. The keys are what the service picker shows, and GetService looks the chosen
        /// label up again here.
        /// </summary>
        private Dictionary<string, FapiServiceDto> _services;
        private IFapiSerializer _fapiSerializer;
        private IFapiDeserializer _fapiDeserializer;
        private IParStoreAccess _parStoreAccess;
        private IFapiDiscoveryManager _fapiDiscoveryManager;
        private IFapiSessionManager _fapiSessionManager;
        /// <summary>
        /// Session stored by OpenFapiConnection and set to null by CloseFapiConnection.
        /// DoFapiRequest and the ping both use it, so neither works on a session started elsewhere.
        /// </summary>
        private FapiSession _currentFapiSession;
        private IFapiRequestManager _fapiRequestManager;
        /// <summary>
        /// Read when the exchange is built and again when Deserialize looks up the reply data set.
        /// The reply is found only if both reads see the same slot.
        /// </summary>
        private ProgramSlot _programSlot = ProgramSlot.Current;
        private string _token = string.Empty;
        private string _connectionStatus = string.Empty;
        private string _status = string.Empty;
        /// <summary>
        /// Service, input and id fields are free text and are only parsed when a picker or request
        /// runs. The service id defaults to "46" and the input id to "2".
        /// </summary>
        private string _serviceId = "46";
        private string _inputId = "2";
        private string _outputId = string.Empty;
        private string _commandId = string.Empty;
        private string _value = string.Empty;
        /// <summary>
        /// Parsed in the same grouped layout as the identifiers, and it must hold one bit size per
        /// identifier. The default single entry matches a single identifier.
        /// </summary>
        private string _bitCount = "1";

        #endregion

        #region Binding Properties

        /// <summary>
        /// determines if the app is suppose to keep FAPI session alive by using a ping
        /// </summary>
        public bool KeepFapiSessionAlive {
            get { return _keepFapiSessionAlive; }
            set { SetValue(ref _keepFapiSessionAlive, value); }
        }

        /// <summary>
        /// the command responsible for displaying all available services
        /// </summary>
        public ICommand PickServiceIdCommand
        {
            get { return _pickServiceIdCommand; }
            set { SetValue(ref _pickServiceIdCommand, value); }
        }

        /// <summary>
        /// the command responsible for displaying all available inputs
        /// </summary>
        public ICommand PickInputIdCommand
        {
            get { return _pickInputIdCommand; }
            set { SetValue(ref _pickInputIdCommand, value); }
        }

        /// <summary>
        /// the command responsible for displaying all available outputs
        /// </summary>
        public ICommand PickOutputIdCommand
        {
            get { return _pickOutputIdCommand; }
            set { SetValue(ref _pickOutputIdCommand, value); }
        }

        /// <summary>
        /// the command responsible for displaying all available commands
        /// </summary>
        public ICommand PickCommandIdCommand
        {
            get { return _pickCommandIdCommand; }
            set { SetValue(ref _pickCommandIdCommand, value); }
        }

        /// <summary>
        /// the command responsible for write a client input
        /// </summary>
        public ICommand WriteCommand
        {
            get { return _writeCommand; }
            set { SetValue(ref _writeCommand, value); }
        }

        /// <summary>
        /// the command responsible for reading a client input or output
        /// </summary>
        public ICommand ReadCommand
        {
            get { return _readCommand; }
            set { SetValue(ref _readCommand, value); }
        }

        /// <summary>
        /// the command responsible for sending a fapi command
        /// </summary>
        public ICommand CommandCommand
        {
            get { return _commandCommand; }
            set { SetValue(ref _commandCommand, value); }
        }

        /// <summary>
        /// the command responsible for querying the FAPI protocol version
        /// </summary>
        public ICommand VersionCommand
        {
            get { return _versionCommand; }
            set { SetValue(ref _versionCommand, value); }
        }

        /// <summary>
        /// the command responsible for displaying all available FAPI services
        /// </summary>
        public ICommand ShowServicesCommand
        {
            get { return _showServicesCommand; }
            set { SetValue(ref _showServicesCommand, value); }
        }

        /// <summary>
        /// the command responsible for opening a FAPI connection
        /// </summary>
        public ICommand OpenCommand
        {
            get { return _openCommand; }
            set { SetValue(ref _openCommand, value); }
        }

        /// <summary>
        /// the command responsible for closing a pending FAPI connection
        /// </summary>
        public ICommand CloseCommand
        {
            get { return _closeCommand; }
            set { SetValue(ref _closeCommand, value); }
        }

        /// <summary>
        /// the selected program slot
        /// </summary>
        public ProgramSlot ProgramSlot
        {
            get { return _programSlot; }
            set { SetValue(ref _programSlot, value); }
        }

        /// <summary>
        /// the underlying BLE Device Service
        /// </summary>
        public BlueConn BLEService
        {
            get { return _bleService; }
            set { SetValue(ref _bleService, value); }
        }

        /// <summary>
        /// the underlying BLE device
        /// </summary>
        public BLEDevice BLEDevice { get; set; }

        /// <summary>
        /// the paired token
        /// </summary>
        public string Token
        {
          get { return _token;  }
            set { SetValue(ref _token, value); }
        }

        /// <summary>
        /// the connected device name
        /// </summary>
        public string ConnectedDeviceName
        {
            get { return _connectedDeviceName; }
            set { SetValue(ref _connectedDeviceName, value); }
        }

        /// <summary>
        /// the connection status of device
        /// </summary>
        public string ConnectionStatus
        {
            get { return _connectionStatus; }
            set { SetValue(ref _connectionStatus, value); }
        }

        /// <summary>
        /// status updates or logging of relevant events
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { SetValue(ref _status, value); }
        }

        /// <summary>
        /// the corresponding fapi service id
        /// </summary>
        public string ServiceID
        {
            get { return _serviceId; }
            set { SetValue(ref _serviceId, value); }
        }

        /// <summary>
        /// the corresponding fapi client input
        /// </summary>
        public string InputID
        {
            get { return _inputId; }
            // A non-empty input clears OutputID, and OutputID does the reverse. Setting the other
            // field to empty does not bounce back, because its own check sees an empty string.
            // GetInputOrOutput relies on this to choose the read direction.
            set { SetValue(ref _inputId, value);
                if (!string.IsNullOrEmpty(_inputId))
                {
                    OutputID = string.Empty;
                }
            }
        }

        /// <summary>
        /// the corresponding fapi client output
        /// </summary>
        public string OutputID
        {
            get { return _outputId; }
            set { SetValue(ref _outputId, value);
                if (!string.IsNullOrEmpty(_outputId))
                {
                    InputID = string.Empty;
                }
            }
        }

        /// <summary>
        /// the corresponding fapi command id
        /// </summary>
        public string CommandID
        {
            get { return _commandId; }
            // Changing the command also clears Value, so parameters typed for one command are not
            // sent with the next.
            set { SetValue(ref _commandId, value); Value = string.Empty; }
        }

        /// <summary>
        /// the value connected to the input
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { SetValue(ref _value, value); }
        }

        /// <summary>
        /// the result value of a fapi command
        /// </summary>
        public string ResultValue
        {
            get { return _resultValue; }
            set { SetValue(ref _resultValue, value); }
        }

        /// <summary>
        /// the size of the value in bits
        /// </summary>
        public string BitCount
        {
            get { return _bitCount; }
            set { SetValue(ref _bitCount, value); }
        }

        /// <summary>
        /// all available FAPI service names
        /// </summary>
        public string[] ServiceNames
        {
            // Returns the "Name (Version)" keys of _services in dictionary enumeration order.
            // These are exactly the strings GetService accepts.
            get { return _services.Keys.ToArray(); }
        }

        #endregion


        /// <summary>
        /// creates a new TestdataViewModel instance
        /// </summary>
        public TestdataViewModel(IParStoreAccess parStoreAccess,
                                 IFapiDiscoveryManager fapiDiscoveryManager,
                                 IFapiSessionManager fapiSessionManager,
                                 IFapiRequestManager fapiRequestManager)
        {
            _parStoreAccess = parStoreAccess;
            _fapiDiscoveryManager = fapiDiscoveryManager;
            _fapiSessionManager = fapiSessionManager;
            _fapiRequestManager = fapiRequestManager;

            // Subscribes to device connection losses before anything else, so a drop during later
            // set-up still stops the ping.
            BLEService = Locator.Current.Resolve<BlueConn>();
            BLEService.AddDeviceConnectionLost(ConnectionLost);
   
            // A single protocol function factory is shared by the serializer and the deserializer,
            // so requests and replies are encoded and decoded with the same functions.
            var factory = new FapiProtocolFunctionFactory();
            _fapiSerializer = new FapiSerializer(factory);
            _fapiDeserializer = new FapiDeserializer(factory);
            
            var list = _parStoreAccess.GetFapiServices();
            _services = new Dictionary<string, FapiServiceDto>();
            foreach (var service in list)
            {
                // The key combines name and version, so two versions of the same service get
                // separate entries. For example, name "A" with version 2 becomes "A (2)". Two
                // services that produce the same label make Dictionary.Add throw.
                _services.Add(string.Format("{0} ({1})", service.Name, service.Version), service);
            }

            // Commands are created last, after the services dictionary they read from exists.
            InitCommands();
        }

        /// <summary>
        /// initializes all necessary commands
        /// </summary>
        private void InitCommands()
        {
            // Each command wraps one handler. WriteCommand runs SetClientInput, ReadCommand runs
            // GetInputOrOutput and CommandCommand runs FapiCommand.
            var commandFactory = Locator.Current.Resolve<ICommandFactoryService>();
            PickServiceIdCommand = commandFactory.Create(PickServiceId);

            PickInputIdCommand = commandFactory.Create(PickInputId);

            PickOutputIdCommand = commandFactory.Create(PickOutputId);

            PickCommandIdCommand = commandFactory.Create(PickCommandId);

            WriteCommand = commandFactory.Create(SetClientInput);

            ReadCommand = commandFactory.Create(GetInputOrOutput);

            CommandCommand = commandFactory.Create(FapiCommand);

            ShowServicesCommand = commandFactory.Create(ShowServices);
            VersionCommand = commandFactory.Create(VersionInfo);

            OpenCommand = commandFactory.Create(OpenFapiConnection);
            CloseCommand = commandFactory.Create(CloseFapiConnection);
        }

        /// <summary>
        /// displays the currently available FAPI services while quering the associated FAPI entities
        /// </summary>
        private void ShowServices()
        {
            // Runs on the UI thread because it awaits a Xamarin.Forms alert.
            Locator.Current.Resolve<IUiThreadProvider>()
                   .ExecuteOnUiThread(async () =>
                   {
                       var builder = new StringBuilder();
                       var services = FapiRepository.AvailableFapiServices;
                       // Reuses the collection if it is already an array, copies it otherwise, and
                       // uses an empty array when discovery has not run yet. The title can then
                       // show "0 FAPI services" instead of failing on Length.
                       var servicesArray = services as FapiServiceDto[] ??
                                           (services != null ? services.ToArray() : new FapiServiceDto[0]);
                       if (services != null)
                       {
                           foreach (var fapiServiceDto in servicesArray)
                           {
                               builder.AppendLine(string.Format("ServiceID: {0} - Version: {1}", fapiServiceDto.ServiceId,fapiServiceDto.Version));
                           }
                       }
                       await
                       Xamarin.Forms.Application.Current.MainPage.DisplayAlert(string.Format("{0} FAPI services",
                                                                                              servicesArray.Length),
                                                                                builder.ToString(), "OK");
                   });
        }

        /// <summary>
        /// allows the user to select a service to connect to
        /// </summary>
        private void PickServiceId()
        {
            Locator.Current.Resolve<IUiThreadProvider>()
                   .ExecuteOnUiThread(async () =>
                   {
                       // The action sheet lists the labels from ServiceNames and returns the
                       // tapped label or the cancel text.
                       var pickedName =
                           await
                           Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet("Pick a service", Cancel,
                                                                                         null, ServiceNames);
                       if (pickedName != Cancel)
                       {
                           // GetService returns null for any string that is not a key, so only a
                           // real label updates ServiceID.
                           var service = GetService(pickedName);
                           if (service != null)
                           {
                               // Stores the numeric service id, not the label, because the request
                               // code parses ServiceID as numbers.
                               ServiceID = string.Format("{0}", service.ServiceId);
                           }
                       }
                   });
        }

        /// <summary>
        /// allows the user to select an input for a connected server
        /// </summary>
        private void PickInputId()
        {
            Locator.Current.Resolve<IUiThreadProvider>()
                   .ExecuteOnUiThread(async () =>
                   {
                       // The picker needs exactly one service id. A single number yields one entry
                       // and continues. A comma-separated list yields several entries and ends in
                       // the "no valid service id" alert.
                       var ids = Utils.GetValuesAsUint(ServiceID, ',');
                       if (ids.Length == 1)
                       {
                           var id = ids[0];

                           // FindService returns null when no known service has this id.
                           // FindInputNames then returns an empty array, which leads to the "no
                           // Inputs found" alert.
                           var service = FindService(id);
                           var inputNames = FindInputNames(service);
                           if (inputNames.Length != 0)
                           {
                               var pickedName = await
                                                Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet(
                                                    string.Format("Pick an Input of service id {0}", id), Cancel,
                                                    null,
                                                    inputNames);
                               if (!Cancel.Equals(pickedName))
                               {
                                   // FindInput tries client inputs before product inputs, the same
                                   // order FindInputNames used to build the list. A name present
                                   // in both therefore resolves to the client input.
                                   var input = FindInput(service, pickedName);
                                   if (input != null)
                                   {
                                       var inputId = string.Format("{0}", input.Id);
                                       // Setting InputID clears OutputID, so a following Read
                                       // fetches this input.
                                       InputID = inputId;
                                       // Copies the entity's bit width, so the next read or write
                                       // uses the size the parameter store gives for this input.
                                       BitCount = string.Format("{0}", input.NumberOfBits);
                                   }
                               }
                           }
                           else
                           {
                               await
                                   Xamarin.Forms.Application.Current.MainPage.DisplayAlert(null,
                                                                                           "no Inputs found for service id " +
                                                                                           ServiceID, Ok);
                           }
                       }
                       else
                       {
                           await
                               Xamarin.Forms.Application.Current.MainPage.DisplayAlert(null, "no valid service id", Ok);
                       }
                   });
        }

        /// <summary>
        /// allows the user to select an output for a connected server
        /// </summary>
        private void PickOutputId()
        {
            Locator.Current.Resolve<IUiThreadProvider>()
                   .ExecuteOnUiThread(async () =>
                   {
                       // Uses the same single-service-id rule as PickInputId.
                       var ids = Utils.GetValuesAsUint(ServiceID, ',');
                       if (ids.Length == 1)
                       {
                           var id = ids[0];

                           var service = FindService(id);
                           // Lists client outputs first, then client status outputs. The list is
                           // empty when the service id is unknown.
                           var outputNames = FindOutputNames(service);
                           if (outputNames.Length != 0)
                           {
                               var pickedName =
                                   await
                                   Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet(
                                       string.Format("Pick an Output of service id {0}", id), Cancel, null,
                                       outputNames);
                               if (!Cancel.Equals(pickedName))
                               {
                                   // FindOutput checks client outputs before client status
                                   // outputs, matching the listing order.
                                   var output = FindOutput(service, pickedName);
                                   if (output != null)
                                   {
                                       var inputId = string.Format("{0}", output.Id);
                                       // Setting OutputID clears InputID, so a following Read
                                       // fetches this output.
                                       OutputID = inputId;
                                       BitCount = string.Format("{0}", output.NumberOfBits);
                                   }
                               }
                           }
                           else
                           {
                               await
                                   Xamarin.Forms.Application.Current.MainPage.DisplayAlert(null,
                                                                                           "no Outputs found for service id " +
                                                                                           ServiceID, Ok);
                           }
                       }
                       else
                       {
                           await
                               Xamarin.Forms.Application.Current.MainPage.DisplayAlert(null, "no valid service id", Ok);
                       }
                   });
        }

        /// <summary>
        /// allows the user to select a fapi command for a connected server
        /// </summary>
        private void PickCommandId()
        {
            Locator.Current.Resolve<IUiThreadProvider>()
                   .ExecuteOnUiThread(async () =>
                   {
                       var ids = Utils.GetValuesAsUint(ServiceID, ',');
                       if (ids.Length == 1)
                       {
                           var id = ids[0];

                           var service = FindService(id);
                           // Returns an empty array when FindService found nothing, which leads to
                           // the "no commands found" alert.
                           var commandNames = GetFapiCommandNames(service);
                           if (commandNames.Length != 0)
                           {
                               var pickedName =
                                   await
                                   Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet(
                                       string.Format("Pick an command of service id {0}", id), Cancel, null,
                                       commandNames);
                               if (!Cancel.Equals(pickedName))
                               {
                                   // Resolves the picked name back to its command definition
                                   // through the parameter store.
                                   var selectedCommand = _parStoreAccess.GetFapiCommand(service, pickedName);
                                   // Setting CommandID also clears Value, so any parameters must
                                   // be typed again for the chosen command.
                                   CommandID = string.Format("{0}", selectedCommand.CommandId);
                               }
                           }
                           else
                           {
                               await
                                   Xamarin.Forms.Application.Current.MainPage.DisplayAlert(null,
                                                                                           string.Format(
                                                                                               "no commands found for service id {0}",
                                                                                               id), Ok);
                           }
                       }
                       else
                       {
                           await
                               Xamarin.Forms.Application.Current.MainPage.DisplayAlert(null, "no valid service id", Ok);
                       }
                   });
        }

        /// <summary>
        /// handles a connection loss event
        /// </summary>
        /// <param name="sender">the device which lost the connection</param>
        /// <param name="e">event arguments</param>
        private void ConnectionLost(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceErrorEventArgs e)
        {
            // The event is raised for any device the BLE service loses, so only the device shown
            // on this page is handled.
            if (e.Device.Equals(BLEDevice.Device))
            {
                // Stops the ping timer at its next tick and shows the device's new state.
                KeepFapiSessionAlive = false;
                ConnectionStatus = e.Device.State.ToString();
            }
        }

        /// <summary>
        /// starts a FAPI session and gets the FAPI service descriptions
        /// </summary>
        private async Task InitServices()
        {
            try
            {
                // Registers the device with PairedHis under EnumEarSide.Left before the session is
                // started.
                Locator.Current.Resolve<PairedHis>().SetHi(EnumEarSide.Left, BLEDevice.Device);
                // This session stays local and is not stored in _currentFapiSession, so requests
                // still need OpenFapiConnection.
                var session = await _fapiSessionManager.StartFapiSession(BLEDevice.Device);

                // Caches the discovered descriptions in the shared FapiRepository.
                // OpenFapiConnection then skips discovery, and ShowServices lists these entries.
                FapiRepository.AvailableFapiServices =
                    (await
                     _fapiDiscoveryManager.GetAllFapiServiceDescriptions(BLEDevice.Device, session)).Result;
            }
            catch (Exception e)
            {
                // Any failure in registration, session start or discovery is only reported through
                // Status and the debug log.
                UpdateStatus(e.Message);
            }
        }

        /// <summary>
        /// pings the fapi device
        /// </summary>
        public async void GetFirmwareVersionFromHI()
        {
            Utils.Debug(" -------------------------------- Get ProtocolVersion START -------------------------------- ");
            // Asks for the FAPI protocol version over the stored session and logs only the
            // answer's error code. StartPing calls this on every tick, and because it is async
            // void the timer callback does not wait for the answer.
            var maxLatencyResult = await _fapiDiscoveryManager.GetFapiProtocolVersion(BLEDevice.Device,
                                                                                  _currentFapiSession);
            Utils.Debug(string.Format("Answer Code: {0}", maxLatencyResult.ErrorCode));
            Utils.Debug(" -------------------------------- Get ProtocolVersion END -------------------------------- ");
        }

        #region Static Parstore Getter Methods

        /// <summary>
        /// returns a service by its name
        /// </summary>
        /// <param name="name">service name</param>
        /// <returns>FapiServiceDto wrapper</returns>
        public FapiServiceDto GetService(string name)
        {
            // Exact, case-sensitive lookup by display label. Any unknown label returns null.
            if (_services.ContainsKey(name))
            {
                return _services[name];
            }

            return null;
        }

        /// <summary>
        /// returns a service by its id
        /// </summary>
        /// <param name="id">service id</param>
        /// <returns>FapiServiceDto wrapper</returns>
        public FapiServiceDto FindService(uint id)
        {
            // Linear scan by numeric id that returns the first match. If several versions of one
            // service share an id, the first in enumeration order wins. Returns null when none
            // matches.
            foreach(var service in _services.Values)
            {
                if(service.ServiceId == id)
                {
                    return service;
                }
            }

            return null;
        }

        /// <summary>
        /// returns the names of the input comand of the corresponding service (client and product inputs)
        /// </summary>
        /// <param name="service">FAPI service</param>
        /// <returns>list of the service's input names</returns>
        public string[] FindInputNames(FapiServiceDto service)
        {
            // Client input names come first, followed by product input names. A null service gives
            // an empty array rather than an exception.
            var items = new List<string>();
            if (service != null)
            {
                var iEntities = _parStoreAccess.GetFapiClientInputs(service);
                var pEntities = _parStoreAccess.GetFapiProductInputs(service);
                foreach (var entity in iEntities)
                {
                    items.Add(entity.Name);
                }

                foreach (var entity in pEntities)
                {
                    items.Add(entity.Name);
                }
            }

            return items.ToArray();
        }
        
        /// <summary>
        /// returns the names of the output comand of the corresponding service (client and product outputs)
        /// </summary>
        /// <param name="service">FAPI service</param>
        /// <returns>list of the service's ouput names</returns>
        public string[] FindOutputNames(FapiServiceDto service)
        {
            // Client output names come first, followed by client status output names. A null
            // service gives an empty array.
            var items = new List<string>();
            if (service != null)
            {
                var iEntities = _parStoreAccess.GetFapiClientOutputs(service);
                var pEntities = _parStoreAccess.GetFapiClientStatusOutputs(service);
                foreach (var entity in iEntities)
                {
                    items.Add(entity.Name);
                }

                foreach (var entity in pEntities)
                {
                    items.Add(entity.Name);
                }
            }

            return items.ToArray();
        }

        /// <summary>
        /// returns all commands of a corresponding service
        /// </summary>
        /// <param name="service">FAPI service</param>
        /// <returns>list of the service's command names</returns>
        public string[] GetFapiCommandNames(FapiServiceDto service)
        {
            // Returns the command names of the service, or an empty array for a null service, so
            // callers can always test Length.
            if (service != null)
            {
                var list = _parStoreAccess.GetFapiCommands(service);
                var items = new List<string>();
                foreach (var command in list)
                {
                    items.Add(command.Name);
                }
                return items.ToArray();
            }

            return new string[0];
        }

        /// <summary>
        /// finds the corresponding input entity
        /// </summary>
        /// <param name="service">FAPI service</param>
        /// <param name="inputName">name of the input</param>
        /// <returns>the input entity</returns>
        public FapiEntityDto FindInput(FapiServiceDto service, string inputName)
        {
            FapiEntityDto entity = null;
            if (service != null)
            {
                // Falls back to the product input only when no client input has this name. The
                // result stays null when neither exists or the service is null.
                entity = _parStoreAccess.GetFapiClientInput(service, inputName) ??
                         _parStoreAccess.GetFapiProductInput(service, inputName);
            }

            return entity;
        }

        /// <summary>
        /// finds the corresponding output entity
        /// </summary>
        /// <param name="service">FAPI service</param>
        /// <param name="outputName">name of the output</param>
        /// <returns>the output entity</returns>
        public FapiEntityDto FindOutput(FapiServiceDto service, string outputName)
        {
            FapiEntityDto entity = null;
            if (service != null)
            {
                // Falls back to the client status output only when no client output has this name.
                entity = _parStoreAccess.GetFapiClientOutput(service, outputName) ??
                         _parStoreAccess.GetFapiClientStatusOutput(service, outputName);
            }

            return entity;
        }
        #endregion

        #region Fapi Methods
        
        /// <summary>
        /// opens a new fapi connection (service discovery queries also happen here)
        /// </summary>
        public async void OpenFapiConnection()
        {
            // Stores the new session. Every read, write and command request goes through it until
            // CloseFapiConnection runs.
            _currentFapiSession = await _fapiSessionManager.StartFapiSession(BLEDevice.Device);

            // Discovery runs only when FapiRepository holds no descriptions yet, for example when
            // InitServices failed or has not finished.
            if (FapiRepository.AvailableFapiServices == null)
            {
                FapiRepository.AvailableFapiServices =
                    (await
                     _fapiDiscoveryManager.GetAllFapiServiceDescriptions(BLEDevice.Device, _currentFapiSession)).
                                       Result;
            }

            // The ping starts only if the switch is on at the time the connection opens. Each open
            // with the switch on starts another timer.
            if (KeepFapiSessionAlive)
            {
                StartPing();
            }
        }

        /// <summary>
        /// closes a pending fapi connection
        /// </summary>
        public void CloseFapiConnection()
        {
            // Setting the field to null makes DoFapiRequest answer "No valid FapiSession" until
            // the connection is opened again.
            _fapiSessionManager.CloseFapiSession(BLEDevice.Device);
            _currentFapiSession = null;
        }

        /// <summary>
        /// displays the protocol version number
        /// </summary>
        private async void VersionInfo()
        {
            // Starts its own session through the locator-resolved manager and does not store it.
            // The version query works without Open, but this session is not used for later
            // requests.
            var sessionManager = Locator.Current.Resolve<IFapiSessionManager>();

            var blodevice = BLEDevice.Device;
            var session = await sessionManager.StartFapiSession(blodevice);
            // The queries run only on a valid, ongoing session. Otherwise nothing is shown.
            if (session.IsValid && session.IsOngoing)
            {
                // The three queries are awaited one after another on the same session before the
                // results are shown.
                var fapiProtocolVersion = await _fapiDiscoveryManager.GetFapiProtocolVersion(blodevice, session);
                var firmwareVersion = await _fapiDiscoveryManager.GetFirmwareVersion(blodevice, session);
                var gattConfig = await _fapiDiscoveryManager.GetGattConfigurationVersion(blodevice, session);

                // The alert is raised on the main thread, showing each query's Result on its own
                // line.
                Device.BeginInvokeOnMainThread(async () =>
                    {
                        var builder = new StringBuilder();
                        builder.Append(string.Format("FAPI protocol version: {0}",fapiProtocolVersion.Result));
                        builder.AppendLine();
                        builder.Append(string.Format("Firmware: {0}", firmwareVersion.Result));
                        builder.AppendLine();
                        builder.Append(string.Format("GattConfigVersion: {0}", gattConfig.Result));
                        await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Version Info", builder.ToString(), "OK");
                    });
            }
        }

        /// <summary>
        /// gets a client input or output depending on the filled in service identifiers
        /// </summary>
        private void GetInputOrOutput()
        {
            // A non-empty InputID wins over OutputID. When both are empty, Read does nothing and
            // sets no status.
            if(!String.IsNullOrEmpty(InputID))
            {
                GetClientInput();
            }
            else if(!String.IsNullOrEmpty(OutputID))
            {
                GetClientOutput();
            }
            
        }

        /// <summary>
        /// executes a free style command
        /// </summary>
        private async void FapiCommand()
        {
            UpdateStatus("Command() called");
            // DoFapiRequest sets ResultValue itself, so its returned string is not needed here.
            await DoFapiRequest(CommandID, FapiRequestType.Command);
        }

        #region techincal methods to complete a request
        
        /// <summary>
        /// gets a client input
        /// </summary>
        private async void GetClientInput()
        {
            UpdateStatus("GetClientInput() called");
            // Reading and writing a client input both use InputID and differ only in the request
            // type.
            await DoFapiRequest(InputID, FapiRequestType.GetClientInput);
        }

        /// <summary>
        /// gets a client output
        /// </summary>
        private async void GetClientOutput()
        {
            UpdateStatus("GetClientOutput() called");
            await DoFapiRequest(OutputID, FapiRequestType.GetClientOutput);
        }

        /// <summary>
        /// sets a client input
        /// </summary>
        private async void SetClientInput()
        {
            UpdateStatus("SetClientInput() called");
            await DoFapiRequest(InputID, FapiRequestType.SetClientInput);
        }

        /// <summary>
        /// completes a fapi request (serializes, sends and deserializes) and updates the GUI with the returned results
        /// </summary>
        /// <param name="ids">fapi identifiers</param>
        /// <param name="type">fapi request type</param>
        /// <returns>task indicator</returns>
        private async Task<string> DoFapiRequest(string ids, FapiRequestType type)
        {
            // GetFapiRequest has already written the reason for any failure to Status before
            // returning null.
            var request = GetFapiRequest(ids, type);
            if (request == null)
            {
                UpdateStatus("Failed to generate FapiRequest");
                return string.Empty;
            }

            // Pairs the serialized request with this class's Deserialize, which turns the reply
            // into display text.
            var command = new FapiFreeStyleCommand<string>(request, Deserialize);
            // The session is checked after the request is built, so input errors show even when no
            // connection is open.
            if (_currentFapiSession == null || !_currentFapiSession.IsOngoing || !_currentFapiSession.IsValid)
            {
                UpdateStatus("No valid FapiSession");
                return string.Empty;
            }

            // Sends the command over the stored session for the page's device and waits for the
            // exchange to finish.
            await _fapiRequestManager.SendFapiRequest(BLEDevice.Device, command, _currentFapiSession);

            // Reads the formatted text through the command, which was built with Deserialize as
            // its converter. That converter may also have set Status on errors.
            var resultValue = command.Deserialize();

            ResultValue = resultValue;

            return resultValue;
        }

        /// <summary>
        /// wraps a FapiRequest
        /// </summary>
        /// <param name="ids">the fapi identifiers</param>
        /// <param name="type">the fapi request type</param>
        /// <returns>wrapped FapiRequest</returns>
        private FapiRequest GetFapiRequest(string ids, FapiRequestType type)
        {
            // Every request needs at least one service id.
            if (string.IsNullOrEmpty(ServiceID))
            {
                UpdateStatus("ServiceID is null");
                return null;
            }
            // Picks the message that names the empty field for this request type. Both input
            // request types refer to InputID.
            if (string.IsNullOrEmpty(ids))
            {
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

            // Values are parsed for every write. For a command they are parsed only when Value has
            // text, so a command without Value is sent without parameters.
            var useVectorValues = type == FapiRequestType.SetClientInput ||
                                  (type == FapiRequestType.Command && !String.IsNullOrEmpty(Value));
            // Per-identifier bit counts are compared for every type except a command without
            // values. In that case GetCommands never reads a bit size, because every command goes
            // out without parameters.
            var useVectorBitSizes = useVectorValues || type != FapiRequestType.Command;
            // Service ids are split on ';', giving one entry per service. The id text is parsed
            // into one group of identifiers per service.
            var serviceIds = Utils.GetValuesAsUint(ServiceID, ';');
            var vectorIds = Utils.GetVectorValuesAsUint(ids, ';', ':');
            // Defaults hold one empty group, so nothing is null when no values are parsed.
            // GetCommands also guards its index against this shorter list.
            var vectorValues = new List<IList<uint[]>> {new List<uint[]>()};
            var vectorValuesN = new List<IList<uint?[]>> {new List<uint?[]>()};
            if (useVectorValues)
            {
                vectorValues = Utils.GetMultiDimensionalVectorValuesAsUint(Value, ';', ':', ',');
                // The same Value text is parsed twice. The plain form feeds SetClientInputs, and
                // the nullable form feeds GetCommands, which sends a missing entry as 0.
                vectorValuesN = Utils.GetMultiDimensionalVectorValuesAsNullableUint(Value, ';', ':', ',');
            }
            
            // Bit counts use the same group layout as the identifiers, so bitSizes[j] belongs to
            // identifier j of the same service.
            var vectorBitSizes = Utils.GetVectorValuesAsUint(BitCount, ';', ':');
            // Services, identifier groups and bit-size groups must have equal counts. For example,
            // two service ids with identifiers for only one service give count 2 against 1 and are
            // rejected.
            var error = serviceIds.Length != vectorIds.Count || serviceIds.Length != vectorBitSizes.Count;
            if (useVectorValues)
                error |= serviceIds.Length != vectorValues.Count;
            if (error)
            {
                UpdateStatus("Missmatch between amount of entered Services and Inputs, Values or BitCounts");
                return null;
            }

            var missmatchIdValue = false;
            var missmatchIdBit = false;
            // Checks each service group in turn and stops at the first one whose identifier count
            // differs from its value count or bit-size count. Because the flags are reassigned on
            // every pass, they describe the group where the loop stopped.
            for (var i = 0; i < vectorIds.Count; i++)
            {
                var currentIds = vectorIds[i];
                var currentBitSizes = vectorBitSizes[i];
                if (useVectorValues)
                {
                    var currentValues = vectorValues[i];
                    // Each identifier has one entry in its value group, and that entry may hold
                    // several values that are written as a vector.
                    missmatchIdValue = currentIds.Length != currentValues.Count;
                }

                if (useVectorBitSizes)
                {
                    // For example, identifiers 4 and 5 with the single bit size 8 give 2 against
                    // 1, so the BitCounts message is shown.
                    missmatchIdBit = currentIds.Length != currentBitSizes.Length;
                }

                if (missmatchIdValue || missmatchIdBit)
                {
                    break;
                }
            }
            if (missmatchIdValue)
            {
                UpdateStatus("Missmatch between amount of entered Identifiers and Values");
                return null;
            }
            if (missmatchIdBit)
            {
                UpdateStatus("Missmatch between amount of entered Identifiers and BitCounts");
                return null;
            }

            // Exactly one helper below fills the slot builder, chosen by the request type.
            var slotBuilder = new FapiSlotBuilder();

            switch (type)
            {
                case FapiRequestType.SetClientInput:
                    SetClientInputs(slotBuilder, serviceIds, vectorIds, vectorBitSizes, vectorValues);
                    break;
                case FapiRequestType.GetClientInput:
                    GetClientInputs(slotBuilder, serviceIds, vectorIds, vectorBitSizes);
                    break;
                case FapiRequestType.GetClientOutput:
                    GetClientOutputs(slotBuilder, serviceIds, vectorIds, vectorBitSizes);
                    break;
                case FapiRequestType.Command:
                    GetCommands(slotBuilder, serviceIds, vectorIds, vectorBitSizes, vectorValuesN);
                    break;
                default:
                    // Only reached for a request type that none of the four cases handles.
                    throw new ArgumentOutOfRangeException("type", type, null);
            }

            FapiRequest request = null;
            try
            {
                var exchangeBuilder = new FapiExchangeBuilder();
                // Every exchange gets the selected program slot, the filled slot builder, a lock
                // and an unlock. Only the closing work mode differs by type.
                var iExchangeBuilder = exchangeBuilder.WithSlot(ProgramSlot).WithSlotBuilder(slotBuilder).WithLock().WithUnlock();
                if (type == FapiRequestType.SetClientInput)
                {
                    // Writes close with EventSet. Reads and commands close with EventGet.
                    exchangeBuilder = iExchangeBuilder.WithClosing(Workmode.EventSet);
                }
                else if (type == FapiRequestType.Command || type == FapiRequestType.GetClientInput || type == FapiRequestType.GetClientOutput)
                {
                    exchangeBuilder = iExchangeBuilder.WithClosing(Workmode.EventGet);
                }
                var exchange = exchangeBuilder.Build();
                // An exception from building or serializing is logged and leaves request null,
                // which DoFapiRequest reports as "Failed to generate FapiRequest".
                request = _fapiSerializer.Serialize(exchange);
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }

            return request;
        }

        /// <summary>
        /// builds slots for commands
        /// </summary>
        /// <param name="slotBuilder">FapiSlotBuilder</param>
        /// <param name="serviceIds">fapi service identifiers</param>
        /// <param name="vectorCommandIds">list of command ids</param>
        /// <param name="vectorBitSizes">bit sizes of values</param>
        /// <param name="vectorValues">the values</param>
        private void GetCommands(FapiSlotBuilder slotBuilder, uint[] serviceIds, IList<uint[]> vectorCommandIds, IList<uint[]> vectorBitSizes,
                                                            IList<IList<uint?[]>> vectorValues)
        {
            // Opens one service section per service id and adds that service's commands in input
            // order.
            for (var i = 0; i < serviceIds.Length; i++)
            {
                var sID = serviceIds[i];
                var commandIds = vectorCommandIds[i];
                var bitSizes = vectorBitSizes[i];
                // Parsed values may cover fewer services than the ids, for example only the
                // one-group default. A missing group counts as no parameters.
                var values = i < vectorValues.Count ? vectorValues[i] : new List<uint?[]>();
                var serviceBuilder = slotBuilder.WithService(sID);
                
                for (var j = 0; j < commandIds.Length; j++)
                {
                    var commandID = commandIds[j];
                    // WithCommand returns a command-level builder. Its WithoutParameters or
                    // WithParameters returns the service builder, which is reassigned so the next
                    // command chains on.
                    var commandBuilder = serviceBuilder.WithCommand(commandID);
                    // A command beyond the end of its value group, or one with an empty value
                    // array, is sent without parameters.
                    var value = j < values.Count ? values[j] : null;

                    if (value == null || value.Length == 0)
                    {                        
                        serviceBuilder = commandBuilder.WithoutParameters();
                        continue;
                    }
                    var commandDatas = new List<FapiCommandDataDescription>();
                    for (var k = 0; k < value.Length; k++)
                    {
                        // Each value becomes one data item with the bit size of its command id,
                        // and a missing value becomes 0. For example, values [5, null] with bit
                        // size 8 give items (5, 8) and (0, 8).
                        commandDatas.Add(new FapiCommandDataDescription(value[k] ?? 0,bitSizes[j]));
                    }
                    serviceBuilder = commandBuilder.WithParameters(commandDatas);
                }
                // Closes this service's section before the next service id opens its own.
                serviceBuilder.Done();
            }
        }

        /// <summary>
        /// builds slots for client outputs 
        /// </summary>
        /// <param name="slotBuilder">FapiSlotBuilder</param>
        /// <param name="serviceIds">fapi service identifiers</param>
        /// <param name="vectorOutputIds">list of output ids</param>
        /// <param name="vectorBitSizes">bit sizes of values</param>
        private void GetClientOutputs(FapiSlotBuilder slotBuilder, uint[] serviceIds, IList<uint[]> vectorOutputIds, IList<uint[]> vectorBitSizes)
        {
            for (var i = 0; i < serviceIds.Length; i++)
            {
                var sID = serviceIds[i];
                var outputIDs = vectorOutputIds[i];
                var bitSizes = vectorBitSizes[i];
                var serviceBuilder = slotBuilder.WithService(sID);
                // Each output is requested as a scalar of its own bit size. For example, outputs
                // [4, 5] with sizes [8, 16] request output 4 as 8 bits and output 5 as 16 bits.
                for (var j = 0; j < outputIDs.Length; j++)
                {
                    var outputID = outputIDs[j];
                    serviceBuilder = serviceBuilder.WithGetOutput(outputID).WithScalar(bitSizes[j]);
                }
                // Ends the service section so the next service starts a new one.
                serviceBuilder.Done();
            }
        }

        /// <summary>
        /// builds slots for client inputs
        /// </summary>
        /// <param name="slotBuilder">FapiSlotBuilder</param>
        /// <param name="serviceIds">fapi service identifiers</param>
        /// <param name="vectorInputIds">list of input ids</param>
        /// <param name="vectorBitSizes">bit sizes of values</param>
        private void GetClientInputs(FapiSlotBuilder slotBuilder, uint[] serviceIds, IList<uint[]> vectorInputIds, IList<uint[]> vectorBitSizes)
        {
            for(var i = 0; i < serviceIds.Length;i++)
            {
                var sID = serviceIds[i];
                var inputIDs = vectorInputIds[i];
                var bitSizes = vectorBitSizes[i];
                var serviceBuilder = slotBuilder.WithService(sID);
                // Same pattern as GetClientOutputs, but it reads client inputs, each as a scalar
                // of the matching bit size.
                for(var j = 0; j < inputIDs.Length; j++)
                {
                    var inputID = inputIDs[j];
                    serviceBuilder = serviceBuilder.WithGetClientInput(inputID).WithScalar(bitSizes[j]);
                }
                serviceBuilder.Done();
            }
        }

        /// <summary>
        /// builds slots for client inputs
        /// </summary>
        /// <param name="slotBuilder">FapiSlotBuilder</param>
        /// <param name="serviceIds">fapi service identifiers</param>
        /// <param name="vectorInputIds">list of input ids</param>
        /// <param name="vectorBitSizes">bit sizes of values</param>
        /// <param name="vectorValues">the values</param>
        private void SetClientInputs(FapiSlotBuilder slotBuilder, uint[] serviceIds, IList<uint[]> vectorInputIds, IList<uint[]> vectorBitSizes, IList<IList<uint[]>> vectorValues)
        {
            for (var i = 0; i < serviceIds.Length; i++)
            {
                var sID = serviceIds[i];
                var inputIDs = vectorInputIds[i];
                var bitSizes = vectorBitSizes[i];
                var serviceBuilder = slotBuilder.WithService(sID);
                // Holds one value array per input id, matching the count checked in
                // GetFapiRequest.
                var values = vectorValues[i];
                for (var j = 0; j < inputIDs.Length; j++)
                {
                    var inputID = inputIDs[j];
                    var elementBuilder = serviceBuilder.WithSetClientInput(inputID);
                    var value = values[j];
                    // A single value is written as a scalar, and several values as a vector that
                    // uses the one bit size for every element. For example, [10] is written as a
                    // scalar and [1, 2, 3] as a three-element vector.
                    if (value.Length == 1)
                    { 
                        serviceBuilder = elementBuilder.WithValue(value[0],bitSizes[j]);
                    }
                    else
                    {
                        serviceBuilder = elementBuilder.WithValues(value.ToList(), bitSizes[j]);
                    }
                }
                // Closes this service's section after all its inputs have been added.
                serviceBuilder.Done();
            }
        }

        /// <summary>
        /// requests response are sent back as a scalar value by default
        /// </summary>
        private string Deserialize(FapiRequest request)
        {
            // Runs the deserializer on the reply, then reads its data set for the selected program
            // slot from request.Data.
            _fapiDeserializer.Deserialize(request);
            FapiDataSet dataSet;
            // TryGetValue leaves dataSet null when the reply has no entry for this slot. That null
            // is handled just below.
            request.Data.TryGetValue(ProgramSlot, out dataSet);

            if (dataSet == null)
            {
                UpdateStatus("FapiRequest did not contain any FapiData");
                return string.Empty;
            }
            
            var result = string.Empty;
            var readElements = dataSet.Data.ToList();

            bool hadErrors = false;
            // Drops the four acknowledgement modes so only data elements are formatted. The error
            // codes of dropped acknowledgements are not checked below.
            readElements.RemoveAll(x => x.Identity.Mode == FapiRequestMode.EventSetAck || x.Identity.Mode == FapiRequestMode.ModeGetAck || x.Identity.Mode == FapiRequestMode.ModeSetAck || x.Identity.Mode == FapiRequestMode.EventGetAck);
            for (var i = 0; i < readElements.Count; i++)
            {
                var element = readElements[i];
                //checks if previous element has same service id as current element
                var diffService = i > 0 && readElements[i - 1].Identity.Service != element.Identity.Service;
                //checks if previous element has same identifier id as current element
                var diffIdentifier = i > 0 && readElements[i - 1].Identity.Identifier != element.Identity.Identifier;

                // Only scalar and vector values add text. Any other value type is still
                // error-checked and logged.
                var type = element.Value.GetType();
                if (type == typeof (FapiScalarValue))
                {
                    var fapiScalarValue = (FapiScalarValue) element.Value;
                    // Scalars are prefixed with "; " when the service changes, ": " otherwise, and
                    // nothing at the start. For example, scalars 5 and 7 of service 46 followed by
                    // 9 of service 47 give "5: 7; 9".
                    var prefix = i < 1 ? string.Empty : (diffService ? "; " : ": ");
                    result += string.Format("{0}{1}", prefix, fapiScalarValue.Value);
                }
                else if (type == typeof (FapiVectorValue))
                {
                    var elements = ((FapiVectorValue) element.Value).Values;
                    for (var j = 0; j < elements.Count; j++)
                    {
                        var vectorValue = elements.ElementAt(j);
                        var isNotFirstOne = j > 0;
                        // For vector elements, a service change takes precedence, then an
                        // identifier change, then a plain ", " after the first element. A first
                        // vector [1, 2, 3] gives "1, 2, 3". Because diffService is fixed for the
                        // whole element, a vector that starts a new service gets "; " before every
                        // one of its elements.
                        var prefix = diffService ? "; " : (diffIdentifier ? ": " : (isNotFirstOne ? ", " : string.Empty));
                        result += string.Format("{0}{1}", prefix, vectorValue);
                    }
                }
                
                // Latches: once any remaining element has a non-zero error code, hadErrors stays
                // true for the rest of the loop.
                if(false == hadErrors)
                {
                    hadErrors = element.ErrorCode != 0;
                }

                // Every element kept after the acknowledgement filter is written to the log, which
                // the error status points to for details.
                Log.Message(element.ToString());
            }

            if(hadErrors)
            {
                UpdateStatus("FapiError occured. See logs for more Details!");
            }

            // Empty when the data set held only acknowledgements or only values that are neither
            // scalar nor vector.
            return result;
        }
        #endregion

        /// <summary>
        /// updates the status property, triggers an PropertyChanged event and writes into the log
        /// </summary>
        /// <param name="m">the status message</param>
        private void UpdateStatus(string m)
        {
            // Status is a bound property, so the message appears on the page and is also written
            // to the debug output.
            Status = m;
            Utils.Debug(m);
        }

        #endregion

        /// <summary>
        /// starts pinging the connected device in times of 3333 milliseconds
        /// </summary>
        public void StartPing()
        {
            // Device.StartTimer calls the callback once per interval and keeps repeating while it
            // returns true. Returning KeepFapiSessionAlive ends the timer after the switch is
            // turned off or the connection is lost.
            Device.StartTimer(TimeSpan.FromMilliseconds(3333), () =>
            {
                GetFirmwareVersionFromHI();

                return KeepFapiSessionAlive;
            });
        }

        #region INavigateableOverrides

        public void NavigatedTo(BaseNavigationArgs arg)
        {
            // Ignores any navigation payload that is not a BLEDevice, which leaves the page
            // without a device.
            var payload = arg.Payload;
            if (!(payload is BLEDevice))
                return;

            BLEDevice = (BLEDevice) payload;

            // Asks the connected device for a larger MTU and writes the returned object to the log
            // as it is.
            var mtu = BLEDevice.Device.RequestMtuAsync(300);
            Log.Message(string.Format("RequestMtuAsync(): {0}",mtu));

            ConnectedDeviceName = BLEDevice.Name;
            // Shows the device's current state. ConnectionLost updates this later if the link
            // drops.
            ConnectionStatus = BLEDevice.Device.State.ToString();

            // Runs InitServices through the UI thread provider. It starts a session and fills
            // FapiRepository, so a later OpenFapiConnection can skip discovery.
            Locator.Current.Resolve<IUiThreadProvider>().ExecuteOnUiThread(async () => { await InitServices(); });
        }

        /// <summary>
        /// Leaving the page neither closes the FAPI session nor stops the ping timer.
        /// </summary>
        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }

        #endregion
    }
}
