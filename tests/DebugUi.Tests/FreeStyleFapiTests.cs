/*
 * Runs the free-style FAPI page's view model against a simulated FAPI hearing aid. OpenSession
 * adds and connects an aid, wraps it as a selected, ready hearing aid with a negotiated MTU,
 * builds the authentication service around the test's key provider and opens the session through
 * the page's StartFapiSession command. It then sets up a read of service 46, input 2, 8 bits, with
 * 42 stored in the aid. The tests read normally, read with the response notifications stopped,
 * read without any session, and check the property name ViewModelBase reports.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Fapi.Core.Fapi.Session;
using BluetoothLE.Fapi.Core.Security;
using BluetoothLE.Fapi.Droid.ParStore;
using BluetoothLe.Fapi.Ui.FAPICommandPrototype.ViewModels;
using BluetoothLe.Fapi.Ui.FreeStyle.ViewModel;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Plugin.BLE;
using Xunit;

namespace DebugUi.Tests
{
    /// <summary>
    /// BluetoothLe.Fapi.Ui's free-style FAPI page opens a secured FAPI session on a simulated hearing aid (BleWrapper.Core's older
    /// hearing aid, as the page's connection page selects it) and shows the value a parameter read returns.
    /// </summary>
    public class FreeStyleFapiTests
    {
        /// <summary>
        /// Every command wait is bounded, so a missing answer fails the test after 20 seconds
        /// instead of hanging it.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);

        [Fact]
        public async Task ReadOfAClientInput_ShowsTheValueTheAidHolds()
        {
            var (viewModel, aid) = await OpenSession("Simulated FAPI left");

            await ((IAsyncCommand)viewModel.ReadCommand).ExecuteAsync(null).WaitAsync(Timeout);

            // A successful read also needs the aid to have authenticated the client and to have
            // rejected no request.
            Assert.True(aid.Authenticated);
            Assert.Equal(0, aid.RejectedRequests);
            Assert.Equal("42", viewModel.ResponseValue);
        }

        [Fact]
        public async Task ReadWhoseAnswerIsLost_IsShownAsFailed()
        {
            var (viewModel, aid) = await OpenSession("Simulated FAPI lossy");
            // With updates on the response characteristic stopped, the request still goes out but
            // its answer never reaches the client.
            await aid.Device.FindCharacteristic(SimulatedFapiHearingAid.FapiResponse).StopUpdatesAsync();

            await ((IAsyncCommand)viewModel.ReadCommand).ExecuteAsync(null).WaitAsync(Timeout);

            // The failure shows only in ExecutionStatus; ResponseValue must be empty, not null,
            // since Assert.Empty throws on null.
            Assert.Equal("FapiRequest failed", viewModel.ExecutionStatus);
            Assert.Empty(viewModel.ResponseValue);
        }

        /// <summary>The page with a secured FAPI session open on a simulated aid whose service 46 input 2 holds 42.</summary>
        private static async Task<(SerializerFreeStyleViewModel, SimulatedFapiHearingAid)> OpenSession(string name)
        {
            var adapter = (SimulatedAdapter)CrossBluetoothLE.Current.Adapter;
            var device = adapter.AddSimulatedHearingAid(name);
            // SimulatedFapiHearingAid answers FAPI requests on the device and serves the values
            // stored through SetValue.
            var aid = new SimulatedFapiHearingAid(device);
            await adapter.ConnectToDeviceAsync(device);
            // The wrapper is built for Android with default options.
            var wrapper = new BleWrapper.Core.Models.BleWrapper(CrossBluetoothLE.Current, RuntimePlatform.Android, null, new BleWrapper.Core.Options());
            var hearingAid = new HearingAid(wrapper, device);
            // selected and ready for use, as BleWrapper.SelectHearingAids leaves a bonded aid
            hearingAid.Select();
            hearingAid.SetConnectionState(BleWrapper.Core.ConnectionState.ReadyForUse);
            // The MTU is negotiated before the session opens, so all session traffic uses it.
            await hearingAid.NegotiateMtuSize(185, CancellationToken.None);
            var bleAdapter = new BleAdapter();
            // The authentication service and the session manager share one BleAdapter; ClientKeys
            // provides the client's certificate and signing key.
            var authentication = new FapiAuthenticationService(new ClientKeys(), new PairedHis(), bleAdapter, new FapiSessionManager(bleAdapter),
                new EcdsaCalculation(), new DiffieHellmanCalculation(), new FapiProtocolFunctionFactory(), new CommHiAnalyzerProviderManager(), new HmacCalculation());
            var viewModel = new SerializerFreeStyleViewModel(new FormsCommandFactoryService(new ErrorHandler()), authentication, new ParStoreAccess());
            // The page learns which aid to use from the navigation payload.
            viewModel.NavigatedTo(new BaseNavigationArgs { Payload = hearingAid });
            await ((IAsyncCommand)viewModel.StartFapiSession).ExecuteAsync(null).WaitAsync(Timeout);
            // The fields are strings, as the page's entries bind them.
            viewModel.ServiceID = "46";
            viewModel.InputID = "2";
            viewModel.BitCount = "8";
            // The value is stored after the session is open and before any read.
            aid.SetValue(46, 2, 42);
            return (viewModel, aid);
        }

        [Fact]
        public async Task ReadWithoutASession_SendsNothingAndSaysSo()
        {
            var adapter = (SimulatedAdapter)CrossBluetoothLE.Current.Adapter;
            var device = adapter.AddSimulatedHearingAid("Simulated FAPI right");
            await adapter.ConnectToDeviceAsync(device);
            var wrapper = new BleWrapper.Core.Models.BleWrapper(CrossBluetoothLE.Current, RuntimePlatform.Android, null, new BleWrapper.Core.Options());
            var hearingAid = new HearingAid(wrapper, device);
            // No session is started and the authentication service is null, so the read has to
            // stop with a status.
            var viewModel = new SerializerFreeStyleViewModel(new FormsCommandFactoryService(new ErrorHandler()), null, new ParStoreAccess());
            viewModel.NavigatedTo(new BaseNavigationArgs { Payload = hearingAid });
            viewModel.ServiceID = "46";
            viewModel.InputID = "2";
            viewModel.BitCount = "8";

            await ((IAsyncCommand)viewModel.ReadCommand).ExecuteAsync(null).WaitAsync(Timeout);

            Assert.Equal("No valid FapiSession", viewModel.ExecutionStatus);
            Assert.Empty(viewModel.ResponseValue);
        }

        [Fact]
        public void PrototypeViewModel_SetThroughTheHelper_TellsWhatABindingListensTo()
        {
            var viewModel = new PrototypeViewModel();
            string changed = null;
            ((INotifyPropertyChanged)viewModel).PropertyChanged += (sender, e) => changed = e.PropertyName;

            // Setting Status goes through SetPropertyValue, whose event must carry the property's
            // name though the setter passes only the field and the value.
            viewModel.Status = "Connected";

            Assert.Equal(nameof(PrototypeViewModel.Status), changed);
        }

        /// <summary>A view model of the FAPI command prototype pages, on their base class.</summary>
        private class PrototypeViewModel : ViewModelBase
        {
            private string _status;

            public string Status { get => _status; set => SetPropertyValue(ref _status, value); }
        }

        /// <summary>The client's certificate (its public key) and signing key.</summary>
        private class ClientKeys : IFapiSecuResourceProvider, ICertificateProvider, ICommHiAnalyzerProvider
        {
            /// <summary>
            /// One P-256 key pair per instance; ExportParameters(true) includes the private scalar
            /// D.
            /// </summary>
            private readonly ECParameters _key = ECDsa.Create(ECCurve.NamedCurves.nistP256).ExportParameters(true);

            /// <summary>
            /// Both providers resolve to this same object, so the certificate and the key match.
            /// </summary>
            public ICertificateProvider ResolveCertificateProvider() => this;

            public ICommHiAnalyzerProvider ResolveKeyProvider() => this;

            /// <summary>
            /// The public point's X followed by Y, 32 + 32 = 64 bytes for P-256.
            /// </summary>
            public byte[] GetCertificate() => _key.Q.X.Concat(_key.Q.Y).ToArray();

            /// <summary>
            /// Returns the private scalar D, 32 bytes for P-256.
            /// </summary>
            public byte[] GetCommHiAnalyzer() => _key.D;
        }
    }
}
