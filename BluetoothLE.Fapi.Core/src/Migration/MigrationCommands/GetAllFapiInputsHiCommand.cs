/*
 * Carries the inputs for reading all FAPI inputs on one ear side: the services to query, the list
 * that collects migration records and the number of program slots. The builder lets callers set
 * these fluently and fills defaults in Build, taking the repository's available services and a new
 * empty list when none were given.
 */
#region Using Directives

using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.HiCommands;

#endregion


namespace BluetoothLE.Fapi.Core.Migration.MigrationCommands
{
  public class GetAllFapiInputsHiCommand : HiCommandBase
  {
    #region Properties

    public IEnumerable<FapiServiceDto> DiscoveredFapiServices { get; private set; }

    public IList<FapiMigrationDto> FapiMigrationDtos { get; private set; }

    /// <summary>
    /// Count of program slots to read; left unset in the builder it stays 0.
    /// </summary>
    public byte AmountOfProgramsToBeRead { get; private set; }

    #endregion

    #region Constructors

    public GetAllFapiInputsHiCommand(EnumEarSide earSide, IEnumerable<FapiServiceDto> discoveredFapiServices, IList<FapiMigrationDto> fapiMigrationDtos, byte amountOfProgramsToBeRead)
      : base(earSide)
    {
      DiscoveredFapiServices = discoveredFapiServices;
      FapiMigrationDtos = fapiMigrationDtos;
      AmountOfProgramsToBeRead = amountOfProgramsToBeRead;
    }

    #endregion
  }

  public class GetAllFapiInputsHiCommandBuilder
  {
    #region Fields

    private EnumEarSide _earSide;
    private IEnumerable<FapiServiceDto> _discoveredFapiServices;
    private IList<FapiMigrationDto> _fapiMigrationDtoList;
    /// <summary>
    /// A byte field, so it is 0 unless WithAmountOfProgramsToBeRead is called.
    /// </summary>
    private byte _amountOfProgramsToBeRead;

    #endregion

    #region Methods

    /// <summary>
    /// Defaults are written back into the fields, so a later Build on the same builder reuses the
    /// same list instance.
    /// </summary>
    public GetAllFapiInputsHiCommand Build()
    {
      if (_discoveredFapiServices == null)
      {
        // Without an explicit service set, every service in the repository is queried.
        _discoveredFapiServices = FapiRepository.AvailableFapiServices;
      }

      if (_fapiMigrationDtoList == null)
      {
        // A fresh list is used when the caller supplied none; the caller can still read the
        // results through FapiMigrationDtos.
        _fapiMigrationDtoList = new List<FapiMigrationDto>();
      }

      return new GetAllFapiInputsHiCommand(_earSide, _discoveredFapiServices, _fapiMigrationDtoList, _amountOfProgramsToBeRead);
    }

    /// <summary>
    /// Each setter returns this builder so calls can be chained before Build.
    /// </summary>
    public GetAllFapiInputsHiCommandBuilder WithEarSide(EnumEarSide earSide)
    {
      _earSide = earSide;
      return this;
    }

    public GetAllFapiInputsHiCommandBuilder WithDiscoveredFapiServices(IEnumerable<FapiServiceDto> discoveredFapiServices)
    {
      _discoveredFapiServices = discoveredFapiServices;
      return this;
    }

    public GetAllFapiInputsHiCommandBuilder WithFapiMigrationDtosCollection(IList<FapiMigrationDto> fapiMigrationDto)
    {
      _fapiMigrationDtoList = fapiMigrationDto;
      return this;
    }

    public GetAllFapiInputsHiCommandBuilder WithAmountOfProgramsToBeRead(byte amountOfProgramsToBeRead)
    {
      _amountOfProgramsToBeRead = amountOfProgramsToBeRead;
      return this;
    }

    #endregion
  }
}
