/*
 * Builds one FAPI read request that fetches configuration values from ten hearing-instrument
 * services and writes the reply into a ConfigFile. InitFapiRequest must run first. It calls
 * RetreiveRequiredFapiDtos, whose Resolve*RelatedValues helpers each pair one service with the
 * entities to read and the ConfigFile property each value lands in, and it keeps those mappings in
 * _fapiMappings. Deserialize then walks every getter element in the reply and finds its mapping by
 * service id, entity id and mode. It converts the scalar to the property's type and sets it on the
 * shared ConfigFile through reflection. A few availability flags are then combined, and the same
 * ConfigFile instance is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using BluetoothLE.Fapi.Core.Fapi;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
  public class GetConfigurationFileFapiCommand : FapiHiCommandBase
  {
    /// <summary>
    /// The ConfigFile passed in is filled in place. Every mapping created by CreateNewMapping
    /// points at this instance, so values written in Deserialize end up in the object that method
    /// returns.
    /// </summary>
    private readonly ConfigFile _configFileDto;
    /// <summary>
    /// Set by InitFapiRequest and read by Deserialize, so the request must be built before a reply
    /// is deserialized. These mappings are what lets a reply element be traced back to its
    /// ConfigFile property.
    /// </summary>
    private IEnumerable<FapiEntityServiceDtoPropertyInfoMap<ConfigFile>> _fapiMappings;
    /// <summary>
    /// Chooses between the left and right variants of the device type and battery type properties;
    /// the other side's properties are not written by this command.
    /// </summary>
    private readonly EnumEarSide _earSide;

    public GetConfigurationFileFapiCommand(IParStoreAccess parStoreAccess, ConfigFile configFileDto, EnumEarSide earSide)
      : base(parStoreAccess)
    {
      _configFileDto = configFileDto;
      _earSide = earSide;
    }

    /// <summary>
    /// Builds the slot request with one service block per mapping, in the order
    /// RetreiveRequiredFapiDtos returns them. Each block holds one getter per mapped entity, sized
    /// by that entity's bit width.
    /// </summary>
    protected override FapiRequest InitFapiRequest()
    {
      // Mappings are rebuilt on every call and replace any earlier ones, so Deserialize matches
      // against the entities of the latest request.
      _fapiMappings = RetreiveRequiredFapiDtos();
      // Workmode and program slot are set on the base command before InitFapiExchange builds the
      // exchange from the slot builder.
      FapiWorkmode = Workmode.Factory;
      FapiProgramSlot = ProgramSlot.Operational;
      var fapiSlotBuilder = new FapiSlotBuilder();
      foreach (var fapiEntityServiceDtoPropertyInfoMap in _fapiMappings)
      {
        var fapiServiceBuilder = fapiSlotBuilder.WithService(fapiEntityServiceDtoPropertyInfoMap.FapiService.ServiceId);
        foreach (var fapiEntityDto in fapiEntityServiceDtoPropertyInfoMap.FapiDataDtoMappings.Keys)
        {
          GetElementBuilder getElementBuilder = null;
          // Inputs and outputs use different getter builders. The Write variants are requested
          // exactly like their read counterparts, and product inputs like client inputs.
          switch (fapiEntityDto.EntityType)
          {
            case FapiEntityType.ClientInput:
            case FapiEntityType.ClientInputWrite:
            case FapiEntityType.ProductInput:
              getElementBuilder = fapiServiceBuilder.WithGetClientInput(fapiEntityDto.Id);
              break;
            case FapiEntityType.ClientOutput:
            case FapiEntityType.ClientOutputWrite:
              getElementBuilder = fapiServiceBuilder.WithGetOutput(fapiEntityDto.Id);
              break;
            case FapiEntityType.ProductOutput:
            default:
              // Product outputs cannot be requested by this command. Any mapping whose entity is
              // a product output throws here while the request is built.
              throw new ArgumentOutOfRangeException("EntityType", fapiEntityDto.EntityType, null);
          }
          // WithScalar and WithVector hand back the service builder, so the next entity is added
          // to the same service block. An 8-bit scalar is requested as WithScalar(8); a vector
          // passes its element count plus the per-element bit width.
          fapiServiceBuilder = fapiEntityDto.IsScalar
            ? getElementBuilder.WithScalar((uint) fapiEntityDto.NumberOfBits)
            : getElementBuilder.WithVector(fapiEntityDto.NumberOfVectorElements,(uint)fapiEntityDto.NumberOfBits);
        }
        // Done closes the current service block and returns the slot builder used for the next
        // service.
        fapiSlotBuilder = fapiServiceBuilder.Done();
      }
      var fapiExchange = InitFapiExchange(fapiSlotBuilder);
      return FapiSerializer.Serialize(fapiExchange);
    }

    /// <summary>
    /// Collects one mapping per service in a fixed order, which is also the order of the service
    /// blocks in the request. ArcEnabled is set to true on the ConfigFile here, before any reply is
    /// read, and none of the mappings targets it.
    /// </summary>
    private IEnumerable<FapiEntityServiceDtoPropertyInfoMap<ConfigFile>> RetreiveRequiredFapiDtos()
    {
      var retVal = new List<FapiEntityServiceDtoPropertyInfoMap<ConfigFile>>();

      _configFileDto.ArcEnabled = true;
      retVal.Add(ResolveFwSystemConfigurationServiceRelatedValues());

      retVal.Add(ResolveGeneralHearingInstrumentDescriptionRelatedValues());

      var programHandlingService = ResolveProgramHandlingServiceRelatedValues();
      retVal.Add(programHandlingService);

      var micModeService = ResolveMicModeServiceRelatedValues();
      retVal.Add(micModeService);

      retVal.Add(ResolvePowerManagementServiceRelatedValues());

      var wirelessService = ResolveWirelessServiceRelatedValues();
      retVal.Add(wirelessService);

      var indicatorsService = ResolveIndicatorsServiceRelatedValues();
      retVal.Add(indicatorsService);

      var auxModeService = ResolveAuxModeServiceRelatedValues();
      retVal.Add(auxModeService);

      retVal.Add(ResolveUserConfigurableFeaturesRelatedValues());

      retVal.Add(ResolveIntelliZoomRelatedValues());

      return retVal;
    }

    /// <summary>
    /// Reads fitting type into BinuaralFitted and shell type into the device type property of the
    /// selected ear side. BinuaralFitted is also mapped from the wireless binaural sync flag, so
    /// when both come back, the element Deserialize handles last decides the value.
    /// </summary>
    private FapiEntityServiceDtoPropertyInfoMap<ConfigFile> ResolveGeneralHearingInstrumentDescriptionRelatedValues()
    {

      var serviceMapping = CreateNewMapping(GeneralHearingInstrumentDescriptionService.ServiceId);
      var fapiService = serviceMapping.FapiService;

      var fittingType = ResolveFittingType(fapiService);
      var fittingTypePropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.BinuaralFitted));
      serviceMapping.FapiDataDtoMappings.Add(fittingType, fittingTypePropertyInfo);

      var deviceTypeId = ResolveShellType(fapiService);
      var deviceTypeName = _earSide == EnumEarSide.Left ? nameof(ConfigFile.DeviceTypeLeft) : nameof(ConfigFile.DeviceTypeRight);
      var deviceTypePropertyInfo = GetConfigFilePropertyInfo(deviceTypeName);
      serviceMapping.FapiDataDtoMappings.Add(deviceTypeId, deviceTypePropertyInfo);

      return serviceMapping;
    }

    /// <summary>
    /// The entity definition is taken from version 3.1 of the service; the other Resolve helpers
    /// likewise pin one specific service version for each entity.
    /// </summary>
    private FapiEntityDto ResolveFittingType(FapiServiceDto generalHearingInstrumentDescriptionService)
    {
      return ResolveFapiClientInput(generalHearingInstrumentDescriptionService, GeneralHearingInstrumentDescriptionService.Version_3_1.ClientInputs.FittingType);
    }

    private FapiEntityDto ResolveShellType(FapiServiceDto generalHearingInstrumentDescriptionService)
    {
      return ResolveFapiProductInput(generalHearingInstrumentDescriptionService, GeneralHearingInstrumentDescriptionService.Version_3_1.ProductInputs.ShellType);
    }

    /// <summary>
    /// Maps the battery type product input to BatteryTypeLeft or BatteryTypeRight, depending on the
    /// ear side given to the constructor.
    /// </summary>
    private FapiEntityServiceDtoPropertyInfoMap<ConfigFile> ResolvePowerManagementServiceRelatedValues()
    {
      var serviceMapping = CreateNewMapping(PowerManagementService.ServiceId);
      var fapiService = serviceMapping.FapiService;

      var batteryTypeId = ResolveBatteryType(fapiService);
      var batteryTypeName = _earSide == EnumEarSide.Left ? nameof(ConfigFile.BatteryTypeLeft) : nameof(ConfigFile.BatteryTypeRight);
      var batteryTypePropertyInfo = GetConfigFilePropertyInfo(batteryTypeName);
      serviceMapping.FapiDataDtoMappings.Add(batteryTypeId, batteryTypePropertyInfo);

      return serviceMapping;
    }

    private FapiEntityDto ResolveBatteryType(FapiServiceDto fapiServiceDto)
    {
      return ResolveFapiProductInput(fapiServiceDto, PowerManagementService.Version_4_1.ProductInputs.BatteryType);
    }

    /// <summary>
    /// Reads the brand identifier client input into BrandCode without negation.
    /// </summary>
    private FapiEntityServiceDtoPropertyInfoMap<ConfigFile> ResolveFwSystemConfigurationServiceRelatedValues()
    {
      var serviceMapping = CreateNewMapping(FwSystemConfigurationService.ServiceId);
      var fapiService = serviceMapping.FapiService;

      var brandIdetifier = ResolveBrandIdentifier(fapiService);
      var brandCodePropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.BrandCode));
      serviceMapping.FapiDataDtoMappings.Add(brandIdetifier, brandCodePropertyInfo);

      return serviceMapping;
    }

    private FapiEntityDto ResolveBrandIdentifier(FapiServiceDto fapiServiceDto)
    {
      return ResolveFapiClientInput(fapiServiceDto, FwSystemConfigurationService.Version_4_0.ClientInputs.BrandIdentifier);
    }

    /// <summary>
    /// Both entities are "not available" flags while their properties are "available" flags, so
    /// they are registered with negation. A nonzero reply for NfcNotAvailable converts to true, is
    /// negated, and sets IntelliLookAvailable to false.
    /// </summary>
    private FapiEntityServiceDtoPropertyInfoMap<ConfigFile> ResolveMicModeServiceRelatedValues()
    {
      var serviceMapping = CreateNewMapping(MicModeService.ServiceId);
      var fapiService = serviceMapping.FapiService;

      var nfcNotAvailable = ResolveNfcNotAvailable(fapiService);
      var intellilookAvailable = GetConfigFilePropertyInfo(nameof(ConfigFile.IntelliLookAvailable), true);
      serviceMapping.FapiDataDtoMappings.Add(nfcNotAvailable, intellilookAvailable);

      var slkNotAvailable = ResolveSlkNotAvailable(fapiService);
      var sidelookAvailable = GetConfigFilePropertyInfo(nameof(ConfigFile.SideLookAvailable), true);
      serviceMapping.FapiDataDtoMappings.Add(slkNotAvailable, sidelookAvailable);

      return serviceMapping;
    }

    private FapiEntityDto ResolveSlkNotAvailable(FapiServiceDto micModeService)
    {
      return ResolveFapiProductInput(micModeService, MicModeService.Version_3_0.ProductInputs.SlkNotAvailable);
    }

    private FapiEntityDto ResolveNfcNotAvailable(FapiServiceDto micModeService)
    {
      return ResolveFapiProductInput(micModeService, MicModeService.Version_3_0.ProductInputs.NfcNotAvailable);
    }

    /// <summary>
    /// Reads the number of active programs into NumberActivePrograms; Deserialize converts it
    /// according to that property's type.
    /// </summary>
    private FapiEntityServiceDtoPropertyInfoMap<ConfigFile> ResolveProgramHandlingServiceRelatedValues()
    {
      var serviceMapping = CreateNewMapping(ProgramHandlingService.ServiceId);
      var fapiService = serviceMapping.FapiService;

      var numberOfActivePrograms = ResolveNumberOfActivePrograms(fapiService);
      var numberActiveProgramsPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.NumberActivePrograms));
      serviceMapping.FapiDataDtoMappings.Add(numberOfActivePrograms,numberActiveProgramsPropertyInfo);

      return serviceMapping;
    }

    private FapiEntityDto ResolveNumberOfActivePrograms(FapiServiceDto programHandlingService)
    {
      return ResolveFapiClientInput(programHandlingService, ProgramHandlingService.Version_2_2.ClientInputs.NumberOfActivePrograms);
    }

    /// <summary>
    /// The two synchronization states are stored negated in the Decoupled properties. A
    /// synchronization value that converts to true yields VcDecoupled false, and zero yields true.
    /// WlsBinauralSyncEnable feeds BinuaralFitted as read.
    /// </summary>
    private FapiEntityServiceDtoPropertyInfoMap<ConfigFile> ResolveWirelessServiceRelatedValues()
    {
      var serviceMapping = CreateNewMapping(WirelessService.ServiceId);
      var fapiService = serviceMapping.FapiService;

      var wlsBinauralSyncEnable = ResolveWlsBinauralSyncEnable(fapiService);
      var fittedPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.BinuaralFitted));
      serviceMapping.FapiDataDtoMappings.Add(wlsBinauralSyncEnable, fittedPropertyInfo);

      var vcSynchronizationState = ResolveVcSynchronizationState(fapiService);
      var vcDecoupledPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.VcDecoupled), true);
      serviceMapping.FapiDataDtoMappings.Add(vcSynchronizationState, vcDecoupledPropertyInfo);

      var tinVcSynchronizationState = ResolveTinVcSynchronizationState(fapiService);
      var tinVcDecoupledPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.TinnitusDecoupled), true);
      serviceMapping.FapiDataDtoMappings.Add(tinVcSynchronizationState, tinVcDecoupledPropertyInfo);

      return serviceMapping;
    }

    private FapiEntityDto ResolveTinVcSynchronizationState(FapiServiceDto wirelessService)
    {
      return ResolveFapiClientInput(wirelessService, WirelessService.Version_2_6.ClientInputs.TinnitusVcBinauralSynchronization);
    }

    private FapiEntityDto ResolveVcSynchronizationState(FapiServiceDto wirelessService)
    {
      return ResolveFapiClientInput(wirelessService, WirelessService.Version_2_6.ClientInputs.VcBinauralSynchronization);
    }

    private FapiEntityDto ResolveWlsBinauralSyncEnable(FapiServiceDto wirelessService)
    {
      return ResolveFapiClientInput(wirelessService, WirelessService.Version_2_6.ClientInputs.WlsBinauralSyncEnable);
    }

    /// <summary>
    /// NeleAvailable comes from a client output, so the request uses WithGetOutput for it.
    /// Deserialize matches it by the mode derived from the output entity type.
    /// </summary>
    private FapiEntityServiceDtoPropertyInfoMap<ConfigFile> ResolveAuxModeServiceRelatedValues()
    {
      var serviceMapping = CreateNewMapping(AuxModeService.ServiceId);
      var fapiService = serviceMapping.FapiService;

      var nealAvailable = ResolveNearEndListeningEnhancementAvailable(fapiService);
      var neleAvailablePropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.NeleAvailable));
      serviceMapping.FapiDataDtoMappings.Add(nealAvailable, neleAvailablePropertyInfo);

      return serviceMapping;
    }

    private FapiEntityDto ResolveNearEndListeningEnhancementAvailable(FapiServiceDto auxModeService)
    {
      return ResolveFapiClientOutput(auxModeService, AuxModeService.Version_3_0.ClientOutputs.NearEndListeningEnhancementAvailable);
    }

    /// <summary>
    /// Five indicator client inputs, each mapped unchanged to its own indicator property of the
    /// ConfigFile.
    /// </summary>
    private FapiEntityServiceDtoPropertyInfoMap<ConfigFile> ResolveIndicatorsServiceRelatedValues()
    {
      var serviceMapping = CreateNewMapping(IndicatorsService.ServiceId);
      var fapiService = serviceMapping.FapiService;

      var indicatorProgramChange = ResolveIndicatorProgramChange(fapiService);
      var programChangeIndicatorPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.ProgramChangeInd));
      serviceMapping.FapiDataDtoMappings.Add(indicatorProgramChange, programChangeIndicatorPropertyInfo);

      var indicatorVolumeChange = ResolveIndicatorVolumeChange(fapiService);
      var volumeChangeIndicatorPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.VcChangeInd));
      serviceMapping.FapiDataDtoMappings.Add(indicatorVolumeChange, volumeChangeIndicatorPropertyInfo);

      var indicatorVolumeChangeLimit = ResolveIndicatorVolumeChangeLimit(fapiService);
      var volumeChangeLimitPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.VcLimitInd));
      serviceMapping.FapiDataDtoMappings.Add(indicatorVolumeChangeLimit, volumeChangeLimitPropertyInfo);

      var indicatorVcPowerOnPosition = ResolveIndicatorVolumeControlPowerOnPosition(fapiService);
      var vcPowerOnPositionIndicatorPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.VcPowerOnPosInd));
      serviceMapping.FapiDataDtoMappings.Add(indicatorVcPowerOnPosition, vcPowerOnPositionIndicatorPropertyInfo);

      var indicatorLowBattery = ResolveIndicatorLowBattery(fapiService);
      var lowBatteryPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.LowBatteryInd));
      serviceMapping.FapiDataDtoMappings.Add(indicatorLowBattery, lowBatteryPropertyInfo);
      return serviceMapping;

    }

    private FapiEntityDto ResolveIndicatorLowBattery(FapiServiceDto indicatorsService)
    {
      return ResolveFapiClientInput(indicatorsService, IndicatorsService.Version_2_1.ClientInputs.IndicatorLowBattery);
    }

    private FapiEntityDto ResolveIndicatorVolumeControlPowerOnPosition(FapiServiceDto indicatorsService)
    {
      return ResolveFapiClientInput(indicatorsService, IndicatorsService.Version_2_1.ClientInputs.IndicatorVolumeControlPowerOnPosition);
    }

    private FapiEntityDto ResolveIndicatorVolumeChangeLimit(FapiServiceDto indicatorsService)
    {
      return ResolveFapiClientInput(indicatorsService, IndicatorsService.Version_2_1.ClientInputs.IndicatorVolumeChangeLimit);
    }

    private FapiEntityDto ResolveIndicatorVolumeChange(FapiServiceDto indicatorsService)
    {
      return ResolveFapiClientInput(indicatorsService, IndicatorsService.Version_2_1.ClientInputs.IndicatorVolumeChange);
    }

    private FapiEntityDto ResolveIndicatorProgramChange(FapiServiceDto indicatorsService)
    {
      return ResolveFapiClientInput(indicatorsService, IndicatorsService.Version_2_1.ClientInputs.IndicatorProgramChange);
    }

    /// <summary>
    /// The range entities of the three controls are stored as read in the corresponding step-size
    /// properties.
    /// </summary>
    private FapiEntityServiceDtoPropertyInfoMap<ConfigFile> ResolveUserConfigurableFeaturesRelatedValues()
    {
      var serviceMapping = CreateNewMapping(UserConfigurableFeaturesService.ServiceId);
      var fapiService = serviceMapping.FapiService;

      var vcRange = ResolveVcRange(fapiService);
      var vcStepPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.VcStepSize));
      serviceMapping.FapiDataDtoMappings.Add(vcRange, vcStepPropertyInfo);

      var tinVcRange = ResolveTinVcRange(fapiService);
      var tinnitusVcPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.TinnitusStepSize));
      serviceMapping.FapiDataDtoMappings.Add(tinVcRange, tinnitusVcPropertyInfo);

      var scRange = ResolveScRange(fapiService);
      var scStepPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.ScStepSize));
      serviceMapping.FapiDataDtoMappings.Add(scRange, scStepPropertyInfo);

      return serviceMapping;
    }

    private FapiEntityDto ResolveScRange(FapiServiceDto userConfigurableFeaturesService)
    {
      return ResolveFapiClientInput(userConfigurableFeaturesService, UserConfigurableFeaturesService.Version_2_5.ClientInputs.ScRange);
    }

    private FapiEntityDto ResolveTinVcRange(FapiServiceDto userConfigurableFeaturesService)
    {
      return ResolveFapiClientInput(userConfigurableFeaturesService, UserConfigurableFeaturesService.Version_2_5.ClientInputs.TinVcRange);
    }

    private FapiEntityDto ResolveVcRange(FapiServiceDto userConfigurableFeaturesService)
    {
      return ResolveFapiClientInput(userConfigurableFeaturesService, UserConfigurableFeaturesService.Version_2_5.ClientInputs.VcRange);
    }


    /// <summary>
    /// Maps the power-on delay enable input of the user control service to VcPowerOnPosInd, without
    /// negation.
    /// </summary>
    private FapiEntityServiceDtoPropertyInfoMap<ConfigFile> ResolveUserControlRelatedValues()
    {
      var serviceMapping = CreateNewMapping(UserControlService.ServiceId);
      var fapiService = serviceMapping.FapiService;

      var powerOnDelayEnable = ResolvePowerOnDelayEnable(fapiService);
      var powerOnDelayPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.VcPowerOnPosInd));
      serviceMapping.FapiDataDtoMappings.Add(powerOnDelayEnable, powerOnDelayPropertyInfo);

      return serviceMapping;
    }

    private FapiEntityDto ResolvePowerOnDelayEnable(FapiServiceDto userControlService)
    {
      return ResolveFapiClientInput(userControlService, UserControlService.Version_3_1.ClientInputs.PowerOnDelayEnable);
    }

    /// <summary>
    /// The IntelliZoomAvailable value read here acts as a gate in ApplyParameterDependencies, which
    /// clears the property afterwards.
    /// </summary>
    private FapiEntityServiceDtoPropertyInfoMap<ConfigFile> ResolveIntelliZoomRelatedValues()
    {
      var serviceMapping = CreateNewMapping(IntelliZoomService.ServiceId);
      var fapiService = serviceMapping.FapiService;

      var intelliZoomEnable = ResolveIntelliZoomEnable(fapiService);
      var intelliZoomPropertyInfo = GetConfigFilePropertyInfo(nameof(ConfigFile.IntelliZoomAvailable));
      serviceMapping.FapiDataDtoMappings.Add(intelliZoomEnable, intelliZoomPropertyInfo);

      return serviceMapping;
    }

    private FapiEntityDto ResolveIntelliZoomEnable(FapiServiceDto intelliZoomService)
    {
      return ResolveFapiClientInput(intelliZoomService, IntelliZoomService.Version_1_0.ClientInputs.IntelliZoomEnable);
    }

    /// <summary>
    /// Looks up the public ConfigFile property by name at run time; nameof at the call sites keeps
    /// the names in step with the class. Deserialize applies shouldNegateValue only when the
    /// property is a bool.
    /// </summary>
    private PropertyInfoInterpreterWrapper GetConfigFilePropertyInfo(string propertyName, bool shouldNegateValue = false)
    {
      var runtimeProperty = typeof(ConfigFile).GetRuntimeProperty(propertyName);
      return new PropertyInfoInterpreterWrapper
      {
        PropertyInfo = runtimeProperty,
        ShouldNegateInterpretedValue = shouldNegateValue
      };
    }

    /// <summary>
    /// Handles only the getter elements of every slot in the reply. Elements whose mapped entity is
    /// a vector are matched but not written. Returns the ConfigFile passed to the constructor once
    /// dependencies are applied.
    /// </summary>
    public override object Deserialize()
    {
      foreach (var fapiSlot in DeserializeBase().Data.Values)
      {
        var getServices = fapiSlot.Data.OfType<FapiRequestData>().Where(x => x.IsGetter());
        foreach (FapiRequestData dataElement in getServices)
        {
          var serviceId = dataElement.Identity.Service;
          var entityId = dataElement.Identity.Identifier;
          var entityMode = dataElement.Identity.Mode;
          // Error codes are combined with bitwise OR over all elements, starting from OK when none
          // is recorded yet. If an element carries no error code, the lifted OR yields null, and
          // the next element again starts from OK.
          var currentErrorCode = ErrorCode ?? FapiErrorCodes.OK;
          var elementErrorCode = (FapiErrorCodes?)(byte?)dataElement.ErrorCode;
          ErrorCode = currentErrorCode | elementErrorCode;
          // Single requires exactly one mapping with this service id and throws otherwise.
          var fapiServiceWithPropertyInfo = _fapiMappings.Single(x => x.FapiService.ServiceId == serviceId);
          // An entity is identified by its id together with the mode derived from its entity type,
          // so an input and an output that share an id stay apart.
          var entityDtoWithPropertyInfo =
            fapiServiceWithPropertyInfo.FapiDataDtoMappings.SingleOrDefault(
              x => x.Key.Id == entityId && x.Key.EntityType.ToFapiWorkMode() == entityMode);
          var propertyInfoInterpreterWrapper = entityDtoWithPropertyInfo.Value;
          if (entityDtoWithPropertyInfo.Key.IsScalar)
          {
            var fapiScalarValue = (FapiScalarValue)dataElement.Value;
            object value = null;
            // Conversion follows the target property's type. Int, bool and byte are converted
            // explicitly, and a property of any other type receives the value as a string.
            if (propertyInfoInterpreterWrapper.PropertyInfo.PropertyType == typeof(int))
            {
              value = System.Convert.ToInt32(fapiScalarValue.Value);
            }
            else if (propertyInfoInterpreterWrapper.PropertyInfo.PropertyType == typeof(bool))
            {
              // For a numeric value, zero converts to false and any other value to true; negation
              // is applied only after that conversion.
              var result = System.Convert.ToBoolean(fapiScalarValue.Value);
              if (propertyInfoInterpreterWrapper.ShouldNegateInterpretedValue)
              {
                result = !result;
              }
              value = result;
            }
            else if (propertyInfoInterpreterWrapper.PropertyInfo.PropertyType == typeof (byte))
            {
              // For a numeric value outside 0 to 255, Convert.ToByte throws an OverflowException.
              value = System.Convert.ToByte(fapiScalarValue.Value);
            }
            else
            {
              value = System.Convert.ToString(fapiScalarValue.Value);
            }

            // DtoInstance is _configFileDto for every mapping, so each write lands in the object
            // this method returns.
            propertyInfoInterpreterWrapper.PropertyInfo.SetValue(fapiServiceWithPropertyInfo.DtoInstance, value);
          }
        }
      }

      // Must run after all values are written, because it combines values read from different
      // services.
      ApplyParameterDependencies(_configFileDto);
      return _configFileDto;
    }

    /// <summary>
    /// IntelliLook and SideLook count as available only when IntelliZoom is. For example, with
    /// IntelliZoomAvailable false, an IntelliLookAvailable of true becomes false.
    /// IntelliZoomAvailable itself is then cleared, so the returned ConfigFile never reports it as
    /// true.
    /// </summary>
    private void ApplyParameterDependencies(ConfigFile configFileDto)
    {
      configFileDto.IntelliLookAvailable = configFileDto.IntelliZoomAvailable && configFileDto.IntelliLookAvailable;
      configFileDto.SideLookAvailable = configFileDto.IntelliZoomAvailable && configFileDto.SideLookAvailable;
      configFileDto.IntelliZoomAvailable = false;
    }

    /// <summary>
    /// Every mapping shares the command's ConfigFile as its target instance, and the service
    /// definition comes from ResolveFapiService for the given id.
    /// </summary>
    private FapiEntityServiceDtoPropertyInfoMap<ConfigFile> CreateNewMapping(int serviceId)
    {
      var fapiService = ResolveFapiService(serviceId);
      return new FapiEntityServiceDtoPropertyInfoMap<ConfigFile>
      {
        DtoInstance = _configFileDto,
        FapiService = fapiService
      };
    }
  }
}
