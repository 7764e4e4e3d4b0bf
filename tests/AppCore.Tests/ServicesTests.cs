/*
 * Builds the notification helper over a real popup navigation service and an inline UI-thread
 * service, then checks its dialogs on the static MopupService popup stack. Each test first
 * installs a fresh container in the static BasicLocator. The xUnit collection "Locator" keeps
 * these tests from running alongside others in that collection that also replace the locator.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Notifications;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.ViewModels;
using DryIoc;
using Foundation.Locator.DryIoc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Mopups.Services;
using WSA.Foundation.Locator.Basic;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// A confirm dialog of the notification helper BootstrapperBase registers for INotificationHelper: it is shown on
    /// the popup stack, and the user's confirm closes it and answers true; a timed dialog closes itself when its time is up.
    /// </summary>
    [Collection("Locator")]
    public class ServicesTests
    {
        /// <summary>
        /// Runs the action on the calling thread and returns a completed task. Whatever the helper
        /// hands to the UI thread has therefore finished when its call returns, so the stack can be
        /// checked at once.
        /// </summary>
        private class CallerThread : IUiThreadService
        {
            public Task ExecuteOnUiThread(Action action)
            {
                action();
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Every tracking call completes at once and nothing is recorded.
        /// </summary>
        private class NoTracking : IFeatureTrackingService, IRegulatoryDataTrackingService
        {
            public Task TrackEvent(DataTrackingContext context, DataTrackingEvent dataTrackingEvent) => Task.CompletedTask;

            public Task TrackRegulatoryData(string eventType, IDictionary<string, string> eventDetails) => Task.CompletedTask;
        }

        // what every view model takes from the app's locator when it is built
        private static void UseViewModelLocator()
        {
            var container = new Container();
            container.RegisterInstance<IFeatureTrackingService>(new NoTracking());
            container.RegisterInstance<IRegulatoryDataTrackingService>(new NoTracking());
            container.RegisterInstance<ILoggerFactory>(NullLoggerFactory.Instance);
            container.Register<TimelineMeasurementStrategy>();
            container.Register<CustomDimensionLoggerSink>();
            // The logger is registered under its closed generic interface. The strategy and sink
            // above are registered as concrete types so the container can build them by type.
            container.Register<IPerformanceLogger<BaseViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink>,
                Component.Benchmark.PerformanceLogger<BaseViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink>>();
            BasicLocator.Initialize(new DryIocLocatorAdapter(container));
        }

        [Fact]
        public async Task ConfirmDialogIsShownAndClosedByConfirm()
        {
            UseViewModelLocator();

            INotificationHelper notificationHelper = new DRALADEX.Core.Services.Notifications.NotificationHelper(new PopupNavigationService(), new CallerThread(), null, null);
            // The answer is not awaited here: it stays pending until the dialog is confirmed
            // below.
            var answer = notificationHelper.ShowConfirmDialogAndWait(new Dialog { Title = "Bluetooth", Message = "Turn Bluetooth on?", ConfirmButtonText = "OK", CancelButtonText = "Cancel" });

            var popup = Assert.Single(MopupService.Instance.PopupStack);
            var dialog = Assert.IsType<DialogAndPopUpPageViewModel>(popup.BindingContext);
            Assert.Equal("Turn Bluetooth on?", dialog.Message);

            dialog.ConfirmCommand.Execute(null);

            // Confirming completes the answer with true and pops the dialog, leaving the stack
            // empty.
            Assert.True(await answer);
            Assert.Empty(MopupService.Instance.PopupStack);
        }

        [Fact]
        public async Task TimedDialogClosesItselfAndNotThePopupAboveIt()
        {
            UseViewModelLocator();
            var popups = new PopupNavigationService();
            INotificationHelper notificationHelper = new DRALADEX.Core.Services.Notifications.NotificationHelper(popups, new CallerThread(), null, null);

            // The 300 ms timer starts before a second page is pushed, so when it ends the dialog
            // is no longer on top.
            var timedOut = notificationHelper.ShowAutoTimeoutDialog("Settings changed", "Assistant", null, TimeSpan.FromMilliseconds(300));
            var above = new Mopups.Pages.PopupPage();
            await popups.PushAsync(above, false);
            try
            {
                await timedOut;

                // Only the pushed page remains, so the dialog removed itself rather than popping
                // the top page.
                Assert.Same(above, Assert.Single(MopupService.Instance.PopupStack));
            }
            finally
            {
                // Empties the static popup stack even when an assert fails, so later tests find no
                // pages.
                await popups.PopAllAsync(false);
            }
        }
    }
}
