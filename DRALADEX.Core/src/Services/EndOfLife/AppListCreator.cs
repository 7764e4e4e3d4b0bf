/*
 * Loads an embedded JSON resource that groups app entries by app record and returns the apps
 * listed for the current record. GetListedApps selects the section named by the configured
 * AppRecord. GetAppList deserializes that section and joins its "Common" entries with the entries
 * for the running platform. Each merged entry is then mapped to an ApplicationInfo.
 */
using Foundation.Core.BusinessLayer.Configuration;
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using Foundation.Core.LegacyTypes;
using Newtonsoft.Json.Linq;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.EndOfLife.Model;
using DRALADEX.Core.Services.Utilities;
using Xamarin.Forms;

namespace DRALADEX.Core.Services.EndOfLife
{
    public class AppListCreator : IAppListCreator
    {
        private readonly IConfigurationManager _configurationManager;
        private readonly ISerializationService _serializationService;
        private readonly IFileReader _fileReader;

        public AppListCreator(
            IConfigurationManager configurationManager,
            ISerializationService serializationService,
            IFileReader fileReader)
        {
            _configurationManager = configurationManager;
            _serializationService = serializationService;
            _fileReader = fileReader;
        }

        public IList<ApplicationInfo> GetListedApps()
        {
            // The resource name is handed to the file reader as it stands, and the whole resource
            // must parse as a single JSON object.
            string listedJsonObject = "DRALADEX.Core.DataMigrationAppListJSON.DataMigrationAppList.json";

            JObject parsedLJsonObject = JObject.Parse(_fileReader.ReadFile(listedJsonObject));


            // An app record with no section yields an empty list, so callers see "no listed apps"
            // rather than an exception.
            if (!parsedLJsonObject.ContainsKey(_configurationManager.AppRecord.ToString()))
            {
                return new List<ApplicationInfo>();
            }

            // The section is turned back into a JSON string so that it can go through the
            // serialization service as a typed dictionary.
            string wantedAppList = parsedLJsonObject[_configurationManager.AppRecord.ToString()].ToString();

            // Each entry is a string map keyed by ApplicationInfo property names; Brand and
            // ApplicationName are parsed by enum member name, so a missing key or an unknown name
            // throws.
            return GetAppList(wantedAppList)
                .Select(app => new ApplicationInfo
                {
                    ApplicationDisplayName = app[nameof(ApplicationInfo.ApplicationDisplayName)],
                    PackageName = app[nameof(ApplicationInfo.PackageName)],
                    URLScheme = app[nameof(ApplicationInfo.URLScheme)],
                    Brand = (EnumBrand)
                        EnumBrand.Parse(typeof(EnumBrand), app[nameof(ApplicationInfo.Brand)]),
                    ApplicationName = (EnumApplication)EnumApplication.Parse(typeof(EnumApplication),
                        app[nameof(ApplicationInfo.ApplicationName)]),
                }).ToList();
        }

        private List<IDictionary<string, string>> GetAppList(string parsedJsonString)
        {
            var jsonDictionary = _serializationService
                .DeserializeJsonString<IDictionary<string, IList<IDictionary<string, string>>>>(parsedJsonString);

            // Both the "Common" key and the key for the current Device.RuntimePlatform, such as
            // "Android" or "iOS", must be present, or the indexer throws.
            var commonAppList = jsonDictionary["Common"];
            var platformAppList = jsonDictionary[Device.RuntimePlatform];

            // Common entries come first, followed by the platform entries, and duplicates are
            // kept.
            return commonAppList.Concat(platformAppList).ToList();
        }
    }
}
