/*
 * Writes a batch of inputs described by FapiMigrationDto objects in one exchange and reads back
 * one answer per DTO. InitFapiRequest walks the list in order, pointing the shared FapiService and
 * FapiEntity properties at each DTO's service and input. It appends that DTO's value to a single
 * slot builder in one of three shapes, chosen by whether the input is scalar and by its vector
 * length. Deserialize then revisits each DTO, filters the response for it, stores the result in
 * the DTO's Answer and returns the same list.
 */
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Collections.Generic;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    internal class SetInputsCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Owned by the caller; Deserialize writes each Answer into these same objects.
        /// </summary>
        private readonly List<FapiMigrationDto> _migrationDtos;

        /// <summary>
        /// Vectors with fewer elements than this go out as one packed slot, and longer ones are
        /// written element by element: 31 elements are packed, 32 are split.
        /// </summary>
        private const int MaxNumVectors = 32;

        public SetInputsCommand(List<FapiMigrationDto> migrationDtos, IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
            _migrationDtos = migrationDtos;
        }

        protected override FapiRequest InitFapiRequest()
        {
            var fapiSlots = new FapiSlotBuilder();

            for (var i = 0; i < _migrationDtos.Count(); i++)
            {
                // Overwritten on every pass, so after the loop these properties describe the last
                // DTO only.
                FapiService = _migrationDtos[i].Service;
                FapiEntity = _migrationDtos[i].Input;
                FapiWorkmode = Workmode.ReadProg;
				
                // Only the last DTO's chain ends with Done(); earlier DTOs just append to the same
                // builder.
                if (i == _migrationDtos.Count - 1)
                {
                    // A scalar input sends only Value[0]; any further entries are ignored.
                    if (_migrationDtos[i].Input.IsScalar)
                    {
                        fapiSlots
                        .WithService(FapiService.ServiceId)
                        .WithSetClientInput(FapiEntity.Id)
                        .WithValue(_migrationDtos[i].Value[0], (uint)FapiEntity.NumberOfBits)
                        .Done();
                    }
                    else if (_migrationDtos[i].Input.NumberOfVectorElements < MaxNumVectors)
                    {
                        fapiSlots
                            .WithService(FapiService.ServiceId)
                            .WithSetClientInput(FapiEntity.Id)
                            .WithValues(ToList(_migrationDtos[i].Value), (uint)FapiEntity.NumberOfBits)
                            .Done();
                    }
                    else
                    {
                        // One slot per element from VectorStart up to but not including VectorEnd,
                        // each addressed by its index: with 4 and 7 the slots carry Value[4],
                        // Value[5] and Value[6].
                        for (int y = _migrationDtos[i].VectorStart; y < _migrationDtos[i].VectorEnd; y++)
                        {
                            fapiSlots
                                .WithService(FapiService.ServiceId)
                                .WithSetClientInput(FapiEntity.Id, System.Convert.ToUInt32(y))
                                .WithValue(_migrationDtos[i].Value[y], (uint)FapiEntity.NumberOfBits)
                                .Done();
                        }
                    }
                }
                else
                {
                    if (_migrationDtos[i].Input.IsScalar)
                    {
                        fapiSlots
                        .WithService(FapiService.ServiceId)
                        .WithSetClientInput(FapiEntity.Id)
                        .WithValue(_migrationDtos[i].Value[0], (uint)FapiEntity.NumberOfBits);
                    }
                    else if (_migrationDtos[i].Input.NumberOfVectorElements < MaxNumVectors)
                    {
						fapiSlots
                            .WithService(FapiService.ServiceId)
                            .WithSetClientInput(FapiEntity.Id)
                            .WithValues(ToList(_migrationDtos[i].Value), (uint)FapiEntity.NumberOfBits);
                    }
                    else
                    {
                        for (int y = _migrationDtos[i].VectorStart; y < _migrationDtos[i].VectorEnd; y++)
                        {
                            fapiSlots
                                .WithService(FapiService.ServiceId)
                                .WithSetClientInput(FapiEntity.Id, System.Convert.ToUInt32(y))
                                .WithValue(_migrationDtos[i].Value[y], (uint)FapiEntity.NumberOfBits);
                        }
                    }
                }
            }

            var fapiExchange = InitFapiExchange(fapiSlots);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var fapiRequest = DeserializeBase();
            foreach (var dto in _migrationDtos)
            {
                ResolveRequest(fapiRequest, dto);
            }
            return _migrationDtos;
        }

        private void ResolveRequest(FapiRequest request, FapiMigrationDto migrationDto)
        {
            // Points the shared properties at this DTO so they describe it while FilterFapiData
            // runs.
            FapiService = migrationDto.Service;
            FapiEntity = migrationDto.Input;
            var fapiData = FilterFapiData(request);

            if (migrationDto.Input.IsScalar)
            {
                migrationDto.Answer = System.Convert.ToInt32(GetFapiScalarValue(fapiData));
            }
            else if (migrationDto.Input.NumberOfVectorElements < MaxNumVectors)
            {
                var vector = GetFapiVectorValue(fapiData);
                // An empty vector leaves Answer at whatever it held before.
                if (vector.Any())
                {
                    // Only the first element becomes the answer; the rest of the vector is not
                    // kept.
                    migrationDto.Answer = System.Convert.ToInt32(vector.ElementAt(0));
                }
            }
            else
            {
                // Vectors written per element are read back as a single scalar.
                migrationDto.Answer = System.Convert.ToInt32(GetFapiScalarValue(fapiData));
            }
        }

        private static List<uint> ToList(IEnumerable<uint> array)
        {
            var returnList = new List<uint>();
            returnList.AddRange(array);
            return returnList;
        }
    }
}
