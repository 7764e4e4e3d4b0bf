/*
 * Declares nothing beyond what the base view model provides.
 */
namespace DRALADEX.Core.ViewModels.Imprint;

public class PersonalDataPageViewModel : BaseViewModel
{
    public PersonalDataPageViewModel()
    {
    }
}
