using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.ServiceLocator;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using ICommand = Foundation.Core.BusinessLayer.Commands.ICommand;

namespace BluetoothLE.Fapi.Core.Fapi.Command
{
    /// <summary>
    /// Provides:
    /// - serialization and deserialization on FAPI Byte string level
    /// - resolution of FAPI entities (Services, Inputs)
    /// - filtering the response for required entity based on FAPI IDs
    /// - provides properly filled BleCommand properties ServiceUuid, CharacteristicsUuid and CommandString.
    /// </summary>
    /// <typeparam name="T">Return type of the command to pass on to client code</typeparam>
    public abstract class FapiBleCommandBase<T> : BleCommand, IFapiBleCommand
    {
        protected FapiRequest FapiRequest;
        protected byte[] FapiCommandValue;
        protected FapiServiceDto FapiService;
        protected FapiEntityDto FapiEntity;
        protected FapiCommandDto FapiCommand;
        protected IFapiSerializer FapiSerializer;
        protected IFapiDeserializer FapiDeserializer;
        protected IFapiProtocolFunctionFactory FapiProtocolFunctionFactory;
        protected ProgramSlot FapiProgramSlot;
        protected Workmode FapiWorkmode;
        protected abstract FapiRequest InitFapiRequest();
        public abstract T Deserialize();

        public FapiErrorCodes? ErrorCode { get; protected set; }

        protected FapiBleCommandBase()
        {
            // The serializer and deserializer share one protocol function factory, so requests and
            // replies are encoded and decoded with the same functions.
            FapiProtocolFunctionFactory = new FapiProtocolFunctionFactory();
            FapiSerializer = new FapiSerializer(FapiProtocolFunctionFactory);
            FapiDeserializer = new FapiDeserializer(FapiProtocolFunctionFactory);
            // Every FAPI command is sent as a write to the one service and characteristic set
            // below; the reply is read back through GetFapiRequest and Deserialize.
            Operation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation.WRITE;
            ServiceUuid = "D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2";
            CharacteristicUuid = "C8F723DA-21B2-45B8-87F8-BD49A13EFF49";
        }

        /// <summary>
        /// Initializes base parts of the FAPI response and deserializes a FapiRequest object.
        /// </summary>
        /// <returns>FAPI response with all set properties already set</returns>
        protected virtual FapiRequest DeserializeBase()
        {
            // GetFapiRequest builds the request on first use, so the deserializer fills in the
            // same object that was serialized for sending.
            var response = GetFapiRequest();
            FapiDeserializer.Deserialize(response);
            return response;
        }

        /// <summary>
        /// Initializes a FapiExchangeBuilder with a segment that contains the Lock, FapiSlot to be set and Unlock
        /// </summary>
        protected virtual FapiExchange InitFapiExchange(FapiSlotBuilder fapiSlotBuilder)
        {
            // The order is kept as built: select the slot, lock, name the slot to store, add the
            // payload, unlock, then close with the workmode. Both FapiProgramSlot and FapiWorkmode
            // must be set before this call.
            return new FapiExchangeBuilder()
                .WithSlot(FapiProgramSlot)
                .WithLock()
                .WithSlotToStore(FapiProgramSlot)
                .WithSlotBuilder(fapiSlotBuilder)
                .WithUnlock()
                .WithClosing(FapiWorkmode)
                .Build();
        }

        #region FAPI Request resolvers

        /// <summary>
        /// Resolves the service based on the FAPI service id provided as argument.
        /// </summary>
        /// <param name="fapiServiceId"></param>
        /// <returns>FapiServiceDto</returns>
        /// <exception cref="System.Exception">FAPI services not initialized or service not found</exception>
        protected virtual FapiServiceDto ResolveFapiService(int fapiServiceId)
        {
            // AvailableFapiServices is null until the services have been read from the instrument,
            // so no command can be built before that.
            var availableServices = FapiRepository.AvailableFapiServices;
            if (availableServices == null)
            {
                throw new Exception("FAPI Services not initialized!");
            }

            // Only the first service with a matching ID is used; duplicates are ignored.
            var service = availableServices.FirstOrDefault(x => x.ServiceId == fapiServiceId);
            if (service == null)
            {
                throw new Exception($"FAPI Service with ID {fapiServiceId} not found in the Hearing Instrument");
            }

            // The ParStore describes the service in the instrument's own major.minor version.
            var versionString = $"{service.MajorVersion}.{service.MinorVersion}";

            FapiServiceDto fapiService = Locator.Current.Resolve<IParStoreAccess>().GetFapiService(fapiServiceId, versionString);
            if (fapiService == null)
            {
                throw new Exception($"ParStore does not contain FAPI Service with ID {service.ServiceId} " +
                                    "and Version " + versionString);
            }

            return fapiService;
        }

        /// <summary>
        /// Resolves an input which has been communicated to the hearing instrument in order to change a parameter.
        /// </summary>
        /// <param name="service">FAPI service to search through</param>
        /// <param name="name">Exact name of the ClientInput (not case sensitive)</param>
        /// <returns>FapiEntityDto</returns>
        /// <exception cref="System.Exception">ParStore does not contain ClientInput with name</exception>
        protected virtual FapiEntityDto ResolveFapiClientInput(FapiServiceDto service, string name)
        {
            FapiEntityDto entityById = null;
            if (entityById == null)
            {
                throw new Exception($"ParStore does not contain ClientInput for {name}");
            }

            return entityById;
        }

        protected virtual FapiEntityDto ResolveFapiProductInput(FapiServiceDto service, string name)
        {
            FapiEntityDto entityById = null;
            if (entityById == null)
            {
                throw new Exception($"ParStore does not contain ProductInput for {name}");
            }

            return entityById;
        }

