/*
 * Deletes telecare data when operational consent is revoked, and returns a bool result.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Backend;
public interface IDraladexUseCaseApiService
{
    Task<bool> DeleteTeleCareDataUponOperationalConsentRevoke();
}
