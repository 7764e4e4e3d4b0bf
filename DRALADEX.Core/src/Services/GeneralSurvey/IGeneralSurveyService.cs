/*
 * Declares asynchronous steps to initialize, check and show a general survey pop-up, plus two
 * yes-or-no checks.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.GeneralSurvey
{
    public interface IGeneralSurveyService
    {
        Task InitializeSurvey();
        Task ShowSurveyPopup();
        Task CheckAndShowGeneralSurvey();
        Task<bool> CheckSurveyTriggerDateAndCount();
        Task<bool> IsFirstTimeOpened();
    }
}