        protected virtual FapiEntityDto ResolveFapiClientOutput(FapiServiceDto service, string name)
        {
            FapiEntityDto entityById = null;
            if (entityById == null)
            {
                throw new Exception($"ParStore does not contain ClientOutput for {name}");
            }

            return entityById;
        }

        protected virtual FapiEntityDto ResolveFapiClientStatusOutput(FapiServiceDto service, string name)
        {
            FapiEntityDto entityById = Locator.Current.Resolve<IParStoreAccess>().GetFapiClientStatusOutput(service, name);
            if (entityById == null)
            {
                throw new Exception($"ParStore does not contain ClientStatusOutput for {name}");
            }

            return entityById;
        }

        protected virtual FapiCommandDto ResolveFapiCommand(FapiServiceDto service, string fapiCommandName)
        {
            FapiCommandDto command = null;
            if (command == null)
            {
                throw new Exception($"Service does not contain FapiCommand with name {fapiCommandName}");
            }

            return command;
        }

        protected virtual FapiEntityDto ResolveFapiCommandInput(
            FapiServiceDto service,
            FapiCommandDto command,
            string fapiInputName)
        {
            FapiEntityDto input = null;
            if (input == null)
            {
                throw new Exception($"Command does not contain FapiInput with name - {fapiInputName}");
            }

            return input;
        }
        #endregion

        /// <summary>
        /// Extracts the FapiData for a specific FAPI ID identifier
        /// </summary>
        /// <param name="request">serialized fapi response</param>
        /// <returns>FapiData</returns>
        /// <exception cref="Exception">FapiData not found, will throw exceptions</exception>
        protected virtual FapiData FilterFapiData(FapiRequest request)
        {
            // The reply is looked up by FapiProgramSlot, so it must be the same slot the request
            // was built with.
            FapiRequest.Data.TryGetValue(FapiProgramSlot, out var dataSet);
            if (dataSet == null)
            {
                throw new Exception($"FapiRequest contains no FapiDataSet for {FapiProgramSlot}");
            }

            // A command ID takes precedence over an entity ID, so for command-based requests the
            // reply is matched on CommandId even when FapiEntity is also set.
            uint? fapiIdentifier = null;
            if (FapiCommand != null)
            {
                fapiIdentifier = (uint)FapiCommand.CommandId;
            }
            else if (FapiEntity != null)
            {
                fapiIdentifier = (uint)FapiEntity.Id;
            }

            if (fapiIdentifier == null)
            {
                throw new Exception("Neither FapiCommand nor FapiInput are set");
            }

            // A match needs both the service ID and the identifier; if several match, the first
            // one wins.
            var fapiData = dataSet.Data.FirstOrDefault(x => x.Identity.Service == FapiService.ServiceId &&
                                                                   x.Identity.Identifier == fapiIdentifier);

            if (fapiData == null)
            {
                // The message reads FapiEntity.Id even when the match was on a command ID.
                throw new Exception("FapiDataSet does not contain any FapiData for Service " +
                                    $"{FapiService.ServiceId} and Input {FapiEntity.Id}");
            }

            // A device error code is stored in ErrorCode and the data is still returned, so
            // callers must check ErrorCode as well as the value.
            if (fapiData.ErrorCode != null)
            {
                ErrorCode = (FapiErrorCodes?)fapiData.ErrorCode.Value;
            }

            return fapiData;
        }

        /// <summary>
        /// Extracts the value from an FapiData for FapiScalarValue. Will throw if not this type.
        /// </summary>
        protected virtual uint GetFapiScalarValue(FapiData fapiData)
        {
            // A null Value fails the type check; the message then calls GetType on null and throws
            // NullReferenceException instead.
            if (!(fapiData.Value is FapiScalarValue))
            {
                throw new Exception($"FapiData value was not of type {typeof(FapiScalarValue)}, " +
                                    $"but instead of {fapiData.Value.GetType()}");
            }

            return ((FapiScalarValue)fapiData.Value).Value;
        }

        /// <summary>
        /// Extracts the value from an FapiData for FapiVectorValue. Will throw if not this type.
        /// </summary>
        protected virtual IReadOnlyCollection<uint> GetFapiVectorValue(FapiData fapiData)
        {
            if (!(fapiData.Value is FapiVectorValue))
            {
                throw new Exception($"FapiData value was not of type {typeof(FapiVectorValue)}, " +
                                    $"but instead of {fapiData.Value.GetType()}");
            }

            return ((FapiVectorValue)fapiData.Value).Values;
        }

        /// <summary>
        /// Extracts the value from an FapiData for FapiCommandParameter values. Will throw if not this type.
        /// </summary>
        protected virtual IReadOnlyCollection<FapiCommandDataDescription> GetFapiCommandParameterValue(
            FapiData fapiData)
        {
            if (!(fapiData.Value is FapiCommandParameters))
            {
                throw new Exception($"FapiData value was not of type {typeof(FapiCommandParameters)}, " +
                                    $"but instead of {fapiData.Value.GetType()}");
            }

            return ((FapiCommandParameters)fapiData.Value).Parameters;
        }

        #region IFapiBleCommand

        /// <summary>
        /// Returns the FAPI request, initializing it on first use.
        /// </summary>
        public FapiRequest GetFapiRequest()
        {
            // The result is cached: the service and entity lookups and serialization run once per
            // command instance, and later calls return the same object.
            FapiRequest = FapiRequest ?? InitFapiRequest();
            return FapiRequest;
        }

        public void SetCommandString(byte[] fapiValue)
        {
            // The bytes are stored as given and returned unchanged by GetCommandString; they stay
            // null until this is called.
            this.FapiCommandValue = fapiValue;
        }

        public override byte[] GetCommandString()
        {
            return FapiCommandValue;
        }
        #endregion
    }
}
