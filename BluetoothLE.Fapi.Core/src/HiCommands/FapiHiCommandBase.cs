/*
 * Provides the shared machinery for commands that build a FAPI request, hand out its bytes and
 * read back results. A subclass implements InitFapiRequest to build and serialize the request, and
 * GetFapiRequest builds it once and caches it in FapiRequest. GetFapiData and DeserializeBase
 * therefore both work on the same request object. The Resolve helpers look up service, entity and
 * command descriptions in the ParStore and throw when any is absent. After deserialization,
 * FilterFapiData picks the data item matching the stored slot, service and command or entity id,
 * and records its error code. The GetFapi...Value helpers then unwrap that item's typed value.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.Fapi;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands
{
    public abstract class FapiHiCommandBase
    {
        /// <summary>
        /// Cached request; null until GetFapiRequest first calls InitFapiRequest, and reused after
        /// that.
        /// </summary>
        protected FapiRequest FapiRequest;
        protected byte[] FapiCommandValue;

        /// <summary>
        /// Set by subclasses. FilterFapiData needs FapiService and either FapiCommand or
        /// FapiEntity, and uses the command id when both are set.
        /// </summary>
        protected FapiServiceDto FapiService;
        protected FapiEntityDto FapiEntity;
        protected FapiCommandDto FapiCommand;

        /// <summary>
        /// Null until FilterFapiData or a subclass assigns it; once a non-OK code is stored,
        /// AssignErrorCodeIfNecessary keeps it.
        /// </summary>
        public FapiErrorCodes? ErrorCode { get; protected set; }

        protected IParStoreAccess ParStoreAccess;
        protected IFapiSerializer FapiSerializer;
        protected IFapiDeserializer FapiDeserializer;
        protected IFapiProtocolFunctionFactory FapiProtocolFunctionFactory;
        
        /// <summary>
        /// Slot of the commands that read or write what belongs to no single program.
        /// </summary>
        protected const ProgramSlot DEFAULT_PROGRAM = ProgramSlot.ProgramIndependent;

        /// <summary>
        /// Used both when building exchanges in InitFapiExchange and when choosing the data set in
        /// FilterFapiData, so it must be the same slot for building and for reading.
        /// </summary>
        protected ProgramSlot FapiProgramSlot;
        protected Workmode FapiWorkmode;
        protected abstract FapiRequest InitFapiRequest();

        /// <summary>
        /// One protocol function factory is shared by the serializer and the deserializer.
        /// </summary>
        public FapiHiCommandBase(IParStoreAccess parStoreAccess)
        {
            ParStoreAccess = parStoreAccess;
            FapiProtocolFunctionFactory = new FapiProtocolFunctionFactory();
            FapiSerializer = new FapiSerializer(FapiProtocolFunctionFactory);
            FapiDeserializer = new FapiDeserializer(FapiProtocolFunctionFactory);
        }

        public abstract object Deserialize();

        /// <summary>
        /// Hands the cached request, built on first use, to the deserializer and returns that same
        /// object, which FilterFapiData later reads from.
        /// </summary>
        protected virtual FapiRequest DeserializeBase()
        {
            var fapiRequest = GetFapiRequest();
            FapiDeserializer.Deserialize(fapiRequest);
            return fapiRequest;
        }

        /// <summary>
        /// Chains slot selection, lock, store, slot contents, unlock and closing with FapiWorkmode,
        /// all on the single FapiProgramSlot.
        /// </summary>
        protected virtual FapiExchange InitFapiExchange(FapiSlotBuilder fapiSlotBuilder )
        {
            var fapiExchange = new FapiExchangeBuilder()
                .WithSlot(FapiProgramSlot)
                .WithLock()
                .WithSlotToStore(FapiProgramSlot)
                .WithSlotBuilder(fapiSlotBuilder)
                .WithUnlock()
                .WithClosing(FapiWorkmode)
                .Build();
            
            return fapiExchange;
        }

        /// <summary>
        /// Finds the service the instrument reports under this id, forms its version as Major.Minor
        /// (3 and 1 give "3.1"), and asks the ParStore for that exact id and version; each missing
        /// step throws.
        /// </summary>
        protected virtual FapiServiceDto ResolveFapiService(int fapiServiceId)
        {
            var availableFapiServices = FapiRepository.AvailableFapiServices;
            if (availableFapiServices == null)
            {
                throw new Exception("FAPI Services not initialized!");
            }

            var hiFapiService = availableFapiServices.FirstOrDefault(x => x.ServiceId == fapiServiceId);

            if (hiFapiService == null)
            {
                throw new Exception($"FAPI Service with ID {fapiServiceId} not found in the Hearing Instrument");
            }

            var fapiVersion = $"{hiFapiService.MajorVersion}.{hiFapiService.MinorVersion}";

            var parStoreFapiService = ParStoreAccess.GetFapiService(fapiServiceId, fapiVersion);

            if (parStoreFapiService == null)
            {

                throw new Exception($"ParStore does not contain FAPI Service with ID {hiFapiService.ServiceId} " +
                                    "and Version " + fapiVersion);
            }

            return parStoreFapiService;
        }

        /// <summary>
        /// The Resolve helpers all follow one pattern: delegate to the ParStore and turn a null
        /// result into an exception naming the missing item.
        /// </summary>
        protected virtual FapiEntityDto ResolveFapiClientInput(FapiServiceDto service, string name)
        {
            var fapiEntityDto = ParStoreAccess.GetFapiClientInput(service, name);
            if (fapiEntityDto == null)
            {
                throw new Exception("ParStore does not contain ClientInput for " + name);
            }
            return fapiEntityDto;
        }

        protected virtual FapiEntityDto ResolveFapiProductInput(FapiServiceDto service, string name)
        {
            var fapiEntityDto = ParStoreAccess.GetFapiProductInput(service, name);
            if (fapiEntityDto == null)
            {
                throw new Exception("ParStore does not contain ProductInput for " + name);
            }
            return fapiEntityDto;
        }

        protected virtual FapiEntityDto ResolveFapiClientOutput(FapiServiceDto service, string name)
        {
            var fapiEntityDto = ParStoreAccess.GetFapiClientOutput(service, name);
            if (fapiEntityDto == null)
            {
                throw new Exception("ParStore does not contain ClientOutput for " + name);
            }
            return fapiEntityDto;
        }

        protected virtual FapiEntityDto ResolveFapiClientStatusOutput(FapiServiceDto service, string name)
        {
            var fapiEntityDto = ParStoreAccess.GetFapiClientStatusOutput(service, name);
            if (fapiEntityDto == null)
            {
                throw new Exception("ParStore does not contain ClientStatusOutput for " + name);
            }
            return fapiEntityDto;
        }

        protected virtual FapiCommandDto ResolveFapiCommand(FapiServiceDto service, string fapiCommandName)
        {
            var fapiCommandDto = ParStoreAccess.GetFapiCommand(service, fapiCommandName);
            if (fapiCommandDto == null)
            {
                throw new Exception("Service does not contain FapiCommand with name " + fapiCommandName);
            }
            return fapiCommandDto;
        }

        protected virtual FapiEntityDto ResolveFapiCommandInput(FapiServiceDto service, FapiCommandDto command,
            string fapiInputName)
        {
            var commandInput = ParStoreAccess.GetFapiCommandInput(service, command, fapiInputName);
            if (commandInput == null)
            {
                throw new Exception("Command does not contain FapiInput with name - " + fapiInputName);
            }
            return commandInput;
        }

        /// <summary>
        /// Finds this command's item in the data set of FapiProgramSlot; the identifier is the
        /// command id if FapiCommand is set, otherwise the entity id.
        /// </summary>
        protected virtual FapiData FilterFapiData(FapiRequest request)
        {
            uint? fapiIdentifier;
            FapiDataSet fapiDataSet;

            // TryGetValue leaves fapiDataSet null when the slot key is absent, and the next check
            // turns that into an exception.
            request.Data.TryGetValue(FapiProgramSlot, out fapiDataSet);

            if (fapiDataSet == null)
            {
                throw new Exception(
                    $"FapiRequest contains no FapiDataSet for {FapiProgramSlot}");
            }

            fapiIdentifier = null;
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
            if (FapiService == null)
            {
                throw new Exception("No FapiService stored for FapiData");
            }
            // Only the first item matching both service and identifier is used.
            var filteredData =
                fapiDataSet.Data.FirstOrDefault(x => x.Identity.Service == FapiService.ServiceId && x.Identity.Identifier == fapiIdentifier);
            if (filteredData == null)
            {
                throw new Exception("FapiDataSet does not contain any FapiData for Service " +
                                    $"{FapiService.ServiceId} and Input {fapiIdentifier}");
            }

            AssignErrorCodeIfNecessary(filteredData);

            return filteredData;
        }

        /// <summary>
        /// Keeps the first non-OK code: a stored non-OK value is never overwritten, otherwise the
        /// item's code is taken, with a null code stored as 0.
        /// </summary>
        protected virtual void AssignErrorCodeIfNecessary(FapiData fapiData)
        {
            if (ErrorCode != null && ErrorCode != FapiErrorCodes.OK) return;
            ErrorCode = (FapiErrorCodes?) (fapiData.ErrorCode ?? 0);
        }

        /// <summary>
        /// The value helpers throw, naming the actual runtime type, when the item holds a different
        /// kind of value than requested.
        /// </summary>
        protected virtual uint GetFapiScalarValue(FapiData fapiData)
        {
            if (!(fapiData.Value is FapiScalarValue))
            {
                throw new Exception(
                    $"FapiData value was not of type {typeof (FapiScalarValue)}, " +
                    $"but instead of {fapiData.Value.GetType()}");
            }
            var fapiScalarValue = (FapiScalarValue) fapiData.Value;

            return fapiScalarValue.Value;
        }

        protected virtual IReadOnlyCollection<uint> GetFapiVectorValue(FapiData fapiData)
        {
            if (!(fapiData.Value is FapiVectorValue))
            {
                throw new Exception(
                    $"FapiData value was not of type {typeof(FapiVectorValue)}, " +
                    $"but instead of {fapiData.Value.GetType()}");
            }
            var fapiVectorValue = (FapiVectorValue)fapiData.Value;
            return fapiVectorValue.Values;
        }

        protected virtual IReadOnlyCollection<FapiCommandDataDescription> GetFapiCommandParameterValue(
            FapiData fapiData)
        {
            if (!(fapiData.Value is FapiCommandParameters))
            {
                throw new Exception(
                    $"FapiData value was not of type {typeof(FapiCommandParameters)}, " +
                    $"but instead of {fapiData.Value.GetType()}");
            }
            var fapiCommandParameters = (FapiCommandParameters)fapiData.Value;
            return fapiCommandParameters.Parameters;
        }

        /// <summary>
        /// Once built, later calls return the same request even if subclass fields have changed
        /// since.
        /// </summary>
        public virtual FapiRequest GetFapiRequest()
        {
            FapiRequest = FapiRequest ?? InitFapiRequest();
            return FapiRequest;
        }

        /// <summary>
        /// Concatenates the request streams of all FapiRequestData items across every slot into one
        /// array, in enumeration order.
        /// </summary>
        public virtual byte[] GetFapiData()
        {
            var currentIndex = 0;
            // Staging buffer of 1024 bytes; the result is trimmed to currentIndex bytes, so
            // streams of 10 and 6 bytes give a 16-byte result.
            var fapiValue = new byte[1024];

            var fapiRequest = GetFapiRequest();
            Log.Message(string.Format("FAPI Request: {0}", fapiRequest));

            foreach (var fapiExchange in fapiRequest.Data)
            {
                foreach (var fapiData in fapiExchange.Value.Data)
                {
                    // Items that are not FapiRequestData carry no stream and are skipped.
                    if (!(fapiData is FapiRequestData)) { continue; }
                    var requestData = ((FapiRequestData) fapiData).RequestStream;
                    var length = requestData.Length;
                    requestData.CopyTo(fapiValue, currentIndex);
                    currentIndex += length;
                }
            }

            var ret = new byte[currentIndex];
            System.Array.Copy(fapiValue, 0, ret, 0, currentIndex);
            return ret;
        }
    }
}
