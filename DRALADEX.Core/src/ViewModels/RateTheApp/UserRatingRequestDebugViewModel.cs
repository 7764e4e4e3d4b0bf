/*
 * Shows and edits the thresholds that control when users are asked to rate the app, stored in the
 * configuration service. Each arrival at the page loads four values: app-start count,
 * volume-change count, buffer time and rating period. A stored zero counts as unset and is filled
 * from a built-in default or from branding metadata. A single edit command toggles between
 * read-only and editable, and leaving edit mode writes the non-zero values back.
 */
using Component.Branding.Abstractions;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.Services.Utilities;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;

namespace DRALADEX.Core.ViewModels.RateTheApp;

public class UserRatingRequestDebugViewModel : BaseViewModel
{
    #region Private Fields
    private readonly IBrandingService _brandingService;
    private readonly IConfigurationService _configurationService;

    /// <summary>
    /// These shorthands point at the shared ConfigurationKeys entries, so every read and write
    /// below goes through the same keys.
    /// </summary>
    private ConfigurationKey<int> AppStartupThresholdKey => ConfigurationKeys.AppStartupThresholdKey;
    private ConfigurationKey<int> VolumeChangedThresholdKey => ConfigurationKeys.VolumeChangedThresholdKey;
    private ConfigurationKey<double> BufferTimeThresholdKey => ConfigurationKeys.BufferTimeThresholdKey;
    private ConfigurationKey<double> RatingPeriodThresholdKey => ConfigurationKeys.RatingPeriodThresholdKey;

    private bool isReadOnly;
    private int appStartupThreshold;
    private int volumeChangedThreshold;
    private double bufferTimeThreshold;
    private double ratingPeripdThreshold;
    #endregion

    #region Public Properties

    public bool IsReadOnly
    {
        get => isReadOnly;
        set => SetProperty(ref isReadOnly, value);
    }

    public int AppStartupThreshold
    {
        get => appStartupThreshold;
        set => SetProperty(ref appStartupThreshold, value);
    }

    public int VolumeChangedThreshold
    {
        get => volumeChangedThreshold;
        set => SetProperty(ref volumeChangedThreshold, value);
    }

    public double BufferTimeThreshold
    {
        get => bufferTimeThreshold;
        set => SetProperty(ref bufferTimeThreshold, value);
    }

    public double RatingPeriodThreshold
    {
        get => ratingPeripdThreshold;
        set => SetProperty(ref ratingPeripdThreshold, value);
    }

    public ICommand EditCommand { get; set; }

    #endregion

    #region ctor
    public UserRatingRequestDebugViewModel(IBrandingService brandingService, IConfigurationService configurationService)
    {
        _brandingService = brandingService;
        _configurationService = configurationService;

        // The command parameter is ignored; each execution runs one toggle step of EditAsync.
        EditCommand = new AsyncCommand(_ => EditAsync());

        IsReadOnly = true;
    }
    #endregion

    public override async Task OnNavigatedTo(INavigationParameters parameters)
    {
        await base.OnNavigatedTo(parameters);

        // Every arrival reloads the values, overwriting any unsaved field edits. IsReadOnly is not
        // reset, so a reused instance left editable stays editable.
        await FetchAndUpdateAsync();
    }

    #region Private Methods
    private async Task FetchAndUpdateAsync()
    {
        await SetAppStartUpThreshold();
        await SetVolumeCountThreshold();
        await SetBufferTimeThreshold();
        await SetRatingPeriodThreshold();
    }

    private async Task SetRatingPeriodThreshold()
    {
        RatingPeriodThreshold = await _configurationService.GetConfiguration(RatingPeriodThresholdKey);
        // A stored 0 counts as unset. The 120 default is written to configuration as well as
        // shown, so later reads find it directly.
        if (RatingPeriodThreshold == 0)
        {
            await _configurationService.SetConfiguration(RatingPeriodThresholdKey, 120d);
            RatingPeriodThreshold = 120d;
        }
    }

    private async Task SetBufferTimeThreshold()
    {
        BufferTimeThreshold = await _configurationService.GetConfiguration(BufferTimeThresholdKey);
        // This uses the same zero-means-unset rule as the rating period, with 24 persisted as the
        // default.
        if (BufferTimeThreshold == 0)
        {
            await _configurationService.SetConfiguration(BufferTimeThresholdKey, 24d);
            BufferTimeThreshold = 24d;
        }
    }

    private async Task SetVolumeCountThreshold()
    {
        VolumeChangedThreshold = await _configurationService.GetConfiguration(VolumeChangedThresholdKey);
        // A zero here falls back to branding metadata instead, and nothing is written back. If the
        // metadata key is absent, the property stays 0.
        if (VolumeChangedThreshold == 0)
        {
            var (IsExists, MetaDataValue) = await _brandingService.GetMetaDataIfExists<int>(Component.Branding.Abstractions.Constants.MetaDataConstantKeys.VolumeStartCountThreshold);

            if (IsExists)
            {
                VolumeChangedThreshold = MetaDataValue;
            }
        }
    }

    private async Task SetAppStartUpThreshold()
    {
        AppStartupThreshold = await _configurationService.GetConfiguration(AppStartupThresholdKey);
        // This uses the same branding fallback as the volume threshold, with the app-start key.
        // The fallback value is only stored if the user later leaves edit mode, because
        // UpdateAsync then writes it.
        if (AppStartupThreshold == 0)
        {
            var (IsExists, MetaDataValue) = await _brandingService.GetMetaDataIfExists<int>(Component.Branding.Abstractions.Constants.MetaDataConstantKeys.AppStartCountThreshold);

            if (IsExists)
            {
                AppStartupThreshold = MetaDataValue;
            }
        }
    }

    private async Task EditAsync()
    {
        // Example: starting read-only, the first press only unlocks the fields. The second press
        // saves and then locks them. If UpdateAsync throws, the flip below is skipped and the
        // fields stay editable.
        if (!IsReadOnly)
        {
            await UpdateAsync();
        }

        IsReadOnly = !IsReadOnly;
    }

    private async Task UpdateAsync()
    {
        // A value is written only when it is non-zero, matching the loaders' unset marker.
        // Clearing a field to 0 therefore leaves the stored value unchanged, and the next load
        // shows the old value again.
        if (AppStartupThreshold != default)
        {
            await _configurationService.SetConfiguration(AppStartupThresholdKey, AppStartupThreshold);
        }

        if (VolumeChangedThreshold != default)
        {
            await _configurationService.SetConfiguration(VolumeChangedThresholdKey, VolumeChangedThreshold);
        }

        // The writes run one after another, so a failure partway leaves the earlier keys saved and
        // the later ones not.
        if (RatingPeriodThreshold != default)
        {
            await _configurationService.SetConfiguration(RatingPeriodThresholdKey, RatingPeriodThreshold);
        }

        if (BufferTimeThreshold != default)
        {
            await _configurationService.SetConfiguration(BufferTimeThresholdKey, BufferTimeThreshold);
        }
    }
    #endregion
}
