using System;
using System.Linq;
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
        /// app keeps its tokens) and opens the home screen; the linked system's drawer then offers the chat, whose
        /// message reaches the practice, its daily satisfaction sends the day's rating and its lessons page fetches the
        /// practice's lessons.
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
                Walk.TelecareConsent(phone);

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

                // the linked Bluetooth system offers the chat in the drawer; a message sent there reaches the practice
                phone.Run("menu");
                Walk.Until(phone, "- AudiologistPage_Title");
                phone.Run("tap AudiologistPage_Title");
                Walk.Until(phone, "<TA-ChatInput");
                phone.Run("type TA-ChatInput Hello practice");
                phone.Run("tap TA-ChatSend");
                Walk.Until(() => patient.Chat.ToArray().Any(message => message.Message == "Hello practice" && message.MessageOrigin == "APP"),
                    20000, () => phone.Screen.Describe());

                // and the daily satisfaction (training) in the drawer sends the day's rating to the practice
                phone.Run("menu");
                Walk.Until(phone, "- TrainingPage_Title");
                phone.Run("tap TrainingPage_Title");
                Walk.Until(phone, "[Happy]");
                phone.Run("tap Happy");
                Walk.Until(() => patient.SatisfactionRatings.ToArray().Any(rating => (int?)rating["SatisfactionRating"] == 4),
                    20000, () => phone.Screen.Describe());

                // and its hearing lessons, which the page fetches from the practice
                phone.Run("tap TA-PopupButton1");
                phone.Run("menu");
                Walk.Until(phone, "- HearingLessons_Title");
                phone.Run("tap HearingLessons_Title");
                Walk.Until(phone, "== HearingLessons_Title ==");
                Walk.Until(() => backend.Requests.ToArray().Contains("GET /api/telecare/lessons"), 10000, () => phone.Screen.Describe());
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
