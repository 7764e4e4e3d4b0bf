using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.HttpManager;
using Component.Http.Services.HttpManager;
using DRALADEX.Core.Services.DBManager;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.Backend;

/// <summary>
/// Asks the telecare backend to delete the user's telecare data (DELETE on the delete address,
/// sent with the stored authentication token) once the operational telecare consent is withdrawn.
/// </summary>
public class DraladexUseCaseApiService : IDraladexUseCaseApiService
{
    private readonly IHttpManager _httpManager;
    private readonly IConfigurationManager _configurationManager;
    private readonly IBackendUrlService _backendUrlService;
    private readonly ICorrelationService _correlationService;

    public DraladexUseCaseApiService(IHttpManager httpManager, IConfigurationManager configurationManager,
        IBackendUrlService backendUrlService, ICorrelationService correlationService)
    {
        _httpManager = httpManager;
        _configurationManager = configurationManager;
        _backendUrlService = backendUrlService;
        _correlationService = correlationService;
    }

    /// <inheritdoc />
    public async Task<bool> DeleteTeleCareDataUponOperationalConsentRevoke()
    {
        // The HTTP manager sends GET, POST and PUT; a DELETE goes as POST with the method
        // override header (as the component's PATCH does).
        var headers = new Dictionary<string, string>(_correlationService.GetCorrelationHeader("DeleteTelecareData"))
        {
            [HttpManagerExtensions.MethodOverrideHeader] = "DELETE"
        };
        var response = await _httpManager.PostModelAsync(new PostModelArgs<object>
        {
            Url = new Uri(_backendUrlService.DeleteTeleCareData),
            AuthenticationToken = new AuthenticationToken(_configurationManager.AuthToken),
            ContentType = "application/json-patch+json",
            Headers = headers
        });
        Log.Message($"Delete telecare data: {response.ResultState} {response.Message}");

        return (int)response.ResultState >= 200 && (int)response.ResultState < 300;
    }
}
