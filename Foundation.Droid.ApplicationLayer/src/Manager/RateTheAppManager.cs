using System;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace Foundation.Droid.ApplicationLayer.Manager
{
    /// <summary>
    /// Counts launches through the configuration manager and offers a rating prompt on every
    /// MaxCount-th launch while the rate state is still None.
    /// </summary>
    public class RateTheAppManager : IRateTheAppManager
    {
        private const int MaxCount = 20;

        /// <summary>
        /// Play store address
        /// </summary>
        private const string _playStoreAddress = "market://details?id=";

        // For devices that do not have "market://"
        private const string _hardCodedPlayStoreAddress = "http://play.google.com/store/apps/details?id=";

        /// <summary>
        /// Interface for calling methods in IFoundationConfigurationManager.
        /// </summary>
        private IFoundationConfigurationManager _configurationManager;

        /// <summary>
        /// Interface for calling methods in PromptManager.
        /// </summary>
        private IPromptManager _promptManager;

        /// <summary>
        /// Initializes all the variables.
        /// </summary>
        public void Initialize()
        {
            // Resolving all the container objects.
            ResolveContainerObjects();

            // Incrementing count for app launch.
            _configurationManager.AppLaunchCount = _configurationManager.AppLaunchCount + 1;
        }

        /// <summary>
        /// Shows rate the app prompt if necessary.
        /// </summary>
        /// <param name="screenReference">Screen reference.</param>
        public object ShowRateTheAppAlert(object screenReference)
        {
            // The prompt shows only when the launch count is a multiple of 20 (20, 40, 60...) and
            // _promptManager is still null, so it fires at most once per instance.
            if (screenReference != null && _configurationManager.RateTheAppState == EnumRateTheAppState.None && _configurationManager.AppLaunchCount % MaxCount == 0 && _promptManager == null)
            {
                // Resolving container for rate the app prompt.
                ResolveContainerObjects(true);

                // Invoking rate the app prompt.
                _promptManager.InvokeRateTheAppPrompt(screenReference);
            }

            // Always returns null; the prompt's outcome is not passed back here.
            return null;
        }

        /// <summary>
        /// Launches the app store.
        /// </summary>
        /// <param name="screenReference">Screen reference.</param>
        public void LaunchStore(object screenReference)
        {
            // screenReference must be a Context; any other type throws InvalidCastException.
            var context = (Context)screenReference;
            var storeAddress = Android.Net.Uri.Parse(_playStoreAddress + context.PackageName);
            var intent = new Intent(Intent.ActionView, storeAddress);
            intent.AddFlags(ActivityFlags.NoHistory | ActivityFlags.NewDocument | ActivityFlags.MultipleTask);
            try
            {
                context.StartActivity(intent);
            }
            catch (ActivityNotFoundException exception)
            {
                System.Console.WriteLine("ActivityNotFoundException in LaunchMarket" + exception.Message);
                // This second StartActivity is not guarded, so a missing browser throws to the
                // caller.
                context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(_hardCodedPlayStoreAddress + context.PackageName)));
            }
        }

        /// <summary>
        /// Resolves objects from the container.
        /// </summary>
        /// <param name="processPromptManager">Bool specifying whether the prompt manager has to be resolved or not.</param>
        private void ResolveContainerObjects(bool processPromptManager = false)
        {
            // Resolving all the container objects.
            var locator = Locator.Current;
            // Re-resolved on every call, so Initialize must run before ShowRateTheAppAlert, which
            // reads _configurationManager.
            _configurationManager = locator.Resolve<IFoundationConfigurationManager>();
            if (processPromptManager)
            {
                // Setting the prompt manager here also stops later calls from prompting, since the
                // alert check requires it to be null.
                _promptManager = locator.Resolve<IPromptManager>();
            }
        }
    }
}
