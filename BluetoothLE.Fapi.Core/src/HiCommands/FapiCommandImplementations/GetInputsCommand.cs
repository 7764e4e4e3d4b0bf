/*
 * Builds one FAPI request that reads client inputs for a list of migration DTOs, then writes the
 * reply values back into those same DTOs. InitFapiRequest adds slots to the builder for each DTO
 * in turn. A scalar input gets one scalar slot. A vector with fewer than MaxNumVectors elements
 * gets one vector slot. A larger vector gets one scalar slot per index. Deserialize parses the
 * reply and resolves each DTO with the same three-way split. It then returns the list it was
 * given. Both paths reassign the base-class FapiService and FapiEntity for each DTO before using
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Command to Migrate values to Master App from Slave App
    /// </summary>
    internal class GetInputsCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Held by reference: Deserialize fills in Value on these objects and returns this same
        /// list, so the caller's DTOs are changed in place.
        /// </summary>
        private readonly List<FapiMigrationDto> _migrationDtos;
        /// <summary>
        /// Vectors with fewer than 32 elements are read as a single vector slot. Vectors with 32 or
        /// more are read element by element, both when building the request and when resolving the
        /// reply.
        /// </summary>
        private const int MaxNumVectors = 32;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetInputsCommand(List<FapiMigrationDto> migrationDtos, ParStore.IParStoreAccess parStoreAccess):base(parStoreAccess)
        {
            _migrationDtos = migrationDtos;
        }

        /// <summary>
        /// Initialize the FAPI Request that we need to make to the WB
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            var slotBuilder = new FapiSlotBuilder();

            for (var i = 0; i < _migrationDtos.Count(); i++)
            {
                // These base-class properties are overwritten on every pass, so when
                // InitFapiExchange runs they hold the last DTO's service and input.
                FapiService = _migrationDtos[i].Service;
                FapiEntity = _migrationDtos[i].Input;
                FapiWorkmode = Workmode.Client;
                // Both branches add the same slots. Only the last DTO's chains end with Done().
                if (i == _migrationDtos.Count - 1)
                {
                    if (_migrationDtos[i].Input.IsScalar)
                    {
                        slotBuilder.WithService(FapiService.ServiceId).WithGetClientInput(FapiEntity.Id).WithScalar((uint)FapiEntity.NumberOfBits).Done();
                    }
                    else
                    {
                        if (_migrationDtos[i].Input.NumberOfVectorElements < MaxNumVectors)
                        {
                            // fapikit reads in all elements in a vector if only index is the service id
                            slotBuilder.WithService(FapiService.ServiceId).WithGetClientInput(FapiEntity.Id).WithVector(FapiEntity.NumberOfVectorElements, (uint)FapiEntity.NumberOfBits).Done();
                        }
                        else
                        {
                            // VectorEnd is exclusive. For example, VectorStart 8 and VectorEnd 12
                            // add four scalar slots for indices 8 to 11. If VectorStart is at or
                            // past VectorEnd, no slot is added.
                            for (var index = _migrationDtos[i].VectorStart; index < _migrationDtos[i].VectorEnd; index++)
                            {
                                slotBuilder.WithService(FapiService.ServiceId).WithGetClientInput(FapiEntity.Id, Convert.ToUInt32(index)).WithScalar((uint)FapiEntity.NumberOfBits).Done();
                            }
                        }
                    }
                }
                else
                {
                    if (_migrationDtos[i].Input.IsScalar)
                    {
                        slotBuilder.WithService(FapiService.ServiceId).WithGetClientInput(FapiEntity.Id).WithScalar((uint)FapiEntity.NumberOfBits);
                    }
                    else
                    {
                        if (_migrationDtos[i].Input.NumberOfVectorElements < MaxNumVectors)
                        {
                            // fapikit reads in all elements in a vector if only index is the service id
                            slotBuilder.WithService(FapiService.ServiceId).WithGetClientInput(FapiEntity.Id).WithVector(FapiEntity.NumberOfVectorElements, (uint)FapiEntity.NumberOfBits);
                        }
                        else
                        {
                            for (var index = _migrationDtos[i].VectorStart; index < _migrationDtos[i].VectorEnd; index++)
                            {
                                slotBuilder.WithService(FapiService.ServiceId).WithGetClientInput(FapiEntity.Id, Convert.ToUInt32(index)).WithScalar((uint)FapiEntity.NumberOfBits);
                            }
                        }
                    }
                }
            }

            var exchange = InitFapiExchange(slotBuilder);
            return FapiSerializer.Serialize(exchange);
        }

        /// <summary>
        /// Parse the response from the WB into a Response Object
        /// </summary>
        public override object Deserialize()
        {
            // DeserializeBase yields the parsed reply. Each DTO is then matched against it
            // independently.
            var request = DeserializeBase();
            foreach (var fapiMigrationDto in _migrationDtos)
                ResolveRequest(request, fapiMigrationDto);
            return _migrationDtos;
        }

        private void ResolveRequest(FapiRequest request, FapiMigrationDto migrationDto)
        {
            // These are reassigned before FilterFapiData so the base-class state matches this DTO
            // rather than whichever one was handled before it.
            FapiService = migrationDto.Service;
            FapiEntity = migrationDto.Input;
            var fapiData = FilterFapiData(request);

            if (migrationDto.Input.IsScalar)
            {
                // Wrapped in a one-element array so that scalar and vector inputs share the same
                // Value shape.
                migrationDto.Value = new[] { GetFapiScalarValue(fapiData) };
            }
            else
            {
                if (migrationDto.Input.NumberOfVectorElements < MaxNumVectors)
                {
                    migrationDto.Value = new List<uint>(GetFapiVectorValue(fapiData)).ToArray();
                }
                else
                {
                    // init value with proper size
                    migrationDto.Value = new uint[migrationDto.Input.NumberOfVectorElements];
                    // Value is already sized to the full element count at this point. If the reply
                    // has no data set for FapiProgramSlot, the method returns and leaves every
                    // element zero.
                    FapiDataSet fapiDataSet;
                    request.Data.TryGetValue(this.FapiProgramSlot, out fapiDataSet);
                    if (fapiDataSet == null)
                        return;
                    // Picks every reply element whose service and identifier match this input,
                    // keeping the order in which they appear in the data set.
                    var fapiDatas =
                        fapiDataSet.Data.Where(x => x.Identity.Service == FapiService.ServiceId && x.Identity.Identifier == FapiEntity.Id);
                    var dataSetArray = fapiDatas as FapiData[] ?? fapiDatas.ToArray();
                    // Matches are stored from Value[0] onward in the order found, whatever
                    // VectorStart is. Four matches for indices 8 to 11 therefore land in Value[0]
                    // to Value[3].
                    for (var index = 0; index < dataSetArray.Count(); index++)
                    {
                        var currentData = dataSetArray.ElementAt(index);
                        var value = GetFapiScalarValue(currentData);
                        migrationDto.Value[index] = value;
                    }
                }
            }
        }
    }
}
