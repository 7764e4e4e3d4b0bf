/*
 * Keeps the parameter store access, the HiCommand factory for FapiHiCommandBase commands and the
 * unknown-step callback in readonly fields, set once by the constructor.
 */
using FapiAccessLayer;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;

namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
  /// <summary>
  /// Konfiguriert die CommandFactory, so dass die FAPI HiCommands instanziiert werden können.
  /// </summary>
  internal partial class FapiHiCommandFactoryRegistration
  {
    private readonly IParStoreAccess _parStoreAccess;
    private readonly IHiCommandFactory<FapiHiCommandBase> _commandFactory;
    private readonly IUnknownStepCallback _unknownStepCallback;

    /// <summary>
    /// Arguments are stored as given, with no null checks, so a null dependency only shows up when
    /// code later uses that field.
    /// </summary>
    public FapiHiCommandFactoryRegistration(IParStoreAccess parStoreAccess, IHiCommandFactory<FapiHiCommandBase> commandFactory, IUnknownStepCallback unknownStepCallback)
    {
      _parStoreAccess = parStoreAccess;
      _commandFactory = commandFactory;
      _unknownStepCallback = unknownStepCallback;
    }
  }
}
