/*
 * Builds the feature dictionary, with one asynchronous branding check that can switch
 * ShareWearingTime on. GetFeatureSet first creates or resets the dictionary. It then starts the
 * branding query without awaiting it and returns at once, so the caller may already hold the
 * dictionary when that query updates it. All seven entries start unavailable and disabled, and
 * only ShareWearingTime is ever changed.
 */
using Component.Benchmark;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Services.FeatureManager
{
    public class FeatureManager: IFeatureManager
    {     
        private readonly IBrandingService _brandingService;      
        /// <summary>
        /// Created on the first GetFeatureSet call and reused by every later call.
        /// </summary>
        private IDictionary<FeatureSet, Feature> _supportedFeatureSet;

        public FeatureManager(IBrandingService brandingService)
        {
            _brandingService = brandingService;
        }

        public IDictionary<FeatureSet, Feature> GetFeatureSet()
        {
            InitializeFeatureSet();
            PrepareFeatureSet();
            return _supportedFeatureSet;
        }        

        private void PrepareFeatureSet()
        {
            // Not awaited: the result is applied to the shared dictionary whenever the branding
            // service answers.
            AddFeaturesForAllModesAsync().FireAndForgetSafeAsync();
        }

        private void InitializeFeatureSet()
        {
            // Only the first call creates the entries. Later calls keep the same objects and reset
            // ShareWearingTime to false before it is queried again.
            if(_supportedFeatureSet is null)
            {
                _supportedFeatureSet = new Dictionary<FeatureSet, Feature>()
                {
                    { FeatureSet.AccountManagement, new Feature(FeatureSet.AccountManagement, false, false)},
                    { FeatureSet.CreateAccount, new Feature(FeatureSet.CreateAccount, false, false)},                
                    { FeatureSet.ShareWearingTime, new Feature(FeatureSet.ShareWearingTime, false, false)},
                    { FeatureSet.LowBatteryInterval, new Feature(FeatureSet.LowBatteryInterval, false, false)},
                    { FeatureSet.PowerOnDelay, new Feature(FeatureSet.PowerOnDelay, false, false)},
                    { FeatureSet.Aad, new Feature(FeatureSet.Aad, false, false)},
                    { FeatureSet.FlightMode, new Feature(FeatureSet.FlightMode, false, false)}
                };
            }          
            else
            {
                SetFeatureProperties(FeatureSet.ShareWearingTime, false, false);                
            }            
        }

        private void SetFeatureProperties(FeatureSet dictionaryKey, bool isFeatureAvailable, bool isFeatureEnabled)
        {
            _supportedFeatureSet[dictionaryKey].IsAvailable = isFeatureAvailable;
            _supportedFeatureSet[dictionaryKey].IsEnabled = isFeatureEnabled;
        }

        private async Task AddFeaturesForAllModesAsync()
        {            
            await AddShareWearingTimeFeature();
        }    

        private async Task AddShareWearingTimeFeature()
        {
            // Any status other than Enabled leaves the flags false, as set during initialization.
            if (await _brandingService.GetFeatureStatus(ShareWearingTime) == FeatureStatus.Enabled)
            {
                SetFeatureProperties(FeatureSet.ShareWearingTime, true, true);
            }
        }
    }
}
