/*
 * Declares one asynchronous call that shows a survey pop-up.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Survey
{
    public interface ISurveyService
    {
        Task ShowSurveyPopUp();
    }
}
