/*
 * Sends HiCommands through the FAPI HiCommand queue to one simulated aid over BLE, bypassing
 * BleWrapper.Core. The constructor runs for each test. It adds and connects a simulated left aid,
 * pairs it and sets the repository's service list. It then wires session manager, authentication,
 * factory registration and execution into the execution and channel managers that feed the
 * HiCommandQueue. Each test seeds the aid with SetValue, enqueues commands through Enqueue or the
 * queue, and checks the callback's result and what the aid recorded. AidParStore describes only
 * the commands and entities these tests use, and ClientKeys makes a new P-256 key pair for each
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Fapi.Core.Fapi.Session;
using BluetoothLE.Fapi.Core.HiCommands;
using BluetoothLE.Fapi.Core.HiCommands.CommandFactory;
using BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations;
using BluetoothLE.Fapi.Core.ParStore;
using BluetoothLE.Fapi.Core.Security;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Plugin.BLE;
using Xunit;

namespace Fapi.Tests
{
    /// <summary>HiCommands through the FAPI registration and queue to a simulated aid over BLE.</summary>
    [Collection("FapiRepository")]
    public class FapiOverBleTests
    {
        /// <summary>
        /// Service ids next to an entity id: CurrentHearingProgram is an entity inside
        /// ProgramHandling.
        /// </summary>
        private const int UserConfigurableFeatures = 35, ProgramHandling = 26, CurrentHearingProgram = 5;
        /// <summary>
        /// LatestFitPacket is an entity id inside Datalogging; the others are service ids.
        /// </summary>
        private const int Datalogging = 7, LatestFitPacket = 12, ManualSteerableBeam = 49, FourBandEqualizer = 32, PowerManagement = 24;
        private readonly SimulatedFapiHearingAid _aid;
        private readonly HiCommandQueue _queue;

        public FapiOverBleTests()
        {
            var adapter = (SimulatedAdapter)CrossBluetoothLE.Current.Adapter;
            var device = adapter.AddSimulatedHearingAid("left");
            _aid = new SimulatedFapiHearingAid(device);
            // Blocks until the connection completes, so the aid is connected before any command is
            // enqueued.
            adapter.ConnectToDeviceAsync(device).Wait();
            var pairedHis = new PairedHis();
            // Only the left ear is paired, which is why every command here addresses
            // EnumEarSide.Left.
            pairedHis.SetHi(EnumEarSide.Left, device);
            // Set before any AidParStore is created, because each copies this list when
            // constructed.
            FapiRepository.AvailableFapiServices = new[]
            {
                new FapiServiceDto("UserConfigurableFeatures", UserConfigurableFeatures, new Version(2, 5)),
                new FapiServiceDto("ProgramHandling", ProgramHandling, new Version(2, 2)),
                new FapiServiceDto("Datalogging", Datalogging, new Version(2, 1)),
                new FapiServiceDto("ManualSteerableBeam", ManualSteerableBeam, new Version(1, 0)),
                new FapiServiceDto("FourBandEqualizer", FourBandEqualizer, new Version(3, 0)),
                new FapiServiceDto("FwSystemConfiguration", 15, new Version(4, 0)),
                new FapiServiceDto("GeneralHearingInstrumentDescription", 16, new Version(3, 1)),
                new FapiServiceDto("MicMode", 20, new Version(3, 0)),
                new FapiServiceDto("PowerManagement", PowerManagement, new Version(4, 1)),
                new FapiServiceDto("Wireless", 38, new Version(2, 6)),
                new FapiServiceDto("Indicators", 18, new Version(2, 1)),
                new FapiServiceDto("AuxMode", 1, new Version(3, 0)),
                new FapiServiceDto("IntelliZoom", 19, new Version(1, 0))
            };

            // as BluetoothLeFapiCoreBootstrapper wires them
            var bleAdapter = new BleAdapter();
            // One BleAdapter instance is shared by the session manager, the authentication service
            // and, lazily, the execution.
            var sessions = new FapiSessionManager(bleAdapter);
            var authentication = new FapiAuthenticationService(new ClientKeys(), pairedHis, bleAdapter, sessions, new EcdsaCalculation(),
                new DiffieHellmanCalculation(), new FapiProtocolFunctionFactory(), new CommHiAnalyzerProviderManager(), new HmacCalculation());
            var factory = new FapiHiCommandFactory();
            // Registration fills the factory with the FAPI commands, looking up their services,
            // commands and entities through AidParStore.
            new FapiHiCommandFactoryRegistration(new AidParStore(), factory).RegisterFapiCommands();
            var execution = new FapiHiCommandExecution(factory, sessions, pairedHis, new Lazy<IBleAdapter>(() => bleAdapter), authentication)
            {
                // With false, the execution sends through the sessions, pairing and adapter passed
                // here rather than through an IBleWrapper from the locator.
                UseBleWrapperForExecution = false
            };
            var executions = new HiCommandExecutionManager();
            executions.RegisterHiCommandExecution(execution);
            var channels = new HiChannelManager();
            // The queue dispatches to an execution only on a channel registered as available, so
            // the execution's channel is registered here.
            channels.RegisterChannelAvailability(execution.SupportedChannel);
            _queue = new HiCommandQueue(executions, channels);
        }

        [Fact]
        public async Task SetVolumeIsSentToTheAidAfterAuthentication()
        {
            var processed = await Enqueue(new VolumeHiCommand(EnumEarSide.Left, 4, SoundIndicator.Beep));

            Assert.True(_aid.Authenticated);
            Assert.Equal(0, _aid.RejectedRequests);
            var command = Assert.Single(_aid.Commands);
            Assert.Equal(new uint[] { 11, 0 }, command.Arguments); // the position runs 15 - volume; beep
            Assert.True(processed.CompletionSuccessful);
            // The result is the written position 11, not the requested volume 4.
            Assert.Equal(11, processed.CommandResultValue);
        }

        [Fact]
        public async Task GetProgramReadsTheProgramTheAidRuns()
        {
            // Seeds entity CurrentHearingProgram of ProgramHandling with 3, so the read has a
            // known answer.
            _aid.SetValue(ProgramHandling, CurrentHearingProgram, 3);

            var processed = await Enqueue(new GetProgramHiCommand(EnumEarSide.Left));

            Assert.Equal(3, processed.CommandResultValue);
        }

        [Fact]
        public async Task ACommandTheAidRefusesAfterOneItRanIsReportedAsFailed()
        {
            _aid.EntityError = 1; // the aid refuses every read; the volume command carries no error
            var processed = new List<HiCommandProcessedArgs<object>>();
            var done = new TaskCompletionSource<bool>();
            _queue.EnqueueHiCommand(new HiCommandArgs<object>
            {
                HiCommand = new List<IHiCommand> { new VolumeHiCommand(EnumEarSide.Left, 4, SoundIndicator.Beep), new GetProgramHiCommand(EnumEarSide.Left) },
                HiCommandProcessedCallback = args =>
                {
                    processed.Add(args);
                    // One callback comes per command, in list order, which the checks of index 0
                    // and 1 rely on; the second callback completes the wait.
                    if (processed.Count == 2) done.TrySetResult(true);
                }
            });
            // The 30-second bound makes a missing callback fail the test with a timeout instead of
            // hanging it.
            await done.Task.WaitAsync(TimeSpan.FromSeconds(30));

            Assert.True(processed[0].CompletionSuccessful);
            Assert.False(processed[1].CompletionSuccessful);
        }

        [Fact]
        public async Task GetLatestFitPacketPositionReadsTheAidsScalar()
        {
            _aid.SetValue(Datalogging, LatestFitPacket, 1234);

            var processed = await Enqueue(new GetLatestFitPacketPositionHiCommand(EnumEarSide.Left));

            Assert.True(processed.CompletionSuccessful);
            // The comparison is made as object, so 1234u also checks that the scalar comes back as
            // a uint, unlike the int program and volume results.
            Assert.Equal(1234u, processed.CommandResultValue);
        }

        [Fact]
        public async Task GetMsbmAllowedReadsWhetherTheBeamIsAllowed()
        {
            _aid.SetValue(ManualSteerableBeam, 0, 1, slot: 0); // allowed; no beam active

            var processed = await Enqueue(new GetMsbmAllowedHiCommand(EnumEarSide.Left));

            Assert.True(processed.CompletionSuccessful);
            // Compared as object, so the result must be a boxed bool, not the raw bit 1.
            Assert.Equal(true, processed.CommandResultValue);
        }

        [Fact]
        public void GetFourBandEqualizerBandReadsTheBandsGainOutput()
        {
            // Entity 1 of FourBandEqualizer, which AidParStore describes as
            // FourBandEqualizerGainBand2, 5 bits wide.
            _aid.SetValue(FourBandEqualizer, 1, 7);
            // This test skips the queue and calls the command's request, answer and Deserialize
            // steps directly.
            var command = new GetFourBandEqualizerBandCommand(new AidParStore(), EnumFourBandEqualizer.Band2_1000Hz);

            // the aid answers the command's request; its answer fills the request's answer streams in order
            var answer = _aid.Answer(command.GetFapiData());
            var index = 0;
            foreach (var data in command.GetFapiRequest().Data.Values.SelectMany(slot => slot.Data).OfType<FapiRequestData>())
            {
                // Each stream takes the next bytes of the answer, and index moves on by the full
                // stream length. Example: two 4-byte streams and a 6-byte answer: the first copies
                // 4 bytes, the second Math.Min(4, 6 - 4) = 2.
                Array.Copy(answer, index, data.AnswerStream, 0, Math.Min(data.AnswerStream.Length, answer.Length - index));
                index += data.AnswerStream.Length;
            }

            Assert.Equal(7, command.Deserialize());
        }

        [Fact]
        public async Task GetConfigurationFileReadsTheAidsInputsAndProductInputs()
        {
            // Entity ids follow the position in ConfigurationEntities, as AidParStore assigns
            // them: NumberOfActivePrograms is 3 and BatteryType is 6.
            _aid.SetValue(ProgramHandling, (uint)Array.IndexOf(AidParStore.ConfigurationEntities, "NumberOfActivePrograms"), 4);
            _aid.SetValue(PowerManagement, (uint)Array.IndexOf(AidParStore.ConfigurationEntities, "BatteryType"), 2); // a product input
            var configFile = new ConfigFile();

            var processed = await Enqueue(new GetConfigurationFileHiCommand(EnumEarSide.Left, configFile));

            Assert.True(processed.CompletionSuccessful);
            Assert.Equal(4, configFile.NumberActivePrograms);
            // The aid is paired as the left ear, so its battery type lands in BatteryTypeLeft.
            Assert.Equal(2, configFile.BatteryTypeLeft);
        }

        private Task<HiCommandProcessedArgs<object>> Enqueue(IHiCommand hiCommand)
        {
            // Completed by the first callback; TrySetResult ignores any later one instead of
            // throwing.
            var processed = new TaskCompletionSource<HiCommandProcessedArgs<object>>();
            _queue.EnqueueHiCommand(new HiCommandArgs<object>
            {
                HiCommand = new List<IHiCommand> { hiCommand },
                HiCommandProcessedCallback = args => processed.TrySetResult(args)
            });
            return processed.Task.WaitAsync(TimeSpan.FromSeconds(30));
        }

        /// <summary>The client's certificate (its public key) and signing key.</summary>
        private class ClientKeys : IFapiSecuResourceProvider, ICertificateProvider, ICommHiAnalyzerProvider
        {
            /// <summary>
            /// Exported with the private part, so both the public point and the private scalar are
            /// at hand.
            /// </summary>
            private readonly ECParameters _key = ECDsa.Create(ECCurve.NamedCurves.nistP256).ExportParameters(true);

            /// <summary>
            /// Both resolvers return this object, so one instance serves both provider roles.
            /// </summary>
            public ICertificateProvider ResolveCertificateProvider() => this;

            public ICommHiAnalyzerProvider ResolveKeyProvider() => this;

            /// <summary>
            /// The raw public point, X followed by Y: for P-256 that is 32 + 32 = 64 bytes.
            /// </summary>
            public byte[] GetCertificate() => _key.Q.X.Concat(_key.Q.Y).ToArray();

            /// <summary>
            /// The private scalar D serves as the signing key.
            /// </summary>
            public byte[] GetCommHiAnalyzer() => _key.D;
        }

        /// <summary>The parameter description of the simulated aid's services.</summary>
        internal class AidParStore : IParStoreAccess
        {
            /// <summary>
            /// Copied when the instance is created, so later changes to AvailableFapiServices do
            /// not reach it.
            /// </summary>
            private readonly FapiServiceDto[] _services = FapiRepository.AvailableFapiServices.ToArray();

            /// <summary>
            /// Matches on id and on the version's text: Version(2, 5) matches "2.5". No match gives
            /// null.
            /// </summary>
            public FapiServiceDto GetFapiService(int serviceId, string version) =>
                _services.FirstOrDefault(s => s.ServiceId == serviceId && s.Version.ToString() == version);

            /// <summary>
            /// Only SetVolumePosition is known, built with 4 and its name; any other name gives
            /// null.
            /// </summary>
            public FapiCommandDto GetFapiCommand(FapiServiceDto fapiService, string name) =>
                name == "SetVolumePosition" ? new FapiCommandDto(4, name) : null;

            /// <summary>
            /// Any parameter name is accepted: VolumePosition is 8 bits wide and every other
            /// parameter 1 bit, as for the beep flag.
            /// </summary>
            public FapiEntityDto GetFapiCommandInput(FapiServiceDto fapiService, FapiCommandDto fapiCommand, string name) =>
                new FapiEntityDto(name, -1, name == "VolumePosition" ? 8u : 1u, 0, FapiEntityType.CommandParameter, false);

            public FapiEntityDto GetFapiClientStatusOutput(FapiServiceDto fapiService, string name) => name switch
            {
                "CurrentHearingProgram" => new FapiEntityDto(name, CurrentHearingProgram, 4, 0, FapiEntityType.ClientStatusOutput, false),
                "LatestFitPacket" => new FapiEntityDto(name, LatestFitPacket, 24, 0, FapiEntityType.ClientStatusOutput, false),
                "FourBandEqualizerGainBand2" => new FapiEntityDto(name, 1, 5, 2, FapiEntityType.ClientStatusOutput, false),
                _ => null
            };

            /// <summary>The entities the configuration file is read from, 8-bit scalars; the index is the id.</summary>
            internal static readonly string[] ConfigurationEntities =
            {
                "BrandIdentifier", "FittingType", "ShellType", "NumberOfActivePrograms", "NfcNotAvailable", "SlkNotAvailable", "BatteryType",
                "WlsBinauralSyncEnable", "VcBinauralSynchronization", "TinnitusVcBinauralSynchronization", "IndicatorProgramChange",
                "IndicatorVolumeChange", "IndicatorVolumeChangeLimit", "IndicatorVolumeControlPowerOnPosition", "IndicatorLowBattery",
                "NearEndListeningEnhancementAvailable", "VcRange", "TinVcRange", "ScRange", "IntelliZoomEnable"
            };

            /// <summary>
            /// Client inputs and outputs are both drawn from ConfigurationEntities; names outside
            /// that list give null.
            /// </summary>
            public FapiEntityDto GetFapiClientInput(FapiServiceDto fapiService, string name) => ConfigurationEntity(name, FapiEntityType.ClientInput);

            public FapiEntityDto GetFapiClientOutput(FapiServiceDto fapiService, string name) => ConfigurationEntity(name, FapiEntityType.ClientOutput);

            /// <summary>
            /// MsbmAllowed is a 1-bit product input with id 0, the entity seeded on
            /// ManualSteerableBeam; other names fall back to the configuration list.
            /// </summary>
            public FapiEntityDto GetFapiProductInput(FapiServiceDto fapiService, string name) =>
                name == "MsbmAllowed" ? new FapiEntityDto(name, 0, 1, 0, FapiEntityType.ProductInput, false) : ConfigurationEntity(name, FapiEntityType.ProductInput);

            /// <summary>
            /// Example: "BatteryType" sits at index 6, so it gets id 6 and 8 bits.
            /// </summary>
            private static FapiEntityDto ConfigurationEntity(string name, FapiEntityType type) =>
                ConfigurationEntities.Contains(name) ? new FapiEntityDto(name, Array.IndexOf(ConfigurationEntities, name), 8, 0, type, false) : null;

            public IEnumerable<FapiServiceDto> GetFapiServices() => _services;

            /// <summary>
            /// All list queries return empty here; FapiMigrationTests hides this method to give
            /// EWindScreen its inputs.
            /// </summary>
            public IEnumerable<FapiEntityDto> GetFapiClientInputs(FapiServiceDto fapiService) => Enumerable.Empty<FapiEntityDto>();

            public IEnumerable<FapiEntityDto> GetFapiProductInputs(FapiServiceDto fapiService) => Enumerable.Empty<FapiEntityDto>();

            public IEnumerable<FapiEntityDto> GetFapiClientOutputs(FapiServiceDto fapiService) => Enumerable.Empty<FapiEntityDto>();

            public IEnumerable<FapiEntityDto> GetFapiClientStatusOutputs(FapiServiceDto fapiService) => Enumerable.Empty<FapiEntityDto>();

            public IEnumerable<FapiCommandDto> GetFapiCommands(FapiServiceDto fapiService) => Enumerable.Empty<FapiCommandDto>();
        }
    }
}
