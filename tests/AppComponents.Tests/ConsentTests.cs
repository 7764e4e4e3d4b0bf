/*
 * Exercises ConsentService with in-memory fakes: a dictionary-backed configuration store, an alert
 * that answers at once with a preset action, a localizer that returns its key, a tracker that
 * records events and a feature provider that counts activations. The tests check three things:
 * FeatureTrackingService drops General events until the user accepts data collection while Always
 * events pass, FeatureActivationAdapter starts a feature only after consent, and a reset returns
 * every consent to NotAccepted. The store and the alert are fields, so every service a test builds
 * through Consents shares one store and one answer; xUnit makes a new instance for each test.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Consent;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Consent.Configurations;
using Component.Consent.Services;
using Component.Contracts;
using Component.Contracts.Models;
using Xunit;

namespace AppComponents.Tests;

// The consents gate what the app tracks and which feature starts.
public class ConsentTests
{
    private class MemoryConfiguration : IConfigurationService
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public event EventHandler<ConfigurationChangedEventArgs> ConfigurationChanged;

        /// <summary>
        /// An id that was never stored yields the key's DefaultValue.
        /// </summary>
        public Task<T> GetConfiguration<T>(ConfigurationKey<T> key) =>
            Task.FromResult(_values.TryGetValue(key.Id, out var value) ? (T)value : key.DefaultValue);

        public Task SetConfiguration<T>(ConfigurationKey<T> key, T value)
        {
            _values[key.Id] = value;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The task's result is the result of Remove, which is true only if the id was stored.
        /// </summary>
        public Task DeleteConfiguration<T>(ConfigurationKey<T> key) => Task.FromResult(_values.Remove(key.Id));

        public Task<bool> ContainsConfiguration<T>(ConfigurationKey<T> key) => Task.FromResult(_values.ContainsKey(key.Id));
    }

    private class AnsweringAlert : IAlertService
    {
        public string Answer { get; set; }

        public Task ShowActionAlert(IReadOnlyList<string> actions, Action<string> callback, string title = "")
        {
            // The callback runs before the task is returned, so the service gets the answer
            // synchronously. Until a test sets Answer, it passes null.
            callback(Answer);
            return Task.CompletedTask;
        }
    }

    private class Localization : ILocalizationService
    {
        /// <summary>
        /// Each key comes back unchanged, so the action labels the service offers are their keys;
        /// this is why the tests answer with "Consent_Accept".
        /// </summary>
        public string GetLocalizedString(string key) => key;
    }

    private class Tracker : IDataTrackingService
    {
        public List<DataTrackingEvent> Tracked { get; } = new List<DataTrackingEvent>();

        public Task TrackEvent(DataTrackingEvent dataTrackingEvent)
        {
            Tracked.Add(dataTrackingEvent);
            return Task.CompletedTask;
        }
    }

    private class Provider : IFeatureActivationProvider
    {
        /// <summary>
        /// Counts every call, whatever isRequestFromConsentSwitch says.
        /// </summary>
        public int Activations { get; private set; }

        public Task Activate(bool isRequestFromConsentSwitch)
        {
            Activations++;
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Shared by every ConsentService that Consents builds within one test, so consent written by
    /// one service is seen by the tracking service and the adapter.
    /// </summary>
    private readonly MemoryConfiguration _configuration = new MemoryConfiguration();
    private readonly AnsweringAlert _alert = new AnsweringAlert();

    private ConsentService Consents() => new ConsentService(_configuration, _alert, new Localization());

    [Fact]
    public async Task EventsNeedingConsentAreTrackedOnlyAfterTheUserAcceptsDataCollection()
    {
        var consents = Consents();
        var tracker = new Tracker();
        // FittingCountryService reads the same store as the consents.
        var tracking = new FeatureTrackingService(consents, new FittingCountryService(_configuration), tracker);

        // No data collection consent exists yet, so "before" is expected to be dropped, while
        // "always" passes regardless of consent.
        await tracking.TrackEvent(DataTrackingContext.General, new DataTrackingEvent("before"));
        await tracking.TrackEvent(DataTrackingContext.Always, new DataTrackingEvent("always"));
        _alert.Answer = "Consent_Accept";
        await consents.RequestDataCollectionConsentFromUser(GeneralConsentConfiguration.FEATURE_KEY);
        await tracking.TrackEvent(DataTrackingContext.General, new DataTrackingEvent("after"));

        // Only "always" and "after" reach the tracker; "before" came ahead of acceptance.
        Assert.Equal(new[] { "always", "after" }, tracker.Tracked.ConvertAll(e => e.EventType));
        // Accepting through the prompt also records that data collection consent was requested.
        Assert.True(await _configuration.GetConfiguration(Component.Consent.Constant.ConfigurationKeys.GeneralDataConsentRequested));
    }

    [Fact]
    public async Task AcceptingStartsTheFeatureAndDecliningReportsTheChange()
    {
        var consents = Consents();
        var provider = new Provider();
        var activation = new FeatureActivationAdapter(consents, new Dictionary<string, IFeatureActivationProvider> { { "Telecare", provider } });
        var changes = new List<ConsentStatusChangedEventArgs>();
        consents.ConsentStatusChanged += (_, e) => changes.Add(e);

        // This call comes before any consent, so it must not reach the provider; Activations ends
        // at 1.
        await activation.Activate("Telecare", false);
        _alert.Answer = "Consent_Accept";
        // The accepted prompt raises the first change; changes[1] shows that it left the status at
        // Provided.
        await consents.ForceRequestConsentFromUser("Telecare");
        await activation.Activate("Telecare", false);
        await consents.UpdateConsent("Telecare", ConsentStatus.Declined);
        // The second Declined matches the current status and raises no event, so the count stays
        // at 2.
        await consents.UpdateConsent("Telecare", ConsentStatus.Declined);

        Assert.Equal(1, provider.Activations);
        Assert.Equal(2, changes.Count);
        Assert.Equal(ConsentStatus.Provided, changes[1].OldConsentStatus);
        Assert.Equal(ConsentStatus.Declined, changes[1].NewConsentStatus);
    }

    [Fact]
    public async Task ResetForgetsEveryAnswer()
    {
        var consents = Consents();
        // One feature consent is set directly and data collection consent is given through the
        // prompt, so the reset has to clear both kinds.
        await consents.UpdateConsent("Telecare", ConsentStatus.Accepted);
        _alert.Answer = "Consent_Accept";
        await consents.RequestDataCollectionConsentFromUser(GeneralConsentConfiguration.FEATURE_KEY);

        await consents.ResetAllConsentStatus();

        Assert.Equal(ConsentStatus.NotAccepted, await consents.GetConsentStatus("Telecare"));
        Assert.Equal(ConsentStatus.NotAccepted, await consents.GetDataCollectionConsentStatus(GeneralConsentConfiguration.FEATURE_KEY));
    }
}
