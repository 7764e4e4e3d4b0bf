/*
 * Points MAUI's FileSystem at a temporary app data folder and turns simulation on in an in-memory
 * configuration. It then runs the app's simulation set-up twice, in fresh containers over that
 * same configuration and folder. The second run's fake hearing-system factory must load exactly
 * the PL75 and PL200 simulators.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Core.Forms.Services;
using Component.HearingAidSimulation.Abstraction;
using DRALADEX.Core.Components.Simulation;
using DryIoc;
using Microsoft.Maui.Storage;
using Plugin.Settings.Abstractions;
using Xunit;
using DebugKeys = DRALADEX.Core.DebugPages.Contracts.ConfigurationKeys;

namespace AppCore.Tests
{
    /// <summary>
    /// With simulation turned on, the app's simulation set-up seeds its PL75 and PL200 systems once.
    /// </summary>
    public class SimulationTests
    {
        /// <summary>
        /// A missing key yields the given default, and writes overwrite.
        /// </summary>
        private class MemorySettings : ISettings
        {
            private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

            public string GetValueOrDefault(string key, string defaultValue) => _values.TryGetValue(key, out var value) ? value : defaultValue;

            public bool AddOrUpdateValue(string key, string value)
            {
                _values[key] = value;
                return true;
            }
        }

        // the phone's app data folder (MAUI Essentials has no implementation off the device)
        private class AppDataFolder : IFileSystem
        {
            /// <summary>
            /// Fixed per instance: one new temporary folder name, created only when the app data
            /// folder is asked for.
            /// </summary>
            public string CacheDirectory { get; } = Path.Combine(Path.GetTempPath(), $"draladex-sim-{Guid.NewGuid():N}");

            /// <summary>
            /// CreateDirectory does nothing if the folder exists, so every access returns the same
            /// path.
            /// </summary>
            public string AppDataDirectory => Directory.CreateDirectory(CacheDirectory).FullName;

            /// <summary>
            /// Every package file is reported missing.
            /// </summary>
            public Task<Stream> OpenAppPackageFileAsync(string filename) => throw new FileNotFoundException(filename);

            public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(false);
        }

        /// <summary>
        /// Sets the instance FileSystem.Current hands out by calling its non-public static
        /// SetCurrent through reflection. The static constructor runs once, before the class is
        /// first used.
        /// </summary>
        static SimulationTests() =>
            typeof(FileSystem).GetMethod("SetCurrent", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                .Invoke(null, new object[] { new AppDataFolder() });

        [Fact]
        public async Task SimulationSeedsPl75AndPl200Once()
        {
            var configuration = new ConfigurationService(new MemorySettings());
            await configuration.SetConfiguration(DebugKeys.FakeHearingSystemEnabled, true);

            // Each call builds a fresh container over the same configuration.
            IContainer Configure()
            {
                var container = new Container();
                container.RegisterInstance<IConfigurationService>(configuration);
                container.ConfigureSimulation();
                return container;
            }

            // This first container is discarded; the second set-up runs over the same
            // configuration and folder.
            Configure();
            var systems = await Configure().Resolve<IFakeHearingSystemFactory>().LoadAllHearingSystems();

            // The exact sequence must match, so seeding a second time, giving four names, would
            // fail. Sorting puts PL200 first because '2' comes before '7'.
            Assert.Equal(new[] { "PL200 Simulation", "PL75 Simulation" },
                systems.Select(s => s.DiscoveryInformation().GetName()).OrderBy(n => n));
        }
    }
}
