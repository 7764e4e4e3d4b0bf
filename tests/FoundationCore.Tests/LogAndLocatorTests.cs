/*
 * Exercises the static Log facade and the two static locator entry points over a DryIoc container.
 * Each test calls StartLocator first, which points BasicLocator at a fresh adapter. Because the
 * locator is static, every test rebuilds it rather than inheriting registrations from another
 * test. Log output goes to whatever IOutput is registered in the adapter. Fluent registrations
 * resolve only after the adapter's on-initialized listeners have run.
 */
using System.Collections.Generic;
using DryIoc;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Locator.DryIoc;
using Xunit;

namespace FoundationCore.Tests
{
    public class LogAndLocatorTests
    {
        /// <summary>
        /// Records each message in the order it was written, so the test can check type, content
        /// and tag per message.
        /// </summary>
        private sealed class CollectingOutput : IOutput
        {
            public List<LogMessage> Messages { get; } = new List<LogMessage>();

            public void Write(LogMessage message) => Messages.Add(message);
        }

        private interface IGreeter
        {
        }

        private sealed class Greeter : IGreeter
        {
        }

        private sealed class Visit
        {
        }

        private static DryIocLocatorAdapter StartLocator()
        {
            // As the app's bootstrapper wires it.
            var adapter = new DryIocLocatorAdapter(new Container(Rules.Default.WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)));
            // After this call, both Locator.Current and BasicLocator.CurrentBasic reach this
            // adapter, as the later tests assert. The Replace rule lets a second registration of
            // the same service override the first instead of failing.
            BasicLocator.Initialize(adapter);
            return adapter;
        }

        [Fact]
        public void LogMessageReachesTheRegisteredWriter()
        {
            var adapter = StartLocator();
            var output = new CollectingOutput();
            adapter.RegisterInstance<IOutput>(output);
            // The writer is registered before Log is initialized. A message logged on the Ble
            // channel is still expected to arrive, although only Console is passed here.
            Log.Initialize(LogChannels.Console);

            Log.Message("Connected.", "[BLE|HA|Left]", LogChannels.Ble);
            // Exceptions become entries of type Exception whose content includes the exception
            // message, and the side argument becomes the tag.
            Log.Exception(new System.InvalidOperationException("lost"), side: "[BLE|HA|Right]");

            Assert.Collection(output.Messages,
                m => { Assert.Equal("Connected.", m.Content); Assert.Equal(LogMessageType.Info, m.Type); Assert.Equal("[BLE|HA|Left]", m.Tag); },
                m => { Assert.Equal(LogMessageType.Exception, m.Type); Assert.Contains("lost", m.Content); Assert.Equal("[BLE|HA|Right]", m.Tag); });
        }

        [Fact]
        public void FluentRegistrationResolvesThroughTheDryIocAdapter()
        {
            var adapter = StartLocator();

            Locator.Current.RegisterType<Greeter>().As<IGreeter>().SingleInstance();
            // The fluent registration is recorded, but the locator reports itself uninitialized
            // until the adapter's listeners are invoked. The loop below plays the bootstrapper's
            // start-up step.
            Assert.False(Locator.Current.IsInitialized);
            foreach (var listener in adapter.GetAllOnInitializedListener())
            {
                listener(adapter);
            }

            Assert.True(Locator.Current.IsInitialized);
            var greeter = BasicLocator.CurrentBasic.Resolve<IGreeter>();
            Assert.IsType<Greeter>(greeter);
            // SingleInstance makes both entry points return the very same object.
            Assert.Same(greeter, Locator.Current.Resolve<IGreeter>());
        }

        [Fact]
        public void AdapterRegistrationsResolveThroughTheLocatorWithTheirLifetimes()
        {
            StartLocator();
            // The adapter exposes Locator.Current through a service-collection style API.
            var services = new LocatorBasicServiceCollectionAdapter(Locator.Current);

            // As the obsolete bootstrapper entry points register: one shared instance, one per resolve.
            services.RegisterSingleton<IGreeter, Greeter>();
            services.Register<Visit>();

            Assert.Same(Locator.Current.Resolve<IGreeter>(), BasicLocator.CurrentBasic.Resolve<IGreeter>());
            // Visit is registered without a lifetime, so each resolve builds a new object, even
            // across the two entry points.
            Assert.NotSame(Locator.Current.Resolve<Visit>(), BasicLocator.CurrentBasic.Resolve<Visit>());
        }
    }
}
