/*
 * Triggers all Telecare API requests whose results depend on the language.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Telecare
{
    public interface ITelecareAPIHelper
    {
        Task RequestAllLanguageDependentAPIs();
    }
}
