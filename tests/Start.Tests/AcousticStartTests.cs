using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using AndroidHost;
using Component.Contracts.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Views.PairingSetup.Acoustic;
using Foundation.Core.BusinessLayer.Locator;
using Xunit;

// Each test starts the one app the process holds (static locator and application), so the host tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Start.Tests
{
    public class AcousticStartTests
    {
        /// <summary>
        /// The manual route of the setup selection: the acoustic instruction's Connect now opens the confirmation, whose Yes
        /// (the tone was heard) stores the manual acoustic pairing; the program setup (directional hearing, number of
        /// programs, tinnitus) then stores the chosen programs and shows the connection success.
        /// </summary>
        [Fact]
        public void ManualSetupsHeardPairingToneAndProgramSetupStoreTheManualAcousticPairingWithItsPrograms()
        {
            var phone = Walk.FreshInstall();
            try
            {
                WaitFor(() => phone.Screen.Describe().Contains("[TA-Manual]"));
                phone.Run("tap [TA-Manual]");
                WaitFor(() => phone.Screen.Describe().Contains("[AcousticConnectionInstruction_ConnectNow_Button]"));
                phone.Run("tap [AcousticConnectionInstruction_ConnectNow_Button]");
                WaitFor(() => Screen.CurrentPage is AcousticConnectionConfirmationPage);
                Assert.IsType<AcousticConnectionConfirmationPage>(Screen.CurrentPage);

                var configuration = BasicLocator.CurrentBasic.Resolve<IFoundationConfigurationManager>();
                phone.Run("tap Yes");
                WaitFor(() => configuration.PairingType == PairingType.ManualAcoustic);
                Assert.Equal(PairingType.ManualAcoustic, configuration.PairingType);
                Assert.False(configuration.IsProgramSetUpDone);

                // program setup: no directional hearing, two programs, no tinnitus program
                WaitFor(() => phone.Screen.Describe().Contains("[No]") && !(Screen.CurrentPage is AcousticConnectionConfirmationPage));
                phone.Run("tap No");
                WaitFor(() => phone.Screen.Describe().Contains("ProgramSelector_Program2"));
                phone.Run("tap ProgramSelector_Program2");
                WaitFor(() => !phone.Screen.Describe().Contains("ProgramSelector_Program2"));
                phone.Run("tap No");
                WaitFor(() => phone.Screen.Describe().Contains("ConnectionSuccess_ButtonText"));

                Assert.True(configuration.IsProgramSetUpDone);
                Assert.Equal(new[] { 0, 1 }, BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB.IProgramRepository>()
                    .GetPrograms().Select(program => program.ProgramID).OrderBy(id => id));
            }
            finally
            {
                phone.Stop();
            }
        }

        /// <summary>
        /// On the home screen of a manual acoustic pairing, picking the program already shown from the program list keeps
        /// its volume: only a switch to another program resets the sliders.
        /// </summary>
        [Fact]
        public void PickingTheCurrentProgramAgainKeepsItsVolume()
        {
            var phone = Walk.FreshInstall();
            try
            {
                phone.Run("tap [TA-Manual]");
                Walk.Until(phone, "[AcousticConnectionInstruction_ConnectNow_Button]");
                phone.Run("tap [AcousticConnectionInstruction_ConnectNow_Button]");
                WaitFor(() => Screen.CurrentPage is AcousticConnectionConfirmationPage);
                phone.Run("tap Yes");
                WaitFor(() => phone.Screen.Describe().Contains("[No]") && !(Screen.CurrentPage is AcousticConnectionConfirmationPage));
                phone.Run("tap No");
                Walk.Until(phone, "ProgramSelector_Program2");
                phone.Run("tap ProgramSelector_Program2");
                WaitFor(() => !phone.Screen.Describe().Contains("ProgramSelector_Program2"));
                phone.Run("tap No");
                Walk.Until(phone, "ConnectionSuccess_ButtonText");
                phone.Run("tap ConnectionSuccess_ButtonText");
                Walk.Until(phone, "[Volume]", 20000);
                phone.Run("tap Volume");
                Walk.Until(phone, "<TA-MainVolumeSliderLeft");
                phone.Run("type TA-MainVolumeSliderLeft 5");
                Walk.Until(phone, "<TA-MainVolumeSliderLeft: 5 of");

                phone.Run("tap Program_Universal");
                Walk.Until(phone, "- Program2");
                phone.Run("tap Program_Universal");
                Walk.Until(phone, "[Volume]");
                phone.Run("tap Volume");
                Walk.Until(phone, "<TA-MainVolumeSliderLeft");

                Assert.Contains("<TA-MainVolumeSliderLeft: 5 of", phone.Screen.Describe());
                Assert.Equal(5, BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB.IProgramRepository>()
                    .GetProgram(0).VcValueLeft);
            }
            finally
            {
                phone.Stop();
            }
        }

        private static void WaitFor(Func<bool> done, int milliseconds = 10000)
        {
            var waited = Stopwatch.StartNew();
            while (!done() && waited.ElapsedMilliseconds < milliseconds)
            {
                Thread.Sleep(100);
            }
        }
    }
}
