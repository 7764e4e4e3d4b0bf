/*
 * Turns pairing progress into user-facing text through the localization service. It maps each
 * PrepareState to a localized string and builds a "step of total" label from a PrepareStateModel.
 */
using Component.Contracts;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.PairingManager;

public class BleConnectionStateProvider : IBleConnectionStateProvider
{
    private readonly ILocalizationService _localizationService;
    
    public BleConnectionStateProvider(ILocalizationService localizationService)
    {
        _localizationService = localizationService;
    }

    public string GetPrepareStateDescription(PrepareState state)
    {
        // The four reading and setup states share one string. Any state not listed here yields an
        // empty string instead of throwing.
        return state switch
        {
            PrepareState.BondingToHearingSystem => _localizationService.GetLocalizedString(
                LocalizationKeys.BondingToHearingAid),
            PrepareState.CheckAurality => _localizationService.GetLocalizedString(
                LocalizationKeys.ValidatingHearingAid),
            PrepareState.ReadingConfiguration or
                PrepareState.SubscribingToActiveProgramInfo or
                PrepareState.ReadActiveProgramInfo or
                PrepareState.SetArcAddress =>
                _localizationService.GetLocalizedString(LocalizationKeys.ReadingHearingAidInformation),
            _ => string.Empty
        };
    }

    public string GetTheCurrentStepOfPairing(PrepareStateModel prepareStateModel)
    {
        // For example, step 2 of 6 becomes "2 <localized Of> 6". The two numbers are used as
        // given, with no range check.
        return
            $"{prepareStateModel.IndexOfCurrentStep} {_localizationService.GetLocalizedString(LocalizationKeys.Of)} {prepareStateModel.TotalNumberOfSteps}";
    }
}
