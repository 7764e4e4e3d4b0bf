using System;
using System.Net;
using System.Net.Sockets;
using AndroidHost;
using Foundation.Core.BusinessLayer.Locator;
using TelecareBackend;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Telecare through the program's own start, against the telecare backend stand-in on this machine (DRALADEX_BACKEND_URL).
    /// </summary>
    public class TelecareTests
    {
        /// <summary>
        /// After a Bluetooth pairing the next start offers the telecare setup; with its consent and the permission page, a
        /// wrong web code shows the app's error and the practice's code links the app (the backend knows the installation, the
        /// app keeps its tokens) and opens the home screen (job 29).
        /// </summary>
        [Fact]
        public void TheSetupAfterPairingLinksTelecareWithThePracticesWebCode()
        {
            using var backend = StartBackend();
            var patient = backend.IssueWebCode();
            var phone = Walk.PairedHome();
            try
            {
                var data = Android.StandIn.DataDirectory;
                phone.Stop();
                phone = Phone.Start(data);

                Walk.Until(phone, "[SetUpTelecareButtonText]", 20000);
                phone.Run("tap SetUpTelecareButtonText");
                Walk.Until(phone, "Consent_Accept");
                phone.Run("tap Consent_Accept");
                Walk.Until(phone, "<TA-TelecareCodeSetup-CodeLeft");

                phone.Run("type TA-TelecareCodeSetup-CodeLeft " + (patient.WebCode == "000000" ? "111" : "000"));
                phone.Run("type TA-TelecareCodeSetup-CodeRight 000");
                phone.Run("tap Ok");
                Walk.Until(phone, "[Proceed]");
                phone.Run("tap Proceed");
                Walk.Until(phone, "HttpErrorMessages_HttpRequestError_Title", 20000);
                Assert.Null(patient.GeneratedUsername);
                phone.Run("tap TA-PopupButton1");

                Walk.Until(phone, "<TA-TelecareCodeSetup-CodeLeft");
                phone.Run("type TA-TelecareCodeSetup-CodeLeft " + patient.WebCode.Substring(0, 3));
                phone.Run("type TA-TelecareCodeSetup-CodeRight " + patient.WebCode.Substring(3));
                phone.Run("tap Ok");
                Walk.Until(phone, "Program_", 30000);

                Assert.NotNull(patient.GeneratedUsername);
                Assert.Equal(patient.AuthToken, BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.DBManager.IConfigurationManager>().AuthToken);
            }
            finally
            {
                phone.Stop();
                Environment.SetEnvironmentVariable("DRALADEX_BACKEND_URL", null);
                // the Android stand-in keeps what was granted for the process; the next test's install has granted nothing
                lock (Android.StandIn.GrantedPermissions)
                {
                    Android.StandIn.GrantedPermissions.Clear();
                }
            }
        }

        private static TelecareBackendServer StartBackend()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var backend = new TelecareBackendServer($"http://127.0.0.1:{port}/");
            backend.Start();
            Environment.SetEnvironmentVariable("DRALADEX_BACKEND_URL", backend.BaseUrl);
            return backend;
        }
    }
}
