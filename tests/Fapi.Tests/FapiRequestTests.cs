/*
 * Sends FAPI requests over BLE to a simulated hearing aid and reads the answers back. The
 * constructor adds a simulated aid, connects a left-side BleDevice to it, builds the protocol
 * communication through the BLE factory wrapped around the core factory with key and crypto
 * helpers, and opens the connection. Each test serializes a request, sends it, and builds a
 * setting viewer from that same request to check value and error code per program. xUnit creates a
 * new instance per test, so each test gets its own aid and connection.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;
using FapiAccessLayer;
using FapiAccessLayer.ProductFapiService;
using FapiProtocol.Core.Contracts;
using FapiCommunicationFactory = FapiProtocol.Core.Internals.FapiCommunicationFactory;
using FapiErrorCodeParser = FapiProtocol.Core.Internals.FapiErrorCodeParser;
using FapiProtocol.Core.Internals.Accessory;
using FapiProtocol.Core.Internals.Logging;
using BleWrapper.Core.Internals;
using BleWrapper.Core.Internals.LowLevel;
using Plugin.BLE;
using BleFapiCommunicationFactory = BleWrapper.Core.Internals.Manager.FapiServiceManager.FapiCommunicationFactory;
using Xunit;
using Step = FapiAccessLayer.ProductFapiConfiguration.TinnitusTherapy.TinnitusMasterGainStep_2_4;

namespace Fapi.Tests
{
    /// <summary>
    /// Tests in the FapiRepository collection run one after another, not in parallel with each
    /// other.
    /// </summary>
    [Collection("FapiRepository")]
    public class FapiRequestTests
    {
        private readonly SimulatedFapiHearingAid _aid;
        private readonly IFapiCommunication _communication;

        /// <summary>
        /// The protocol's communication with a simulated aid over BLE, as BleWrapper.Core's FAPI communication factory builds it: its
        /// messenger writes the aid's request characteristic and takes the answers from its response characteristic.
        /// </summary>
        public FapiRequestTests()
        {
            // The cast requires CrossBluetoothLE.Current.Adapter to be a SimulatedAdapter.
            var device = ((SimulatedAdapter)CrossBluetoothLE.Current.Adapter).AddSimulatedHearingAid("request");
            _aid = new SimulatedFapiHearingAid(device);
            FapiOverBleStackTests.RegisterServices();
            var bleDevice = new BleDevice(device) { Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Left };
            // Connecting and opening block on .Result and assert success, so a failed setup stops
            // the test in the constructor.
            Assert.True(bleDevice.ConnectAsync(CancellationToken.None).Result);
            // Two separate ClientKeys instances are passed, each with its own key pair.
            var args = new FapiAccessoryArgsFactory(new ClientKeys(), new EcdsaCalculation(), new DiffieHellmanCalculation(),
                new ClientKeys(), new HmacCalculation());
            _communication = new BleFapiCommunicationFactory(new FapiCommunicationFactory(args, new FapiProtocolTrackHelper(new FapiErrorCodeParser())))
                .Create(bleDevice, new BleHearingAid(bleDevice).Subscriptions);
            Assert.True(_communication.OpenConnectionAsync(CancellationToken.None).Result);
        }

        [Fact]
        public void WrittenSettingIsReadBackThroughTheSettingViewer()
        {
            var write = FapiCommunication.Create(new FapiRequestBuilder()).AsPermanentSetting()
                .SelectService<TinnitusTherapy.Communication_2_4>().SetTinnitusMasterGain(Step.Minus13_50dB, 2);
            Assert.True(_communication.SendRequestAsync(write.SerializeFapiCommunicationRequest(), CancellationToken.None).Result);

            var read = FapiCommunication.Create(new FapiRequestBuilder())
                .SelectService<TinnitusTherapy.Communication_2_4>().GetTinnitusMasterGain(2).SerializeFapiCommunicationRequest();
            Assert.True(_communication.SendRequestAsync(read, CancellationToken.None).Result);

            // The viewer is built from the read request after it was sent and reads the entry for
            // program 2.
            var viewer = FapiSettingViewer.Create(read, null).SelectService<TinnitusTherapy.SettingViewer_2_4>();
            // Same requires the viewer to return the identical step instance that was written.
            Assert.Same(Step.Minus13_50dB, viewer.TinnitusMasterGain.GetValueInProgram(2));
            Assert.Equal(0, viewer.TinnitusMasterGain.GetErrorCodeInProgram(2));
        }

        [Fact]
        public void DeviceErrorReachesTheSettingViewer()
        {
            // The simulated aid answers with entity error 5, which reaches the viewer as the error
            // code of program 1.
            _aid.EntityError = 5;
            var read = FapiCommunication.Create(new FapiRequestBuilder())
                .SelectService<TinnitusTherapy.Communication_2_4>().GetTinnitusMasterGain(1).SerializeFapiCommunicationRequest();
            Assert.True(_communication.SendRequestAsync(read, CancellationToken.None).Result);

            var viewer = FapiSettingViewer.Create(read, null).SelectService<TinnitusTherapy.SettingViewer_2_4>();
            Assert.Equal(5, viewer.TinnitusMasterGain.GetErrorCodeInProgram(1));
        }

        /// <summary>The client's certificate (its public key) and signing key.</summary>
        internal class ClientKeys : IFapiAccessoryProvider, ICertificateProvider, ICommHiAnalyzerProvider, ICommHiAnalyzerProviderManager
        {
            /// <summary>
            /// Each instance gets a new P-256 key, exported with its private part.
            /// </summary>
            private readonly ECParameters _key = ECDsa.Create(ECCurve.NamedCurves.nistP256).ExportParameters(true);

            public ICertificateProvider ResolveCertificateProvider() => this;

            public ICommHiAnalyzerProvider ResolveCommHiAnalyzerProvider() => this;

            /// <summary>
            /// The certificate is the public point's X followed by Y, 64 bytes for P-256.
            /// </summary>
            public byte[] GetCertificate() => _key.Q.X.Concat(_key.Q.Y).ToArray();

            /// <summary>
            /// Hands out the private scalar D.
            /// </summary>
            public byte[] GetCommHiAnalyzer() => _key.D;

            public void Initialize()
            {
            }
        }
    }
}
