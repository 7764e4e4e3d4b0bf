/*
 * Checks that calls on the lifecycle observer registered by the Android Init become state events
 * on the lifecycle manager. The manager's AppStateChanged handler collects the states in the order
 * they are raised, and the test compares that order with the expected one.
 */
using System.Collections.Generic;
using DryIoc;
using Foundation.Locator.DryIoc;
using WSA.Foundation.LifeCycle;
using WSA.Foundation.LifeCycle.Foundation.Core.Models;
using WSA.Foundation.Locator.Basic;
using Xunit;

namespace WSAFoundation.Tests
{
    /// <summary>
    /// The Android application object tells the observer the Android bootstrapper registers; the app's services hear it from the manager.
    /// </summary>
    public class LifeCycleTests
    {
        [Fact]
        public void GoingToTheBackgroundAndBackIsToldToTheManagersListeners()
        {
            var locator = new DryIocLocatorAdapter(new Container());
            BasicLocator.Initialize(locator);
            WSA.Foundation.LifeCycle.Droid.LifeCycle.Init(locator, locator);
            var states = new List<LifeCycleState>();
            locator.Resolve<ILifeCycleManager>().AppStateChanged += (sender, state) => states.Add(state);

            var observer = locator.Resolve<ILifeCycleObserver>();
            observer.OnStart();
            observer.OnResume();
            observer.OnSleep();
            observer.OnResume();

            // Start and the first resume together give three states, and sleep gives Background;
            // the resume after sleep adds ResumingFromBackground before Foreground and Resumed.
            Assert.Equal(new[]
            {
                LifeCycleState.FinishedLaunching, LifeCycleState.Foreground, LifeCycleState.Resumed,
                LifeCycleState.Background, LifeCycleState.ResumingFromBackground, LifeCycleState.Foreground, LifeCycleState.Resumed
            }, states);
        }
    }
}
