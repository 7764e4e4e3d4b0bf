/*
 * Lists, checks, opens and downloads companion Android apps. GetInstalledAppList takes the
 * candidate apps from the list creator and keeps only those IsApplicationInstalled accepts. To be
 * accepted, the package must exist and its version name must be at least the minimum stored for
 * that app in the version table, and one package also needs a valid manufacturer code. DownloadApp
 * and OpenApp both start an ActionView intent for a URL. Download failures are rethrown as
 * AppHandlerException, while open failures are logged and answered with an app-not-found dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.EndOfLife;
using DRALADEX.Core.Services.EndOfLife.Exceptions;
using DRALADEX.Core.Services.EndOfLife.Model;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Droid.ApplicationLayer.EndOfLife;

namespace DRALADEX.Droid.ApplicationLayer
{
    public class AppHandler : IAppHandler
    {
        private readonly IAppListCreator _appListCreator;
        private readonly IConfigurationManager _configurationManager;
        private readonly ITextService _textService;
        private readonly INotificationHelper _notificationHelper;

        /// <summary>
        /// Minimum accepted version for each app identifier, compared part by part in
        /// IsAppVersionCompatible. An identifier missing here leaves the looked-up value null, so
        /// the comparison throws and the app counts as not installed.
        /// </summary>
        readonly IDictionary<AppIdentifier, IList<int>> _supportedAppVersionDictionary = new Dictionary<AppIdentifier, IList<int>>
        {
            // Contains Version Major,Minor and Patch
            {AppIdentifier.MYHEARINGAPP, new List<int> {2,4,3}},
            {AppIdentifier.MYEVERYTHINGAPP, new List<int> {3,3,0}},
            {AppIdentifier.AUDIOSERVICEAPP, new List<int> {2,60,0}},
        };

        public AppHandler(IAppListCreator appListCreator, IConfigurationManager configurationManager, ITextService textService, INotificationHelper notificationHelper)
        {
            _appListCreator = appListCreator;
            _configurationManager = configurationManager;
            _textService = textService;
            _notificationHelper = notificationHelper;
        }

        /// <summary>
        /// Hands the URL to whatever activity handles ActionView for it. Both catch blocks wrap the
        /// failure in the same AppHandlerException, so callers see one exception type whether no
        /// handler exists or parsing or starting fails.
        /// </summary>
        public void DownloadApp(string appUrl)
        {
            try
            {
                var uri = Android.Net.Uri.Parse(appUrl);
                var intent = new Intent(Intent.ActionView, uri);
                Application.Context.StartActivity(intent);
            }
            catch (ActivityNotFoundException e)
            {
                throw new AppHandlerException("The Application you want to download could not be found.", e);
            }
            catch (Exception e)
            {
                throw new AppHandlerException("The Application you want to download could not be found.", e);
            }
        }

        public IList<ApplicationInfo> GetInstalledAppList()
        {
            var applicationInfoList = _appListCreator.GetListedApps();
            applicationInfoList = applicationInfoList.Where(IsApplicationInstalled).ToList();
            return applicationInfoList;
        }

        /// <summary>
        /// Any exception counts as not installed. GetPackageInfo throws when the package is absent,
        /// and a version name with fewer than three parts or a non-numeric part makes the
        /// conversion or the comparison throw.
        /// </summary>
        public bool IsApplicationInstalled(ApplicationInfo applicationInfo)
        {
            var isAppInstalled = true;
            try
            {
                var packageManager = Application.Context.PackageManager;
                var packageInfo = packageManager.GetPackageInfo(applicationInfo.PackageName, 0);
                // Splits the version name on dots into integers, so 2.60.1 becomes [2, 60, 1].
                var extractedVersion = packageInfo.VersionName.Split('.').Select(n => Convert.ToInt32(n)).ToArray();
                _supportedAppVersionDictionary.TryGetValue(applicationInfo.ApplicationName, out var supportedVersion);
                if (IsAppVersionCompatible(extractedVersion, supportedVersion))
                {
                    // Only this package gets the extra manufacturer code check; for the others a
                    // compatible version alone is enough.
                    if (packageInfo.PackageName == "com.myhearing")
                    {
                        var manufacturerCodeValidator = new ManufacturerCodeValidator();
                        isAppInstalled = manufacturerCodeValidator.CheckIfManufacturerCodeIsValid(applicationInfo);
                    }
                }
                else
                {
                    isAppInstalled = false;
                }

            }
            catch (Exception)
            {
                isAppInstalled = false;
            }
            return isAppInstalled;
        }

        /// <summary>
        /// The first position where the two versions differ decides, and later parts are ignored.
        /// Installed 2.5.0 against 2.4.3 is equal at position 0 and greater at position 1, so it
        /// passes. Installed 2.4.2 against 2.4.3 is lesser at position 2, so it fails. Fully equal
        /// versions pass, and parts past the third are never read.
        /// </summary>
        private bool IsAppVersionCompatible(int[] extractedVersion, IList<int> supportedVersion)
        {
            var isAppVersionCompatible = true;
            for (int position = 0; position < 3; position++)
            {
                if (AppVersionComparer.Equal != CompareVersion(extractedVersion[position], supportedVersion[position]))
                {
                    if (AppVersionComparer.Lesser == CompareVersion(extractedVersion[position], supportedVersion[position]))
                    {
                        isAppVersionCompatible = false;
                    }
                    break;
                }
            }
            return isAppVersionCompatible;
        }

        private AppVersionComparer CompareVersion(int extractedVersion, int supportedVersion)
        {
            if (extractedVersion == supportedVersion)
            {
                return AppVersionComparer.Equal;
            }
            else if (extractedVersion > supportedVersion)
            {
                return AppVersionComparer.Greater;
            }
            else
            {
                return AppVersionComparer.Lesser;
            }
        }

        public async Task OpenApp(string url, string data)
        {
            try
            {
                url = _configurationManager.AppRecord switch
                {
                    AppRecord.HEARING_AID => url + (data = "myeverything://"),
                    AppRecord.LEGACY => url + (data = "hearcontrol://"),
                    AppRecord.LEARNING_AID => url + (data = "audioservice://"),
                    _ => url
                };

                var uri = Android.Net.Uri.Parse(url);
                var intent = new Intent(Intent.ActionView, uri);
                intent.SetFlags(ActivityFlags.NewTask);

                ((Activity)AppData.ActivityContext).StartActivity(intent);
            }
            catch (Exception e)
            {
                // Failures are not rethrown. They are logged and the user gets an alert saying the
                // app was not found, and ConfigureAwait(false) means the method need not resume on
                // the original context.
                Log.Exception(e);
                await ShowAppNotFoundPopup().ConfigureAwait(false);
            }
        }

        private async Task ShowAppNotFoundPopup()
        {
            await _notificationHelper.ShowConfirmDialog(_textService.UpdateText(AppResources.AppSelectionPage_AppNotFoundMessage),
                _textService.UpdateText(AppResources.Alert), "");
        }

        private enum AppVersionComparer
        {
            Greater,
            Lesser,
            Equal
        }
    }
}
