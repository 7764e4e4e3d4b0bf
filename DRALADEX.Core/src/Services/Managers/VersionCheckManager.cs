/*
 * Asks a version-status server about this app build. It builds a GET URL from VersionCheckInfo and
 * the device platform and returns the parsed VersionCheckResponse. It returns null when the result
 * is not OK or when any exception occurs.
 */
using System.Net;
using System.Text;
using Component.Http.Model;
using Component.Http.Services;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using Xamarin.Essentials.Interfaces;
using WSA.Foundation.Logger;
using Component.Http.Services.HttpManager;
using HttpManager = Component.Http.Services.HttpManager;

namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// ServerUrl is used as the URL prefix verbatim, so it must already end where the "pwd=" query text
/// can follow directly.
/// </summary>
public class VersionCheckInfo
{
    public string? AppBrand { get; set; }
    public string? AppLanguage { get; set; }
    public string? AppType { get; set; }
    public string? AppVersion { get; set; }
    public string? Password { get; set; }
    public string? ServerUrl { get; set; }
}

public class VersionCheckManager : IVersionCheckManager
{
    #region fields & ctor

    readonly IDeviceInfo _deviceInfo;
    private readonly IHttpManager _httpManager;

    public VersionCheckManager(
        IDeviceInfo deviceInfo,
        IHttpManager httpManager)
    {
        _deviceInfo = deviceInfo;
        _httpManager = httpManager;
    }

    #endregion
    #region Public

    public async Task<VersionCheckResponse?> PerformVersionStatusCheck(VersionCheckInfo appInfo)
    {
        try
        {
            Response<VersionCheckResponse> response = await PullServerDataAsync(appInfo);

            // Any result state other than OK yields null rather than partial content.
            if (HttpOperationResultState.OK != response.ResultState)
            {
                return await Task.FromResult<VersionCheckResponse?>(null);
            }

            Log.Message($"Version status(server backend) response: + {response.Content}");

            return response.Content;
        }
        catch (Exception ex)
        {
            Log.Exception(ex);
            return await Task.FromResult<VersionCheckResponse?>(null);
        }
    }

    #endregion
    #region Private

    /// <summary>
    /// The try covers only building the request. Errors from the returned task, and a null task
    /// result, surface in PerformVersionStatusCheck and end in its catch, which returns null.
    /// </summary>
    private Task<Response<VersionCheckResponse>?> PullServerDataAsync(VersionCheckInfo appInfo)
    {
        try
        {
            StringBuilder urlSb = new StringBuilder();
            urlSb.Append(appInfo.ServerUrl);
            urlSb.Append("pwd=" + appInfo.Password);
            urlSb.Append("&brand=" + appInfo.AppBrand);
            urlSb.Append("&app=" + appInfo.AppType);
            urlSb.Append("&v=" + appInfo.AppVersion);
            urlSb.Append("&lang=" + appInfo.AppLanguage);
            // Platform and version string are joined with no separator.
            urlSb.Append("&os=" + _deviceInfo.Platform + _deviceInfo.VersionString);

            // Every space in the whole URL becomes an underscore; for example, a language value
            // "en US" is sent as "en_US".
            string url = urlSb.Replace(" ", "_").ToString();

            Component.Http.Model.Request<VersionCheckResponse> request = new HttpManager.RequestBuilder<VersionCheckResponse>()
                .WithUrl(url)
                .Build();
            request.ContentType = "application/json";
            return _httpManager.GetAsync<VersionCheckResponse>(request);

        }
        catch (Exception ex)
        {
            Log.Exception(ex);
            return Task.FromResult<Response<VersionCheckResponse>?>(null);
        }
    }

    #endregion
}
