using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using AndroidHost;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using Foundation.Core.BusinessLayer.Locator;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Settings, language, versions, help, send logs and the debug pages, driven from the drawer and the home screen.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        // each test starts on the home screen of its own paired install: the drawer keeps the pages opened on an item
        private readonly Phone Phone = Walk.PairedHome();

        public void Dispose() => Phone.Stop();

        /// <summary>
        /// Settings lists its rows, Versions shows the paired aids' model, firmware and serial numbers, the imprint row
        /// opens the about page, its terms and its privacy policy (in the brand's colours), and a confirmed language choice sets the app's language and culture (the texts are resource keys: no
        /// language resources were shipped).
        /// </summary>
        [Fact]
        public void SettingsShowVersionsAndALanguageChoiceTakesEffect()
        {
            try
            {
                OpenFromDrawer("SettingsPage_Title", "- AppSettingsButton_Text");
                Phone.Run("tap VersionButton_Text");
                Walk.Until(Phone, "Left: PL75LF");
                Assert.Contains("- Version_HA_Model Left: PL75 Simulation", Phone.Screen.Describe());
                Assert.Contains("- HIVersionInfoButton_Text Left: 1.0", Phone.Screen.Describe());
                BackTo("== SettingsPage_Title ==");
                Phone.Run("tap ImprintButton_Text");
                Walk.Until(Phone, "== About ==");
                Phone.Run("tap TermsAndConditionsButton_Text");
                Walk.Until(Phone, "Right of use");
                BackTo("== About ==");
                Phone.Run("tap PrivacyPolicyButton_Text");
                Walk.Until(Phone, "<body style='background-color:#FFFFFF;color: #353535'>\n<h1>Privacy policy</h1>");
                BackTo("== About ==");
                BackTo("== SettingsPage_Title ==");
                Phone.Run("tap AppSettingsButton_Text");
                Walk.Until(Phone, "- Language_Title");
                Phone.Run("tap Language_Title");
                Walk.Until(Phone, "- Language_German");
                Phone.Run("tap Language_German");
                Walk.Until(Phone, "[Ok]");
                Phone.Run("tap Ok");
                Walk.Until(Phone, "== AppSettingsPage_Title ==");

                Assert.Equal("de", DRALADEX.Core.Resources.AppResources.Culture.TwoLetterISOLanguageName);
                Assert.Equal(DRALADEX.Core.EnumTypes.Languages.German, BasicLocator.CurrentBasic.Resolve<IFoundationConfigurationManager>().Language);
                // the list shown again marks the new language
                Phone.Run("tap Language_Title");
                Walk.Until(Phone, "- Language_German");
                var languages = (DRALADEX.Core.ViewModels.Settings.AppSettings.LanguageSelectionPageViewModel)Screen.CurrentPage.BindingContext;
                Assert.Equal("Success_red.png", languages.LanguageList.Single(row => row.SettingsItemData.SettingsCellRightImage == "Success_red.png")
                    .SettingsItemData.SettingsCellRightImage);
                Assert.Equal("Language_German", languages.LanguageList.Single(row => row.SettingsItemData.SettingsCellRightImage == "Success_red.png")
                    .SettingsItemData.SettingsCellLeftText);
            }
            finally
            {
                DRALADEX.Core.Resources.AppResources.Culture = null;
                CultureInfo.DefaultThreadCurrentCulture = null;
                CultureInfo.DefaultThreadCurrentUICulture = null;
            }
        }

        /// <summary>
        /// Help lists the rows the brand enables, FAQ, user guide and how-to videos hand their brand record's
        /// addresses to the browser, and its contact row asks to open the e-mail app.
        /// </summary>
        [Fact]
        public void HelpListsItsRowsAndContactAsksToOpenTheMailApp()
        {
            OpenFromDrawer("HelpButtonText", "- Help_Contact_Us");
            Assert.Contains("- UserGuide_text", Phone.Screen.Describe());
            foreach (var (row, address) in new[] { ("FAQ_text", "https://example.com/faq"), ("UserGuide_text", "https://example.com/user-guide"),
                         ("HowToVideos_text", "https://example.com/how-to-videos") })
            {
                Phone.Run("tap " + row);
                Walk.Until(() => SentIntent(Android.Content.Intent.ActionView)?.Data?.ToString() == address, 5000, () => $"{row}: no {address} for the browser");
            }

            Phone.Run("tap Help_Contact_Us");
            Walk.Until(Phone, "[ContactUs_Consent_Popup_NavigateToEmailApp]");
            Phone.Run("tap Cancel");
            Walk.Until(() => !Phone.Screen.Describe().Contains("ContactUs_Consent_Popup_NavigateToEmailApp"), 5000);
        }

        /// <summary>
        /// The debug list's log switch turns the logs on, and Help's contact row hands the mail app an e-mail
        /// with the zipped logs attached.
        /// </summary>
        [Fact]
        public void LogsAreSwitchedOnAndSentAsAZippedAttachment()
        {
            OpenDebugList();
            Phone.Run("tap Log Switch");
            Walk.Until(Phone, "[Enable logs]");
            Phone.Run("tap Enable logs");
            Walk.Until(Phone, "[Disable logs]");

            Android.StandIn.SystemIntents.Clear();
            OpenFromDrawer("HelpButtonText", "- Help_Contact_Us");
            Phone.Run("tap Help_Contact_Us");
            Walk.Until(Phone, "[ContactUs_Consent_Popup_NavigateToEmailApp]");
            Phone.Run("tap ContactUs_Consent_Popup_NavigateToEmailApp");

            Android.Content.Intent email = null;
            Walk.Until(() => (email = SentIntent(Android.Content.Intent.ActionSend)) != null, 10000, () => "no e-mail handed to the mail app");
            Assert.NotEmpty(email.GetStringArrayExtra(Android.Content.Intent.ExtraEmail).Single());
            var zip = email.GetParcelableExtra<Android.Net.Uri>(Android.Content.Intent.ExtraStream).Path;
            Assert.EndsWith(".zip", zip);
            using var archive = ZipFile.OpenRead(zip);
            using var logs = new StreamReader(archive.Entries.Single(entry => entry.Name == "Logs.log").Open());
            Assert.NotEmpty(logs.ReadToEnd());
        }

        /// <summary>
        /// Six taps on the main-volume label open the debug list; its user-rating page shows the thresholds it keeps
        /// in the configuration, and the loaded-assemblies page counts the program's assemblies.
        /// </summary>
        [Fact]
        public void TheDebugListOpensTheAppDebugPages()
        {
            OpenDebugList();
            Phone.Run("tap User Rating Request");
            Walk.Until(Phone, "<Edit rating period: 120>");
            BackTo("- Loaded Assemblies");
            Phone.Run("tap Loaded Assemblies");
            Walk.Until(Phone, "== Loaded Assemblies (");
            var title = Screen.CurrentPage.Title ?? Phone.Screen.Describe().Split('\n').First(line => line.StartsWith("== Loaded Assemblies ("));
            Assert.True(int.Parse(System.Text.RegularExpressions.Regex.Match(title, @"\((\d+)\)").Groups[1].Value) > 0);
        }

        private void OpenFromDrawer(string item, string shown)
        {
            Phone.Run("menu");
            Walk.Until(Phone, "- " + item);
            Phone.Run("tap " + item);
            Walk.Until(Phone, shown);
        }

        /// <summary>
        /// Presses back until the text shows (the first press may close a popup that is up).
        /// </summary>
        private void BackTo(string text)
        {
            for (var back = 0; back < 3; back++)
            {
                Phone.Run("back");
                try
                {
                    Walk.Until(Phone, text, 3000);
                    return;
                }
                catch (TimeoutException)
                {
                }
            }

            Walk.Until(Phone, text);
        }

        private void OpenDebugList()
        {
            Phone.Run("tap Volume");
            Walk.Until(Phone, "[TA-MainVolumeLabel]");
            for (var tap = 0; tap < 6; tap++)
            {
                Phone.Run("tap [TA-MainVolumeLabel]");
            }

            Walk.Until(Phone, "- Loaded Assemblies");
        }

        private static Android.Content.Intent SentIntent(string action)
        {
            lock (Android.StandIn.SystemIntents)
            {
                return Android.StandIn.SystemIntents.LastOrDefault(intent => intent.Action == action);
            }
        }
    }
}
