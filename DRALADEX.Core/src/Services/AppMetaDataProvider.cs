/*
 * Builds the metadata record that describes this installation and device. It awaits the fitting
 * country and the patient id from their services, then reads the platform, app and configuration
 * values directly. The patient id is checked with IsUpidValid and replaced by a fixed GUID when it
 * fails, so ConsenteeId is always a parseable, non-empty GUID string.
 */
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Wellbeing.NormeVan.Contracts;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Utilities;
using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services;

public class AppMetaDataProvider : IAppMetaDataProvider
{
    private IAppInfo appInfo { get; }
    private IUpidService upidService { get; }
    private IFittingCountryService fittingCountryService { get; }
    private IDeviceInfo deviceInfo { get; }
    private IConfigurationManager configurationManager { get; }

    public AppMetaDataProvider(IAppInfo appInfo, IUpidService upidService, IFittingCountryService fittingCountryService, IDeviceInfo deviceInfo, IConfigurationManager configurationManager)
    {
        this.appInfo = appInfo;
        this.upidService = upidService;
        this.fittingCountryService = fittingCountryService;
        this.deviceInfo = deviceInfo;
        this.configurationManager = configurationManager;
    }

    public async Task<IAppMetaData> GetAppMetaData()
    {
        var fittingCountry = await this.fittingCountryService.GetFittingCountry();

        var upid = await this.upidService.GetUniquePatientId();
        // An id that does not parse, such as "abc", or that parses to Guid.Empty is replaced
        // below.
        if(!IsUpidValid(upid))
        {
            upid = "ffffffff-ffff-ffff-ffff-ffffffffffff";
        }


        // OsType is the platform name lowercased, and InstallationId is the configured install
        // GUID rendered as a string.
        return new AppMetaData
        {
            ConsenteeId = upid,
            FittingCountry = fittingCountry.EnglishShortName,
            OsType = deviceInfo.Platform.ToString().ToLowerInvariant(),
            OsVersion = deviceInfo.VersionString,
            IsTestData = ElviRioData.IsAlphaBuild,
            InstallationId = configurationManager.ApplicationInstallId.ToString(),
            SoftwareVersion = appInfo.VersionString,
            SoftwareIdentification = appInfo.Name
        };
    }

    public bool IsUpidValid(string id)
    {
        // This returns true only when id parses as a GUID and is not Guid.Empty; a null id makes
        // TryParse return false, so it is rejected too.
        return Guid.TryParse(id, out var guid) && guid != Guid.Empty;
    }
}
