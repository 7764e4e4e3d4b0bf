using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using AndroidHost;

namespace Start.Tests
{
    /// <summary>
    /// The ways a user walks through the app's start that the host tests share: a fresh install, and a fresh install
    /// paired with a simulated system up to the home screen.
    /// </summary>
    public static class Walk
    {
        /// <summary>
        /// A fresh install walked through the first-launch pages the brand record enables up to the setup selection: the
        /// brand choice (the brand's name typed, Continue) and the brand's welcome (its button).
        /// </summary>
        public static Phone FreshInstall()
        {
            var phone = Installed();
            try
            {
                Until(phone, "<TA-BrandNameEntry");
                phone.Run("type TA-BrandNameEntry DRALADEX");
                Until(phone, "[Continue]");
                phone.Run("tap Continue");
                Until(phone, "[BrandWelcomePage_ButtonText]");
                phone.Run("tap BrandWelcomePage_ButtonText");
                Until(phone, "[TA-Bluetooth]");
                return phone;
            }
            catch
            {
                phone.Stop();
                throw;
            }
        }

        /// <summary>
        /// A fresh install as it starts, on its first page (the brand choice).
        /// </summary>
        public static Phone Installed() => Phone.Start(Directory.CreateTempSubdirectory("draladex").FullName);

        /// <summary>
        /// The simulated system whose aids offer the digital assistant (the PL75's do not).
        /// </summary>
        public const string DigitalAssistantSystem = "PL200 Simulation";

        /// <summary>
        /// A fresh install whose Bluetooth route pairs the simulated system and opens the home screen (past the new-feature
        /// onboarding the digital assistant's system brings).
        /// </summary>
        public static Phone PairedHome(string system = "PL75 Simulation")
        {
            var phone = FreshInstall();
            try
            {
                Until(phone, "[TA-Bluetooth]");
                phone.Run("tap [TA-Bluetooth]");
                Until(phone, "[Ok]");
                phone.Run("tap Ok");
                Until(phone, "- " + system, 20000);
                phone.Run("tap " + system);
                Until(phone, "ConnectionSuccess_ButtonText", 30000);
                phone.Run("tap ConnectionSuccess_ButtonText");
                if (system == DigitalAssistantSystem)
                {
                    // its aids offer the digital assistant: the new-feature onboarding shows over the home screen (once: the
                    // app's configuration cache outlives a phone in this process, so a later install may not show it)
                    Until(() => phone.Screen.Describe() is var page && (page.Contains("Program_") || page.Contains("OnboardingFeaturePopup_Next_CommandText")), 20000);
                    var waited = Stopwatch.StartNew();
                    while (!phone.Screen.Describe().Contains("OnboardingFeaturePopup_Next_CommandText") && waited.ElapsedMilliseconds < 3000)
                    {
                        Thread.Sleep(100);
                    }

                    if (phone.Screen.Describe().Contains("OnboardingFeaturePopup_Next_CommandText"))
                    {
                        phone.Run("tap OnboardingFeaturePopup_Next_CommandText");
                        Until(phone, "OnboardingFeaturePopup_Close_CommandText");
                        phone.Run("tap OnboardingFeaturePopup_Close_CommandText");
                    }
                }

                Until(phone, "Program_", 20000);
                return phone;
            }
            catch
            {
                phone.Stop();
                throw;
            }
        }

        /// <summary>
        /// Waits until the page shows the text; fails with the page as it stands when it does not show in time.
        /// </summary>
        public static void Until(Phone phone, string text, int milliseconds = 10000) =>
            Until(() => phone.Screen.Describe().Contains(text), milliseconds, () => $"not shown: {text}{Environment.NewLine}{phone.Screen.Describe()}");

        public static void Until(Func<bool> done, int milliseconds = 10000, Func<string> why = null)
        {
            var waited = Stopwatch.StartNew();
            while (!done())
            {
                if (waited.ElapsedMilliseconds > milliseconds)
                {
                    throw new TimeoutException(why?.Invoke() ?? "condition not met in time");
                }

                Thread.Sleep(100);
            }
        }
    }
}
