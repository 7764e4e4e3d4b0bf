/*
 * Sealed view model with no members beyond its base.
 */
namespace DRALADEX.Core.ViewModels.Imprint;

public sealed class TelecareConsentPersonalDataViewModel : BaseViewModel
{
    public TelecareConsentPersonalDataViewModel()
    {
    }
}
