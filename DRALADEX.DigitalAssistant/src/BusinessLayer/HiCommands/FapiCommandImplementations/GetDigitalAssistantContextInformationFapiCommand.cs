/*
 * Reads a fixed set of context values from a hearing instrument in one FAPI request and copies
 * them into a caller-supplied DTO. RetreiveRequiredFapiDtos builds one mapping per service,
 * pairing each resolved FAPI entity with the DTO property it fills. InitFapiRequest stores that
 * list in _fapiMappings and turns every entity into a getter on a factory-workmode, active-slot
 * request. Deserialize later walks the response and finds each result's mapping by service id,
 * entity id and mode. It converts the raw scalar or vector to the property's type and writes it by
 * reflection into the same DTO. Deserialize reads _fapiMappings, so it depends on InitFapiRequest
 * having run first on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BluetoothLE.Fapi.Core;
using BluetoothLE.Fapi.Core.Fapi;
using BluetoothLE.Fapi.Core.HiCommands;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Audiogram;
using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.DataStructures.FittingParameters;
using Foundation.Core.BusinessLayer.DataStructures.MicMode;
using Foundation.Core.BusinessLayer.DataStructures.NaturalFocus;
using Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection;
using Foundation.Core.BusinessLayer.DataStructures.Receiver;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Command built on FapiHiCommandBase, which supplies the request exchange, the response
    /// decoding and the entity-resolving helpers used here. This class only decides which entities
    /// to read and how each raw value becomes a DTO property value.
    /// </summary>
    public class GetDigitalAssistantContextInformationFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// The DTO instance that every mapping targets and that Deserialize returns. It is filled
        /// in place, so the caller's object is changed, not a copy.
        /// </summary>
        private readonly DigitalAssistantContextInformationDto _digitalAssistantContextInformationDto;
        /// <summary>
        /// Null until InitFapiRequest assigns it. Deserialize looks up every response entry in this
        /// list, so it must be built by the request step of the same command instance.
        /// </summary>
        private IEnumerable<FapiEntityServiceDtoPropertyInfoMap<DigitalAssistantContextInformationDto>>
            _fapiMappings;

        /// <summary>
        /// Only stores the dependencies; no entity resolution or device access happens until
        /// InitFapiRequest runs.
        /// </summary>
        public GetDigitalAssistantContextInformationFapiCommand(
            IParStoreAccess parStoreAccess,
            DigitalAssistantContextInformationDto digitalAssistantContextInformationDto)
            : base(parStoreAccess)
        {
            _digitalAssistantContextInformationDto = digitalAssistantContextInformationDto;
        }

        /// <summary>
        /// Builds the serialized request by nesting one service block per mapping and one getter
        /// per entity inside it. The builder objects are passed along a chain: a slot builder
        /// yields a service builder, each getter returns the service builder, and Done returns the
        /// slot builder for the next service.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            // The mappings are rebuilt on every call and kept in the field, because Deserialize
            // must match results against the same entity objects that were requested.
            _fapiMappings = RetreiveRequiredFapiDtos();

            // All getters go to the factory workmode and the active program slot. These values are
            // set before InitFapiExchange so the exchange is built with them.
            FapiWorkmode = Workmode.Factory;
            FapiProgramSlot = ProgramSlot.Active;

            var fapiSlotBuilder = new FapiSlotBuilder();

            foreach (var fapiMapping in _fapiMappings)
            {
                // The service id comes from the descriptor resolved in ResolveServiceValues, so
                // the request order follows the order in which RetreiveRequiredFapiDtos added the
                // services.
                var serviceRequestBuilder = fapiSlotBuilder.WithService(fapiMapping.FapiService.ServiceId);
                foreach (var fapiDto in fapiMapping.FapiDataDtoMappings.Keys)
                {
                    GetElementBuilder getElementBuilder = null;

                    // Product inputs are requested with the same client-input getter, and status
                    // outputs with the plain output getter. Any other entity type aborts building
                    // the whole request with ArgumentOutOfRangeException.
                    switch (fapiDto.EntityType)
                    {
                        case FapiEntityType.ClientInput:
                        case FapiEntityType.ProductInput:
                            getElementBuilder = serviceRequestBuilder.WithGetClientInput(fapiDto.Id);
                            break;
                        case FapiEntityType.ClientOutput:
                        case FapiEntityType.ClientStatusOutput:
                            getElementBuilder = serviceRequestBuilder.WithGetOutput(fapiDto.Id);
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(nameof(fapiDto.EntityType), fapiDto.EntityType, null);
                    }

                    // The width from the entity descriptor decides the element size. Scalars get
                    // one value of NumberOfBits, and vectors get NumberOfVectorElements values of
                    // that width. The returned builder is reassigned so the next entity of the
                    // same service is added to it.
                    serviceRequestBuilder = fapiDto.IsScalar
                        ? getElementBuilder.WithScalar((uint) fapiDto.NumberOfBits)
                        : getElementBuilder.WithVector(fapiDto.NumberOfVectorElements, (uint) fapiDto.NumberOfBits);
                }

                // Closes the service block and hands back the slot builder that the next mapping
                // continues with.
                fapiSlotBuilder = serviceRequestBuilder.Done();
            }

            // The base class turns the finished slot builder into exchange data, and the
            // serializer then produces the FapiRequest returned to the caller.
            var serializedRequests = InitFapiExchange(fapiSlotBuilder);

            return FapiSerializer.Serialize(serializedRequests);
        }

        /// <summary>
        /// Decodes the device response into the DTO. For each getter result it finds the mapping
        /// and entity, converts the raw value according to the target property type (scalars) or
        /// property name (vectors), and sets the property by reflection. Setters are not processed.
        /// The DTO given to the constructor is returned, now with every matched property
        /// overwritten.
        /// </summary>
        public override object Deserialize()
        {
            var serializedResults = DeserializeBase();

            foreach (var serializedResult in serializedResults.Data.Values)
            {
                // Only getter entries are mapped back; any other request data in the response is
                // ignored.
                foreach (var fapiRequestData in serializedResult.Data.OfType<FapiRequestData>().Where(x => x.IsGetter()))
                {
                    var serviceId = fapiRequestData.Identity.Service;
                    var entityId = fapiRequestData.Identity.Identifier;
                    var entityMode = fapiRequestData.Identity.Mode;

                    // Error codes from every getter are OR-ed together, starting from the default
                    // value while ErrorCode is still null. One element reporting an error
                    // therefore shows in the command's overall ErrorCode, while the remaining
                    // elements are still decoded.
                    ErrorCode = ErrorCode.GetValueOrDefault() | (FapiErrorCodes?) fapiRequestData.ErrorCode;

                    // Single needs exactly one mapping per service id. RetreiveRequiredFapiDtos
                    // adds each of its fifteen services once, so a service added twice would make
                    // this throw InvalidOperationException.
                    var fapiMapping = _fapiMappings.Single(x => x.FapiService.ServiceId == serviceId);
                    // Entities are matched on id and on the mode derived from their entity type,
                    // because an input and an output of the same service can share an id. The Key
                    // of the match is used below, so every getter in the response is expected to
                    // match one registered entity.
                    var fapiClientInputResult = fapiMapping.FapiDataDtoMappings
                        .SingleOrDefault(x => x.Key.Id == entityId && x.Key.EntityType.ToFapiWorkMode() == entityMode);

                    var propertyInfoWrapper = fapiClientInputResult.Value;

                    object propertyValue = null;
                    // Scalars are converted by the declared type of the target property. Each
                    // branch tests one exact type, and the first match wins.
                    if (fapiClientInputResult.Key.IsScalar)
                    {
                        var value = (FapiScalarValue) fapiRequestData.Value;

                        if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(EarhookType))
                        {
                            // The raw value is shifted by one before the cast, so a raw 0 becomes
                            // the EarhookType member whose numeric value is 1, and a raw 2 becomes
                            // member 3. The same shift is applied below for EarMoldType,
                            // ReceiverTypePreset, ExperienceLevel, MicrophoneOperationMode,
                            // NaturalFocusStrengthPreset and OvdStrength.
                            propertyValue = (EarhookType) (value.Value + 1U);
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(EarMoldType))
                        {
                            propertyValue = (EarMoldType) (value.Value + 1U);
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(VentType))
                        {
                            // No offset here: the raw number is used directly as the VentType
                            // value, so raw 0 maps to member 0. EnumBrand and ShellType below are
                            // cast the same way.
                            propertyValue = (VentType) value.Value;
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(ReceiverTypePreset))
                        {
                            // Raw 0 becomes ReceiverTypePreset member 1, with the same one-step
                            // shift as the earhook and ear mold values.
                            propertyValue = (ReceiverTypePreset) (value.Value + 1U);
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(ExperienceLevel))
                        {
                            // To fetch experience level, the eum value in fapi should have a (value + 1), acc to fapi spec. 
                            // Has been checked with internal parstore.
                            propertyValue = (ExperienceLevel) (value.Value + 1U);
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(EnumBrand))
                        {
                            propertyValue = (EnumBrand) value.Value;
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(ShellType))
                        {
                            propertyValue = (ShellType) value.Value;
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(MicrophoneOperationMode))
                        {
                            // Raw 0 becomes MicrophoneOperationMode member 1. This enum is
                            // shifted, unlike VentType, EnumBrand and ShellType.
                            propertyValue = (MicrophoneOperationMode) (value.Value + 1U);
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(NaturalFocusStrengthPreset))
                        {
                            // + 1 Because EnumType starts on 1
                            propertyValue = (NaturalFocusStrengthPreset) (value.Value + 1U);
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(OvdStrength))
                        {
                            // + 1 Because EnumType starts on 1
                            propertyValue = (OvdStrength) (value.Value + 1U);
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(int))
                        {
                            // Convert.ToInt32 throws OverflowException when the raw value is
                            // larger than int.MaxValue, which stops the whole deserialization.
                            propertyValue = Convert.ToInt32(value.Value);
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(uint))
                        {
                            // Used for plain unsigned properties such as counters or version
                            // numbers mapped in RetreiveRequiredFapiDtos. The conversion keeps the
                            // raw number unchanged.
                            propertyValue = Convert.ToUInt32(value.Value);
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(bool))
                        {
                            // Any nonzero raw value becomes true and 0 becomes false. The optional
                            // negation then inverts this. Every mapping built by
                            // ResolveServiceValues leaves the negate flag at its default of false,
                            // so no value is inverted here.
                            var boolValue = Convert.ToBoolean(value.Value);
                            if (propertyInfoWrapper.ShouldNegateInterpretedValue)
                            {
                                boolValue = !boolValue;
                            }

                            propertyValue = boolValue;
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(byte))
                        {
                            // Convert.ToByte throws OverflowException for raw values above 255.
                            propertyValue = Convert.ToByte(value.Value);
                        }
                        else if (propertyInfoWrapper.PropertyInfo.PropertyType == typeof(GainValue))
                        {
                            // Gain scalars are passed raw to GainValue.Create, so any scaling or
                            // sign handling is done there and not in this command.
                            propertyValue = GainValue.Create(value.Value);
                        }
                        else
                        {
                            // Any property type not listed above receives the raw number as a
                            // string. If such a property cannot accept a string, the SetValue call
                            // below throws ArgumentException, so a new scalar property type needs
                            // its own branch here.
                            propertyValue = Convert.ToString(value.Value);
                        }


                        // DtoInstance is the same object held in
                        // _digitalAssistantContextInformationDto, so this write shows up in the
                        // value returned at the end.
                        propertyInfoWrapper.PropertyInfo.SetValue(fapiMapping.DtoInstance, propertyValue);
                    }
                    else
                    {
                        // Vector results are handled by property name instead of type, because
                        // several properties share the same collection shape but need different
                        // wrappers.
                        var values = ((FapiVectorValue) fapiRequestData.Value).Values;

                        var propertyInfoName = propertyInfoWrapper.PropertyInfo.Name;
                        // The cases use nameof on the DTO, so renaming a DTO property keeps these
                        // cases in step. A new vector property, however, needs a case here, or the
                        // default branch drops its value.
                        switch (propertyInfoName)
                        {
                            // All twelve CBFS offset vectors share one decoding: element i is
                            // stored under band i + 1. Each uint is cast to int, which in the
                            // default unchecked context keeps the bits. For example, raw values
                            // {4, 4294967295} become {band 1: 4, band 2: -1}.
                            case nameof(DigitalAssistantContextInformationDto.CbfsGainOffsetsRelax):
                            case nameof(DigitalAssistantContextInformationDto.CbfsGainOffsetsChallenging):
                            case nameof(DigitalAssistantContextInformationDto.CbfsGainOffsetsMusic):
                            case nameof(DigitalAssistantContextInformationDto.CbfsGainOffsetsCar):
                            case nameof(DigitalAssistantContextInformationDto.CbfsCr1OffsetsRelax):
                            case nameof(DigitalAssistantContextInformationDto.CbfsCr1OffsetsChallenging):
                            case nameof(DigitalAssistantContextInformationDto.CbfsCr1OffsetsMusic):
                            case nameof(DigitalAssistantContextInformationDto.CbfsCr1OffsetsCar):
                            case nameof(DigitalAssistantContextInformationDto.CbfsCr2OffsetsRelax):
                            case nameof(DigitalAssistantContextInformationDto.CbfsCr2OffsetsChallenging):
                            case nameof(DigitalAssistantContextInformationDto.CbfsCr2OffsetsMusic):
                            case nameof(DigitalAssistantContextInformationDto.CbfsCr2OffsetsCar):

                            {
                                var value =
                                    new Dictionary<ClassBasedFrequencyBands, int>();

                                // Band keys come only from the element position, so a response
                                // with more elements than the enum has members produces keys with
                                // no named member rather than an error.
                                for (var i = 0; i < values.Count(); i++)
                                {
                                    value.Add((ClassBasedFrequencyBands) (i + 1), (int) values.ElementAt(i));
                                }

                                propertyValue = value;

                                break;
                            }

                            case nameof(DigitalAssistantContextInformationDto.DigitalAssistantGuid):

                            {
                                // Each element is cut to its low byte by ConvertToByteArray, and
                                // the result becomes the Guid's byte array. The Guid constructor
                                // requires exactly 16 bytes, so a vector of any other length
                                // throws ArgumentException.
                                propertyValue = new Guid(ConvertToByteArray(values));

                                break;
                            }

                            case nameof(DigitalAssistantContextInformationDto.DigitalAssistantFourBandLevelMeter):
                                // Is fourbandlevelmeter.
                            {
                                // Levels are keyed by position starting at 1, so element 0 is
                                // stored under FourBandLevel 1. The raw uint is cast to int in the
                                // same way as the CBFS offsets.
                                var value = new FourBandLevelMeter();

                                for (var i = 0; i < values.Count; i++)
                                {
                                    var level = (FourBandLevel) (i + 1);
                                    var levelMeterValue = (int) values.ElementAt(i);
                                    value.FourBandLevels.Add(level, levelMeterValue);
                                }

                                propertyValue = value;

                                break;
                            }

                            case nameof(DigitalAssistantContextInformationDto.AudiogramAc):
                                // Is Audiogram AC.
                            {
                                // The raw vector is handed unchanged to AudiogramAirCondition,
                                // which decides how the elements are interpreted.
                                propertyValue = new AudiogramAirCondition(values);

                                break;
                            }

                            case nameof(DigitalAssistantContextInformationDto.GainLimitOffsets):
                                // Is GainLimitOffsets.
                            {
                                // Produces one GainValue per raw element, keeping the device
                                // order, so list index i matches element i of the vector.
                                var value = new List<GainValue>();

                                for (var i = 0; i < values.Count; i++)
                                {
                                    var rawGainValue = values.ElementAt(i);

                                    value.Add(GainValue.Create(rawGainValue));
                                }

                                propertyValue = value;

                                break;
                            }

                            case nameof(DigitalAssistantContextInformationDto.PhysicalGains):
                                // Is PhysicalGains.
                            {
                                // Decoded the same way as GainLimitOffsets: one GainValue per
                                // element, in device order.
                                var value = new List<GainValue>();

                                for (var i = 0; i < values.Count; i++)
                                {
                                    var rawGainValue = values.ElementAt(i);

                                    value.Add(GainValue.Create(rawGainValue));
                                }

                                propertyValue = value;

                                break;
                            }

                            // Here continue moves on to the next response entry and skips the
                            // SetValue below. Any vector entity whose property has no case above
                            // keeps whatever value the DTO already held.
                            default:
                                continue;
                        }

                        // Every case above leaves propertyValue set, so this write never stores
                        // the initial null.
                        propertyInfoWrapper.PropertyInfo.SetValue(fapiMapping.DtoInstance, propertyValue);
                    }
                }
            }

            // The same instance the caller passed in is returned, now holding all decoded values.
            return _digitalAssistantContextInformationDto;
        }

        /// <summary>
        /// Declares which entities are read: each entry names a service id, and for each entity its
        /// key, entity kind and the DTO property it fills. The list order is the order in which
        /// services appear in the request. Adding a value needs an entry here and, when its type or
        /// vector shape is new, a matching branch in Deserialize.
        /// </summary>
        private IEnumerable<FapiEntityServiceDtoPropertyInfoMap<DigitalAssistantContextInformationDto>>
            RetreiveRequiredFapiDtos()
        {
            var fapiMappings = new List<FapiEntityServiceDtoPropertyInfoMap<DigitalAssistantContextInformationDto>>();

            // A single client output. Its DTO property type decides which scalar branch in
            // Deserialize converts it.
            fapiMappings.Add(
                ResolveServiceValues(
                    _digitalAssistantContextInformationDto,
                    MicModeService.ServiceId,
                    new[]
                    {
                        new FapiElement
                        {
                            FapiKey = MicModeService.Version_3_0.ClientOutputs.MicMode,
                            FapiEntityType = FapiEntityType.ClientOutput,
                            PropertyName = nameof(DigitalAssistantContextInformationDto.MicMode)
                        }
                    }
                ));

            // Mixes a client input and a status output from the same service. InitFapiRequest
            // reads each with a different getter, and Deserialize tells them apart by mode.
            fapiMappings.Add(
                ResolveServiceValues(
                    _digitalAssistantContextInformationDto,
                    FwSystemConfigurationService.ServiceId,
                    new[]
                    {
                        new FapiElement
                        {
                            FapiKey = FwSystemConfigurationService.Version_4_0.ClientInputs.BrandIdentifier,
                            FapiEntityType = FapiEntityType.ClientInput,
                            PropertyName = nameof(DigitalAssistantContextInformationDto.BrandIdentifier)
                        },
                        new FapiElement
                        {
                            FapiKey = FwSystemConfigurationService.Version_4_0.ClientStatusOutputs.SystemOperationTime,
                            FapiEntityType = FapiEntityType.ClientStatusOutput,
                            PropertyName = nameof(DigitalAssistantContextInformationDto.SystemOperationTime)
                        },
                    }
                ));

            // The GUID and the four-band meter are vectors handled by name in Deserialize. The
            // enable and settings-changed flags are scalars.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                DigitalAssistantService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = DigitalAssistantService.Version_1_0.ClientInputs.DigitalAssistantEnable,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.IsDigitalAssistantEnabled)
                    },
                    new FapiElement
                    {
                        FapiKey = DigitalAssistantService.Version_1_0.ClientInputs.DigitalAssistantGuid,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.DigitalAssistantGuid)
                    },
                    new FapiElement
                    {
                        FapiKey = DigitalAssistantService.Version_1_0.ClientStatusOutputs.FourBandLevelMeter,
                        FapiEntityType = FapiEntityType.ClientStatusOutput,
                        PropertyName =
                            nameof(DigitalAssistantContextInformationDto.DigitalAssistantFourBandLevelMeter)
                    },
                    new FapiElement
                    {
                        FapiKey = DigitalAssistantService.Version_1_0.ClientInputs.DigitalAssistantSettingsChanged,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName =
                            nameof(DigitalAssistantContextInformationDto.DigitalAssistantSettingsChanged)
                    }
                }));

            // AudiogramAc is a vector passed whole to AudiogramAirCondition. The availability flag
            // is a scalar.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                AudiogramService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = AudiogramService.Version_1_0.ClientInputs.AudiogramDataAvailable,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.AudiogramDataAvailable)
                    },
                    new FapiElement
                    {
                        FapiKey = AudiogramService.Version_1_0.ClientInputs.AudiogramAc,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.AudiogramAc)
                    }
                }));

            // IsCbfsEnabled plus twelve offset vectors (gain, CR1 and CR2 for four situations),
            // each of which has a named case in Deserialize's vector switch.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                ClassBasedFrequencyShapingService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsEnable,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.IsCbfsEnabled)
                    },
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsGainOffsetRelax,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CbfsGainOffsetsRelax)
                    },
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsGainOffsetChallenging,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CbfsGainOffsetsChallenging)
                    },
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsGainOffsetMusic,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CbfsGainOffsetsMusic)
                    },
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsGainOffsetCar,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CbfsGainOffsetsCar)
                    },
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr1OffsetRelax,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CbfsCr1OffsetsRelax)
                    },
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr1OffsetChallenging,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CbfsCr1OffsetsChallenging)
                    },
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr1OffsetMusic,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CbfsCr1OffsetsMusic)
                    },
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr1OffsetCar,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CbfsCr1OffsetsCar)
                    },
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr2OffsetRelax,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CbfsCr2OffsetsRelax)
                    },
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr2OffsetChallenging,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CbfsCr2OffsetsChallenging)
                    },
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr2OffsetMusic,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CbfsCr2OffsetsMusic)
                    },
                    new FapiElement
                    {
                        FapiKey = ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsCr2OffsetCar,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CbfsCr2OffsetsCar)
                    }
                }));

            // Four status outputs. Any of them that arrives as a vector has no case in
            // Deserialize's vector switch, so the default branch skips it and the property keeps
            // its earlier value.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                DataloggingService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotClasses,
                        FapiEntityType = FapiEntityType.ClientStatusOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.SnapshotClasses)
                    },
                    new FapiElement
                    {
                        FapiKey = DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotEstimatedSnr,
                        FapiEntityType = FapiEntityType.ClientStatusOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.SnapshotEstimatedSnr)
                    },
                    new FapiElement
                    {
                        FapiKey = DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotLevel,
                        FapiEntityType = FapiEntityType.ClientStatusOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.SnapshotLevels)
                    },
                    new FapiElement
                    {
                        FapiKey = DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotWindActivity,
                        FapiEntityType = FapiEntityType.ClientStatusOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.SnapshotWindActivity)
                    },
                }));

            // ShellType is a product input, requested with the client-input getter but resolved
            // through ResolveFapiProductInput. Its raw value is cast to ShellType without an
            // offset.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                GeneralHearingInstrumentDescriptionService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = GeneralHearingInstrumentDescriptionService.Version_3_1.ClientOutputs.IsSuperPowerHi,
                        FapiEntityType = FapiEntityType.ClientOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.IsSuperPowerHi)
                    },
                    new FapiElement
                    {
                        FapiKey = GeneralHearingInstrumentDescriptionService.Version_3_1.ProductInputs.ShellType,
                        FapiEntityType = FapiEntityType.ProductInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.HiShellType)
                    },
                }));

            // The availability and activation flags are outputs, while the strength preset is an
            // input decoded with the one-step enum shift.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                NaturalFocusService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = NaturalFocusService.Version_2_0.ClientOutputs.NaturalFocusAvailable,
                        FapiEntityType = FapiEntityType.ClientOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.IsNaturalFocusAvailable)
                    },
                    new FapiElement
                    {
                        FapiKey = NaturalFocusService.Version_2_0.ClientOutputs.NaturalFocusActive,
                        FapiEntityType = FapiEntityType.ClientOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.IsNaturalFocusActivated)
                    },
                    new FapiElement
                    {
                        FapiKey = NaturalFocusService.Version_2_0.ClientInputs.NaturalFocusStrengthPreset,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.NaturalFocusStrengthPreset)
                    },
                }));

            // All three are client inputs. OvdStrength is decoded with the one-step enum shift,
            // the other two as booleans.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                OwnVoiceDetectionService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = OwnVoiceDetectionService.Version_3_0.ClientInputs.OvdApplicationEnable,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.IsOvdApplicationEnabled)
                    },
                    new FapiElement
                    {
                        FapiKey = OwnVoiceDetectionService.Version_3_0.ClientInputs.OvdTrainingSuccessful,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.IsOvdTrainingSuccessful)
                    },
                    new FapiElement
                    {
                        FapiKey = OwnVoiceDetectionService.Version_3_0.ClientInputs.OvdStrength,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.OvdStrength)
                    }
                }));

            // Earhook and ear mold values are shifted by one in Deserialize, while the vent value
            // is cast directly.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                AcousticCouplingService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = AcousticCouplingService.Version_3_0.ClientInputs.AcpEarhook,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.AcpEarhook)
                    },
                    new FapiElement
                    {
                        FapiKey = AcousticCouplingService.Version_3_0.ClientInputs.AcpEarMold,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.AcpEarMold)
                    },
                    new FapiElement
                    {
                        FapiKey = AcousticCouplingService.Version_3_0.ClientInputs.AcpVent,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.AcpVent)
                    }
                }));

            // Single client input; raw 0 becomes ReceiverTypePreset member 1.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                AutomaticReceiverDetectionService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = AutomaticReceiverDetectionService.Version_2_1.ClientInputs.ReceiverTypePreset,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.ReceiverTypePreset)
                    }
                }));

            // Single client input; raw 0 becomes ExperienceLevel member 1.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                FittingParametersService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = FittingParametersService.Version_4_0.ClientInputs.ExperienceLevel,
                        FapiEntityType = FapiEntityType.ClientInput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.ExperienceLevel)
                    }
                }));

            // GainLimitOffsets and PhysicalGains are vectors decoded into lists of GainValue.
            // BroadbandGainLimit goes through the scalar branch chosen by its property type.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                ChannelGainService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = ChannelGainService.Version_3_1.ClientOutputs.GainLimitOffsets,
                        FapiEntityType = FapiEntityType.ClientOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.GainLimitOffsets)
                    },
                    new FapiElement
                    {
                        FapiKey = ChannelGainService.Version_3_1.ClientOutputs.PhysicalGains,
                        FapiEntityType = FapiEntityType.ClientOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.PhysicalGains)
                    },
                    new FapiElement
                    {
                        FapiKey = ChannelGainService.Version_3_1.ClientOutputs.BroadbandGainLimit,
                        FapiEntityType = FapiEntityType.ClientOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.BroadbandGainLimit)
                    },
                }));

            // A single status output read from the user-configurable features service.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                UserConfigurableFeaturesService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = UserConfigurableFeaturesService.Version_2_5.ClientStatusOutputs.CurrentVcPosition,
                        FapiEntityType = FapiEntityType.ClientStatusOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.CurrentVcPosition)
                    },
                }));

            // Four ruleset version parts, each read as a separate client output and converted by
            // the scalar branch chosen by its property type.
            fapiMappings.Add(ResolveServiceValues(
                _digitalAssistantContextInformationDto,
                VersionInfoService.ServiceId,
                new[]
                {
                    new FapiElement
                    {
                        FapiKey = VersionInfoService.Version_2_3.ClientOutputs.FapiRulesetMajorNumber,
                        FapiEntityType = FapiEntityType.ClientOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.FapiRulesetVersionInfoMajor)
                    },
                    new FapiElement
                    {
                        FapiKey = VersionInfoService.Version_2_3.ClientOutputs.FapiRulesetMinorNumber,
                        FapiEntityType = FapiEntityType.ClientOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.FapiRulesetVersionInfoMinor)
                    },
                    new FapiElement
                    {
                        FapiKey = VersionInfoService.Version_2_3.ClientOutputs.FapiRulesetBuildNumber,
                        FapiEntityType = FapiEntityType.ClientOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.FapiRulesetVersionInfoBuild)
                    },
                    new FapiElement
                    {
                        FapiKey = VersionInfoService.Version_2_3.ClientOutputs.FapiRulesetRevisionNumber,
                        FapiEntityType = FapiEntityType.ClientOutput,
                        PropertyName = nameof(DigitalAssistantContextInformationDto.FapiRulesetVersionInfoRevision)
                    },
                }));


            // Returns the complete list of mappings that InitFapiRequest stores in _fapiMappings.
            return fapiMappings;
        }

        /// <summary>
        /// Looks up the DTO property by name through reflection and wraps it with the negate flag.
        /// GetRuntimeProperty returns null for an unknown name, and the later SetValue call would
        /// then fail. Passing names with nameof keeps them correct.
        /// </summary>
        private PropertyInfoInterpreterWrapper GetDtoPropertyInfo<T>(string propertyName,
            bool shouldNegateValue = false)
        {
            var propertyInfo = typeof(T).GetRuntimeProperty(propertyName);

            return new PropertyInfoInterpreterWrapper
            {
                PropertyInfo = propertyInfo,
                ShouldNegateInterpretedValue = shouldNegateValue
            };
        }

        /// <summary>
        /// Each uint keeps only its low 8 bits, so 419 (0x1A3) becomes 163 (0xA3). The output
        /// length always equals the input count.
        /// </summary>
        private byte[] ConvertToByteArray(IReadOnlyCollection<uint> answerValues)
        {
            var bytes = new List<byte>();
            foreach (var answerValue in answerValues)
            {
                bytes.Add((byte) answerValue);
            }

            return bytes.ToArray();
        }

        /// <summary>
        /// Resolves the service descriptor once, then resolves each element to its entity
        /// descriptor according to its kind. Each entity is stored as a key together with the
        /// wrapper of the DTO property it fills. The returned map also carries the DTO instance
        /// that Deserialize writes into.
        /// </summary>
        private FapiEntityServiceDtoPropertyInfoMap<T> ResolveServiceValues<T>(
            T dto, int serviceId, IEnumerable<FapiElement> fapiElements)
        {
            var fapiService = ResolveFapiService(serviceId);

            var result = new FapiEntityServiceDtoPropertyInfoMap<T>
            {
                DtoInstance = dto,
                FapiService = fapiService
            };

            foreach (var fapiElement in fapiElements)
            {
                FapiEntityDto fapiEntity = null;

                // Each of the four kinds uses its own base-class resolver, because the key is
                // looked up among that kind's entities of the service.
                switch (fapiElement.FapiEntityType)
                {
                    case FapiEntityType.ClientInput:
                        fapiEntity = ResolveFapiClientInput(fapiService, fapiElement.FapiKey);
                        break;
                    case FapiEntityType.ProductInput:
                        fapiEntity = ResolveFapiProductInput(fapiService, fapiElement.FapiKey);
                        break;
                    case FapiEntityType.ClientOutput:
                        fapiEntity = ResolveFapiClientOutput(fapiService, fapiElement.FapiKey);
                        break;
                    case FapiEntityType.ClientStatusOutput:
                        fapiEntity = ResolveFapiClientStatusOutput(fapiService, fapiElement.FapiKey);
                        break;
                }

                // The negate flag is left at false, so booleans from these mappings are stored as
                // read.
                var propertyInfoWrapper = GetDtoPropertyInfo<T>(fapiElement.PropertyName);
                result.FapiDataDtoMappings.Add(fapiEntity, propertyInfoWrapper);
            }

            return result;
        }
    }
}
