/*
 * Reads per-program settings from a hearing device over FAPI and writes them onto new Program
 * objects inside the supplied config file. InitFapiRequest has to run before Deserialize: it calls
 * RetreiveRequiredFapiDtos, which creates one Program per slot from 0 through
 * NumberActivePrograms, puts them into _configFileDto.ProgramList, and records for each slot which
 * service entities feed which Program property and with which conversion flags. The request then
 * holds one locked-to-unlocked data set per slot, with a getter per mapped entity. Deserialize
 * walks the answer, finds each entity's mapping through its slot, service id, entity id and mode,
 * converts the scalar and sets the property by reflection. The ear side picks the Left or Right
 * variant of the side-specific properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BluetoothLE.Core;
using BluetoothLE.Fapi.Core.Fapi;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Utilities;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// The parStoreAccess argument goes to the base class, which serializes and deserializes the
    /// exchange. This class only decides what to ask for and where the answers go.
    /// </summary>
    public class GetProgramSpecificInformationFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// This config file is read for the program count and step sizes, gets a fresh ProgramList,
        /// and is what Deserialize returns.
        /// </summary>
        private readonly ConfigFile _configFileDto;
        /// <summary>
        /// This map is null until InitFapiRequest runs, and Deserialize reads it. Each slot holds
        /// one mapping per service, and all of a slot's mappings share the same Program instance.
        /// </summary>
        private IDictionary<ProgramSlot, IEnumerable<FapiEntityServiceDtoPropertyInfoMap<Program>>> _fapiProgramMappings;
        /// <summary>
        /// The ear side chooses between the Left and Right property names for the VC, tinnitus VC
        /// and CROS values.
        /// </summary>
        private EnumEarSide _earSide;

        public GetProgramSpecificInformationFapiCommand(IParStoreAccess parStoreAccess, ConfigFile configFileDto, EnumEarSide earSide) : base(parStoreAccess)
        {
            _configFileDto = configFileDto;
            _earSide = earSide;
        }

        protected override FapiRequest InitFapiRequest()
        {
            // This has to come first because the slot count and every requested entity come from
            // these mappings. It also replaces ProgramList as a side effect.
            _fapiProgramMappings = RetreiveRequiredFapiDtos();

            FapiWorkmode = Workmode.NormalParams;
            var exchangeBuilder = new FapiExchangeBuilder();
            // Slots are numbered from 0, so with NumberActivePrograms = 2 there are 3 mappings and
            // lastSlotIndex is 2.
            int lastSlotIndex = _fapiProgramMappings.Count - 1;

            for (int slotIndex = 0; slotIndex <= lastSlotIndex; slotIndex++)
            {
                // A lookup by integer value walks the slots in ascending order, since dictionary
                // order isn't relied on. The keys come from Enum.ToObject over 0..N, so each index
                // matches exactly one entry.
                var programMapping = _fapiProgramMappings.Single(x => (int)x.Key == slotIndex);

                FapiDataSetBuilder dataSetBuilder = exchangeBuilder.WithSlot(programMapping.Key);
                dataSetBuilder = dataSetBuilder.WithSlotToStore(programMapping.Key);
                // The first data set locks and the last unlocks. With a single program, slot 0
                // gets both the lock and the unlock.
                if (slotIndex == 0)
                {
                    dataSetBuilder = dataSetBuilder.WithLock();
                }
                if (slotIndex == lastSlotIndex)
                {
                    dataSetBuilder = dataSetBuilder.WithUnlock();
                }

                var slotBuilder = new FapiSlotBuilder();
                foreach (var serviceMapping in programMapping.Value)
                {
                    ServiceBuilder serviceBuilder = slotBuilder.WithService(serviceMapping.FapiService.ServiceId);
                    foreach (FapiEntityDto dataDto in serviceMapping.FapiDataDtoMappings.Keys)
                    {
                        GetElementBuilder elementBuilder = null;
                        // Inputs and parameters are read with a client-input getter, while outputs
                        // and status values use an output getter. Any other entity type throws,
                        // which aborts building the request.
                        switch (dataDto.EntityType)
                        {
                            case FapiEntityType.ClientInput:
                            case FapiEntityType.Parameter:
                            {
                                elementBuilder = serviceBuilder.WithGetClientInput(dataDto.Id);
                                break;
                            }
                            case FapiEntityType.ClientOutput:
                            case FapiEntityType.ClientStatus:
                            {
                                elementBuilder = serviceBuilder.WithGetOutput(dataDto.Id);
                                break;
                            }
                            default:
                            {
                                throw new ArgumentOutOfRangeException("EntityType", dataDto.EntityType, null);
                            }
                        }

                        // The width comes from the entity description: scalars need only the bit
                        // count, and vectors also need their element count.
                        serviceBuilder = dataDto.IsScalar ? elementBuilder.WithScalar((uint) dataDto.NumberOfBits) : elementBuilder.WithVector(dataDto.NumberOfVectorElements, (uint) dataDto.NumberOfBits);
                    }
                    // Done hands back the slot builder so the next service can be chained onto the
                    // same slot.
                    slotBuilder = serviceBuilder.Done();
                }

                dataSetBuilder = dataSetBuilder.WithSlotBuilder(slotBuilder);
                // Each slot's data set is closed with the NormalParams workmode set above.
                dataSetBuilder.WithClosing(FapiWorkmode);
            }

            FapiExchange exchange = exchangeBuilder.Build();

            return FapiSerializer.Serialize(exchange);
        }

        private IDictionary<ProgramSlot, IEnumerable<FapiEntityServiceDtoPropertyInfoMap<Program>>> RetreiveRequiredFapiDtos()
        {
            var programSpecificDataStorage = new Dictionary<ProgramSlot, IEnumerable<FapiEntityServiceDtoPropertyInfoMap<Program>>>();
            // The array has NumberActivePrograms + 1 entries because the loop below runs
            // inclusively. For example, 3 active programs fill indices 0 to 3.
            var programArray = new Program[_configFileDto.NumberActivePrograms + 1];

            for (int programNumber = 0; programNumber <= _configFileDto.NumberActivePrograms; programNumber++)
            {
                // The slot value is the same as the program number, and Deserialize later uses it
                // to match a data set's ProgramNumber.
                var currentProgramSlot = (ProgramSlot)Enum.ToObject(typeof(ProgramSlot), programNumber);

                var fapiDataDto = new List<FapiEntityServiceDtoPropertyInfoMap<Program>>();
                var currentProgram = new Program();
                programArray[programNumber] = currentProgram;
                currentProgram.Id = programNumber;
                currentProgram.ProgramID= programNumber;
                // An availability flag is true only when its step size is non-zero.
                // TinitusMaskerVcAvailable is later ANDed with the device's noiser enable, so a
                // zero TinnitusStepSize keeps it false.
                currentProgram.VcAvailable = _configFileDto.VcStepSize != 0;
                currentProgram.ScAvailable = _configFileDto.ScStepSize != 0;
                currentProgram.TinitusMaskerVcAvailable = _configFileDto.TinnitusStepSize != 0;

                // Each service gets exactly one mapping per program, because Deserialize looks a
                // service up with Single and would throw on duplicates.
                fapiDataDto.Add(ResolveUserConfigureableFeaturesRelatedValues(currentProgram));

                fapiDataDto.Add(ResolveTinnitusTherapyRelatedValues(currentProgram));

                fapiDataDto.Add(ResolveProgramHandlingRelatedValues(currentProgram));

                fapiDataDto.Add(ResolveAuxModeRelatedValues(currentProgram));

                programSpecificDataStorage.Add(currentProgramSlot, fapiDataDto);
            }
            // Deserialize writes into these same Program instances through DtoInstance, so the
            // list filled here ends up holding the device values.
            _configFileDto.ProgramList = programArray.ToList();
            return programSpecificDataStorage;
        }

        /// <summary>
        /// The CROS enable is a client input of the aux mode service.
        /// </summary>
        private FapiEntityDto ResolveCrosVcAvailable(FapiServiceDto userConfigureableFeaturesService)
        {
            return ResolveFapiClientInput(userConfigureableFeaturesService, AuxModeService.Version_3_0.ClientInputs.WlsCrosEn);
        }
        private FapiEntityServiceDtoPropertyInfoMap<Program> ResolveTinnitusTherapyRelatedValues(Program program)
        {
            var tinnitusTherapy = CreateNewMapping(TinnitusTherapyService.ServiceId, program);

            FapiServiceDto serviceDetails = tinnitusTherapy.FapiService;

            var tinNoiser = ResolveTinnitusNoiserEnable(serviceDetails);
            // The AND flag makes Deserialize combine the device value with the flag already set
            // from the config step size, instead of overwriting it.
            var tinNoiserPropertyInfo = GetProgramPropertyInfo(nameof(Program.TinitusMaskerVcAvailable), false, false, true);

            tinnitusTherapy.FapiDataDtoMappings.Add(tinNoiser, tinNoiserPropertyInfo);
            return tinnitusTherapy;
        }

        private FapiEntityDto ResolveTinnitusNoiserEnable(FapiServiceDto tinnitusTherapyService)
        {
            return ResolveFapiClientInput(tinnitusTherapyService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusNoiserEnable);
        }

        private FapiEntityServiceDtoPropertyInfoMap<Program> ResolveProgramHandlingRelatedValues(Program program)
        {
            var programHandling = CreateNewMapping(ProgramHandlingService.ServiceId, program);
            FapiServiceDto serviceDetails = programHandling.FapiService;

            var listeningSituationIdentifier = ResolveListeningSituationIdentifier(serviceDetails);
            // No conversion flags apply here, so the value is stored in a form chosen only by
            // ProgramNameLabel's property type.
            var listeningSituationIdentifierPropertyInfo = GetProgramPropertyInfo(nameof(Program.ProgramNameLabel));

            programHandling.FapiDataDtoMappings.Add(listeningSituationIdentifier, listeningSituationIdentifierPropertyInfo);
            return programHandling;
        }

        private FapiEntityDto ResolveListeningSituationIdentifier(FapiServiceDto programHandlingService)
        {
            return ResolveFapiClientInput(programHandlingService, ProgramHandlingService.Version_2_2.ClientInputs.ListeningSituation);
        }

        private FapiEntityServiceDtoPropertyInfoMap<Program> ResolveAuxModeRelatedValues(Program program)
        {
            var auxMode = CreateNewMapping(AuxModeService.ServiceId, program);
            FapiServiceDto serviceDetails = auxMode.FapiService;

            var crosVcAvailable = ResolveCrosVcAvailable(serviceDetails);
            // Only the property for this command's ear side is filled, and the other side is left
            // at its default.
            var crosVcAvailablePropertyInfo = GetProgramPropertyInfo(_earSide == EnumEarSide.EarSide_Left ? nameof(Program.CrosVcAvailableLeft) : nameof(Program.CrosVcAvailableRight));

            auxMode.FapiDataDtoMappings.Add(crosVcAvailable, crosVcAvailablePropertyInfo);
            return auxMode;
        }

        private FapiEntityServiceDtoPropertyInfoMap<Program> ResolveUserConfigureableFeaturesRelatedValues(Program program)
        {
            var userConfigurableFeatures = CreateNewMapping(UserConfigurableFeaturesService.ServiceId, program);
            var serviceDetails = userConfigurableFeatures.FapiService;

            #region current position

            var currentVcPosition = ResolveCurrentVcPosition(serviceDetails);
            string vcValueKey = _earSide == EnumEarSide.EarSide_Left ? nameof(Program.VcValueLeft) : nameof(Program.VcValueRight);
            // The negate flag makes Deserialize store 15 minus the raw value for an Int32
            // property, so raw 3 becomes 12. For a Boolean property it inverts the value instead.
            var currentVcPositionPropertyInfo = GetProgramPropertyInfo(vcValueKey,true);
            userConfigurableFeatures.FapiDataDtoMappings.Add(currentVcPosition, currentVcPositionPropertyInfo);

            var currentTinnitusVcPosition = ResolveCurrentTinVcPosition(serviceDetails);
            string tinnitusVcValueKey = _earSide == EnumEarSide.EarSide_Left ? nameof(Program.TinnitusValueLeft) : nameof(Program.TinnitusValueRight);

            // The tinnitus VC position goes through the same negation as the VC position.
            var currentTinnitusVcPositionPropertyInfo = GetProgramPropertyInfo(tinnitusVcValueKey,true);
            userConfigurableFeatures.FapiDataDtoMappings.Add(currentTinnitusVcPosition, currentTinnitusVcPositionPropertyInfo);

            var currentScPosition = ResolveCurrentScPosition(serviceDetails);
            // The two's complement flag passes the raw value, with a bit width of 4, through
            // TwosComplementCalculation before it is stored.
            var currentScPositionPropertyInfo = GetProgramPropertyInfo(nameof(Program.ScValue), false, true);
            userConfigurableFeatures.FapiDataDtoMappings.Add(currentScPosition, currentScPositionPropertyInfo);

            var scShape = ResolveConfiguredScShape(serviceDetails);
            var scShapePropertyInfo = GetProgramPropertyInfo(nameof(Program.SoundControlShape));
            userConfigurableFeatures.FapiDataDtoMappings.Add(scShape, scShapePropertyInfo);

            #endregion


            return userConfigurableFeatures;
        }

        private FapiEntityDto ResolveConfiguredScShape(FapiServiceDto userConfigureableFeaturesService)
        {
            // The configured SC shape is a client output, so the request reads it with an output
            // getter.
            return ResolveFapiClientOutput(userConfigureableFeaturesService, UserConfigurableFeaturesService.Version_2_5.ClientOutputs.ConfiguredScShape);
        }

        private FapiEntityDto ResolveCurrentScPosition(FapiServiceDto userConfigureableFeaturesService)
        {
            // The status outputs here are all read through the output getter branch when the
            // request is built.
            return ResolveFapiClientStatusOutput(userConfigureableFeaturesService, UserConfigurableFeaturesService.Version_2_5.ClientStatusOutputs.CurrentScPosition);
        }

        private FapiEntityDto ResolveCurrentTinVcPosition(FapiServiceDto userConfigureableFeaturesService)
        {
            return ResolveFapiClientStatusOutput(userConfigureableFeaturesService, UserConfigurableFeaturesService.Version_2_5.ClientStatusOutputs.CurrentTinVcPosition);
        }

        private FapiEntityDto ResolveCurrentVcPosition(FapiServiceDto userConfigureableFeaturesService)
        {
            return ResolveFapiClientStatusOutput(userConfigureableFeaturesService, UserConfigurableFeaturesService.Version_2_5.ClientStatusOutputs.CurrentVcPosition);
        }

        private PropertyInfoInterpreterWrapper GetProgramPropertyInfo(string propertyName, bool shouldNegateValue = false, bool requiresTwosComplement = false, bool requiresAndingWithItself = false)
        {
            // Every caller passes a nameof on Program, so the lookup names an existing public
            // property.
            var propertyInfo = typeof(Program).GetRuntimeProperty(propertyName);
            return new PropertyInfoInterpreterWrapper { PropertyInfo = propertyInfo, ShouldNegateInterpretedValue = shouldNegateValue, RequiresTwosComplement = requiresTwosComplement, RequiresAndingWithItself = requiresAndingWithItself};
        }

        private FapiEntityServiceDtoPropertyInfoMap<Program> CreateNewMapping(int serviceId, Program program)
        {
            // The service description is resolved by the base class from the id. Program is the
            // shared instance that values get written into.
            var tinnitusTherapyService = ResolveFapiService(serviceId);
            return new FapiEntityServiceDtoPropertyInfoMap<Program> { DtoInstance = program, FapiService = tinnitusTherapyService };
        }

        public override object Deserialize()
        {
            // Each response data set is for one program slot, identified by its ProgramNumber.
            foreach (var fapiDataSet in DeserializeBase().Data.Values)
            {
                // Only getter entries carry values to apply, and any other data in the set is
                // ignored.
                var fapiRequestDatas = fapiDataSet.Data.OfType<FapiRequestData>().Where(x=>x.IsGetter());

                //any of these things could be switched around, but let's assume the fapiExchange is ok in its composition.
                var relevantProgram = _fapiProgramMappings.Single(x => x.Key.Equals((ProgramSlot) fapiDataSet.ProgramNumber)).Value.ToArray();

                foreach (var fapiRequestData in fapiRequestDatas)
                {
                    // Identity carries the service, entity id and mode needed to find the mapping.
                    // Any reported error code is ORed into ErrorCode, starting from OK, before the
                    // value is applied.
                    uint serviceId = fapiRequestData.Identity.Service;
                    uint entityId = fapiRequestData.Identity.Identifier;
                    FapiRequestMode entityMode = fapiRequestData.Identity.Mode;
                    
                    //inform error constraints that there have been errors here!
                    ErrorCode = fapiRequestData.ErrorCode.HasValue ? (ErrorCode ?? FapiErrorCodes.OK) |
                                (FapiErrorCodes) fapiRequestData.ErrorCode.Value : ErrorCode;

                    // Single throws if the service is missing from this slot's mappings or appears
                    // more than once.
                    var targetServiceDtoAndMapList = relevantProgram.Single(x => x.FapiService.ServiceId == serviceId);

                    // The mode is part of the match because the same id can exist as both an input
                    // and an output. ToFapiWorkMode turns the stored entity type into the mode
                    // that appears in the answer.
                    var fapiDtoPropertyInfo = targetServiceDtoAndMapList.FapiDataDtoMappings.SingleOrDefault(x => x.Key.Id == entityId && x.Key.EntityType.ToFapiWorkMode() == entityMode);

                    var foundPropertyInfo = fapiDtoPropertyInfo.Value;
                    // Only scalar entries are written back to the Program.
                    if (fapiDtoPropertyInfo.Key.IsScalar)
                    {
                        var fapiScalarValue = (FapiScalarValue) fapiRequestData.Value;
                        object convertedObject = null;

                        // The conversion is chosen by the target property's type, not by the
                        // entity's own type.
                        if (foundPropertyInfo.PropertyInfo.PropertyType == typeof(Int32))
                        {
                            int interpretedValue = Convert.ToInt32(fapiScalarValue.Value);

                            if (foundPropertyInfo.ShouldNegateInterpretedValue)
                            {
                                // This mirrors the raw position on a 0-to-15 scale, so raw 0 gives
                                // 15 and raw 15 gives 0.
                                interpretedValue = 15 - interpretedValue;
                            }

                            if (foundPropertyInfo.RequiresTwosComplement)
                            {
                                // This runs after any negation, so when both flags are set the
                                // mirrored value is the one converted.
                                interpretedValue = new TwosComplementCalculation().ConvertFromUnsignedTwosComplementToSignedDecimal((uint)interpretedValue, 4);
                            }

                            convertedObject = interpretedValue;
                        }
                        else if (foundPropertyInfo.PropertyInfo.PropertyType == typeof(Boolean))
                        {
                            // Convert.ToBoolean turns any non-zero numeric value into true.
                            bool interpretedValue = Convert.ToBoolean(fapiScalarValue.Value);

                            if (foundPropertyInfo.ShouldNegateInterpretedValue)
                            {
                                interpretedValue = !interpretedValue;
                            }

                            if (foundPropertyInfo.RequiresAndingWithItself)
                            {
                                // This reads the value set in RetreiveRequiredFapiDtos. With a
                                // zero TinnitusStepSize that value is false, so a device value of
                                // 1 still stores false.
                                convertedObject = interpretedValue && (bool)foundPropertyInfo.PropertyInfo.GetValue(targetServiceDtoAndMapList.DtoInstance); //if only we could do something like ref value type
                            }
                            else
                            {
                                convertedObject = interpretedValue;
                            }
                        }
                        else if (foundPropertyInfo.PropertyInfo.PropertyType == typeof(Byte))
                        {
                            // Convert.ToByte throws an OverflowException for numeric values
                            // outside 0 to 255.
                            convertedObject = Convert.ToByte(fapiScalarValue.Value);
                        }
                        else
                        {
                            //this is a string
                            convertedObject = Convert.ToString(fapiScalarValue.Value);
                        }

                        // The value is written into the slot's shared Program, which is already
                        // part of _configFileDto.ProgramList.
                        foundPropertyInfo.PropertyInfo.SetValue(targetServiceDtoAndMapList.DtoInstance, convertedObject);
                    }
                }
            }

            // The config file is returned with its ProgramList filled in. Any device errors are
            // left in ErrorCode for the caller to check.
            return _configFileDto;
        }
    }
}
