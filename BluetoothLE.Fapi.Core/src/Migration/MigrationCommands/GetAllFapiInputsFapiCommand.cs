/*
 * Builds one request that reads every discovered service's client and product inputs, then copies
 * the returned values onto migration records. InitFapiRequest asks the par store for each
 * service's inputs and splits them into program-independent and program-dependent groups. It adds
 * one FapiMigrationDto per input and slot to the shared list: independent inputs once under
 * Slot1Fr, dependent inputs once per selected program slot. Deserialize finds the record for each
 * getter result by slot, service id and input id and stores its value, so the records it looks up
 * are the ones the request-building step added.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.Fapi;
using BluetoothLE.Fapi.Core.HiCommands;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

#endregion


namespace BluetoothLE.Fapi.Core.Migration.MigrationCommands
{
  public class GetAllFapiInputsFapiCommand : FapiHiCommandBase
  {
    /// <summary>
    /// Services whose inputs are requested; enumerated once while the request is built.
    /// </summary>
    private readonly IEnumerable<FapiServiceDto> _discoveredFapiServices;
    /// <summary>
    /// List supplied by the caller: request building appends records to it, and Deserialize fills
    /// their values and returns this same list.
    /// </summary>
    private readonly IList<FapiMigrationDto> _fapiMigrationDtos;

    /// <summary>
    /// Program slots whose byte value is below this count are read; 0 reads only the
    /// program-independent inputs.
    /// </summary>
    private byte _amountOfProgramsToBeRead;

    #region Constructors

    public GetAllFapiInputsFapiCommand(IParStoreAccess parStoreAccess, IEnumerable<FapiServiceDto> discoveredFapiServices, IList<FapiMigrationDto> fapiMigrationDtos, byte amountOfPrograms)
      : base(parStoreAccess)
    {
      _discoveredFapiServices = discoveredFapiServices;
      _fapiMigrationDtos = fapiMigrationDtos;
      _amountOfProgramsToBeRead = amountOfPrograms;
    }

    #endregion

    #region Methods

    protected override FapiRequest InitFapiRequest()
    {
      // Keeps enum members whose byte value is less than the count, e.g. a count of 3 keeps the
      // members with values 0, 1 and 2, and a count of 0 gives an empty array.
      var programSlots = Enum.GetValues(typeof(ProgramSlot))
          .Cast<ProgramSlot>().Where(x => (byte)x < _amountOfProgramsToBeRead).ToArray();

      // A service with no inputs of a kind is left out of that map, so no empty service block is
      // added for it.
      var availableFapiInputsMapPerServiceNotProgramDependent = new Dictionary<FapiServiceDto, List<FapiEntityDto>>();
      var availableFapiInputsMapPerServiceProgramDependent = new Dictionary<FapiServiceDto, List<FapiEntityDto>>();

      foreach (FapiServiceDto fapiServiceDto in _discoveredFapiServices)
      {
        var clientInputEntities = ParStoreAccess.GetFapiClientInputs(fapiServiceDto).ToArray();
        var productInputEntities = ParStoreAccess.GetFapiProductInputs(fapiServiceDto).ToArray();

        // Client inputs come before product inputs, and that order carries into the request and
        // into the migration records.
        var entities = new List<FapiEntityDto>();
        entities.AddRange(clientInputEntities);
        entities.AddRange(productInputEntities);

        // Every entity lands in exactly one of the two lists, split on IsProgramDependent.
        var fapiProgramNotDependentEntities = entities.Where(x => !x.IsProgramDependent).ToList();
        var fapiProgramDependentEntities = entities.Where(x => x.IsProgramDependent).ToList();

        if (fapiProgramNotDependentEntities.Count > 0)
        {
          availableFapiInputsMapPerServiceNotProgramDependent.Add(fapiServiceDto, fapiProgramNotDependentEntities);
        }

        if (fapiProgramDependentEntities.Count > 0)
        {
          availableFapiInputsMapPerServiceProgramDependent.Add(fapiServiceDto, fapiProgramDependentEntities);
        }
      }

      var fapiExchangeBuilder = new FapiExchangeBuilder();

      // Shared inputs are read once under Slot1Fr, and the lock taken here is released on the last
      // program data set, or on this data set when no program is read.
      FapiDataSetBuilder dataSetPatchingDownload = fapiExchangeBuilder
        .WithSlot(ProgramSlot.Slot1Fr)
        .WithLock();

      // One slot builder collects all services for the shared data set.
      FapiSlotBuilder fapiDataSlotForPatchingDownload = new FapiSlotBuilder();
      foreach (KeyValuePair<FapiServiceDto, List<FapiEntityDto>> serviceEntities in availableFapiInputsMapPerServiceNotProgramDependent)
      {
        // Each chained call returns the builder for the next step, which is why the service
        // builder variable is reassigned after every input and Done hands back the slot builder.
        ServiceBuilder serviceDistributionDownload = fapiDataSlotForPatchingDownload.WithService(serviceEntities.Key.ServiceId);

        // for all inputs within that service
        foreach (FapiEntityDto fapiEntityDto in serviceEntities.Value)
        {
          // Tagged Slot1Fr so Deserialize can find this record under the Slot1Fr key of the
          // response.
          var migrationDto = new FapiMigrationDto { Service = serviceEntities.Key, Input = fapiEntityDto, Program = ProgramSlot.Slot1Fr };
          _fapiMigrationDtos.Add(migrationDto);

          GetElementBuilder scalar = serviceDistributionDownload
            .WithGetClientInput(fapiEntityDto.Id, null);

          // Scalars need only the bit width; vectors also need the element count.
          if (fapiEntityDto.IsScalar)
          {
            serviceDistributionDownload = scalar
              .WithScalar((uint)fapiEntityDto.NumberOfBits);
          }
          else
          {
            serviceDistributionDownload = scalar
              .WithVector(fapiEntityDto.NumberOfVectorElements, (uint)fapiEntityDto.NumberOfBits);
          }
        }

        fapiDataSlotForPatchingDownload = serviceDistributionDownload.Done();
      }

      // The collected services become the content of the shared data set.
      FapiDataSetBuilder sharedDataSet = dataSetPatchingDownload.WithSlotBuilder(fapiDataSlotForPatchingDownload);
      if (programSlots.Length == 0)
      {
        sharedDataSet = sharedDataSet.WithUnlock();
      }

      // Closes the shared data set in Patching mode and returns the exchange builder so program
      // data sets can follow it.
      fapiExchangeBuilder = sharedDataSet
        .WithClosing(Workmode.Patching);


      // With zero programs the loop does not run, so the shared data set above calls WithUnlock.
      for (int i = 0; i <= programSlots.Length - 1; i++)
      {
        // The slot is taken from the loop index i.
        var programSlot = (ProgramSlot)i;
        // Each program data set reads from and stores to the same slot.
        FapiDataSetBuilder fapiDataSetBuilder = fapiExchangeBuilder
          .WithSlot(programSlot).WithSlotToStore(programSlot);

        FapiSlotBuilder fapiDataSlotDistributionDownload = new FapiSlotBuilder();
        foreach (KeyValuePair<FapiServiceDto, List<FapiEntityDto>> serviceEntities in availableFapiInputsMapPerServiceProgramDependent)
        {
          ServiceBuilder serviceDistributionDownload = fapiDataSlotDistributionDownload.WithService(serviceEntities.Key.ServiceId);

          // for all inputs within that service
          foreach (FapiEntityDto fapiEntityDto in serviceEntities.Value)
          {
            // One record per input per program, so with 3 programs a dependent input gets 3
            // records that differ only in Program.
            var migrationDto = new FapiMigrationDto { Service = serviceEntities.Key, Input = fapiEntityDto, Program = programSlot };
            _fapiMigrationDtos.Add(migrationDto);

            GetElementBuilder scalar = serviceDistributionDownload
              .WithGetClientInput(fapiEntityDto.Id, null);

            if (fapiEntityDto.IsScalar)
            {
              serviceDistributionDownload = scalar
                .WithScalar((uint)fapiEntityDto.NumberOfBits);
            }
            else
            {
              serviceDistributionDownload = scalar
                .WithVector(fapiEntityDto.NumberOfVectorElements, (uint)fapiEntityDto.NumberOfBits);
            }
          }

          fapiDataSlotDistributionDownload = serviceDistributionDownload.Done();
        }

        fapiDataSetBuilder = fapiDataSetBuilder.WithSlotBuilder(fapiDataSlotDistributionDownload);

        // With 3 programs this holds at i == 2, so only the final data set releases the lock.
        if (i == (programSlots.Length - 1)) //last element
        {
          fapiDataSetBuilder = fapiDataSetBuilder.WithUnlock();
        }

        fapiExchangeBuilder = fapiDataSetBuilder
          .WithClosing(Workmode.Patching);
      }

      FapiExchange fapiExchange = fapiExchangeBuilder.Build();

      // The serialized exchange is the request sent to the device.
      return FapiSerializer.Serialize(fapiExchange);
    }

    public override object Deserialize()
    {
      // Parsing fills fapiRequest.Data, whose keys are compared against the records' program
      // slots.
      FapiRequest fapiRequest = GetFapiRequest();
      FapiDeserializer.Deserialize(fapiRequest);

      foreach (var fapiDataKeyValuePair in fapiRequest.Data)
      {
        // Only records for this slot are searched, since the same input id can appear under
        // several slots.
        FapiMigrationDto[] availableServicesInSlot = _fapiMigrationDtos.Where(x => x.Program == fapiDataKeyValuePair.Key).ToArray();

        foreach (FapiData fapiData in fapiDataKeyValuePair.Value.Data)
        {
          if (fapiData.IsGetter())
          {
            // Single throws unless exactly one record matches, so a service and input id pair must
            // appear once per slot.
            FapiMigrationDto fapiMigrationDto = availableServicesInSlot.Single(x => x.Input.Id == fapiData.Identity.Identifier &&
                x.Service.ServiceId == fapiData.Identity.Service);
            FapiValue value = fapiData.Value;
            var fapiScalarValue = value as FapiScalarValue;
            var fapiVectorValue = value as FapiVectorValue;
            // A scalar is stored as a one-element array and a vector's values are copied into a
            // new array; other value types leave Value unchanged.
            if (fapiScalarValue != null)
            {
              fapiMigrationDto.Value = new[] { fapiScalarValue.Value };
            }
            else if (fapiVectorValue != null)
            {
              fapiMigrationDto.Value = fapiVectorValue.Values.ToArray();
            }
            // Error codes are OR-combined, starting from OK when none is set yet, so flags from
            // earlier entries are kept.
            ErrorCode = (ErrorCode ?? FapiErrorCodes.OK) | (FapiErrorCodes?)fapiData.ErrorCode;
          }
        }
      }

      return _fapiMigrationDtos;
    }

    #endregion
  }
}
