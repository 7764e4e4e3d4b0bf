using System.IO;
using System.Linq;
using AndroidHost;
using Component.Contracts.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using Foundation.Core.BusinessLayer.Locator;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// The setup selection's routes a new user takes: the permission page before the camera, and the manual (acoustic)
    /// route whose tones the phone plays.
    /// </summary>
    public class SetupRouteTests
    {
        /// <summary>
        /// Job 3: the QR code route explains the camera permission first; Cancel leaves the user on the setup selection,
        /// Proceed asks Android, which grants it, and the scanner opens.
        /// </summary>
        [Fact]
        public void TheQrCodeRouteAsksForTheCameraOnThePermissionPageAndCancelStaysOnTheSetupSelection()
        {
            var phone = Walk.FreshInstall();
            try
            {
                Walk.Until(phone, "[TA-QR code]");
                phone.Run("tap [TA-QR code]");
                Walk.Until(phone, "PermissionPage_QrCode_Camera_Permission_Text");
                phone.Run("tap Cancel");
                Walk.Until(phone, "[TA-QR code]");
                Assert.DoesNotContain("android.permission.CAMERA", Android.StandIn.GrantedPermissions);

                phone.Run("tap [TA-QR code]");
                Walk.Until(phone, "PermissionPage_QrCode_Camera_Permission_Text");
                phone.Run("tap Proceed");
                Walk.Until(phone, "QRCodeScanningPage");
                Assert.Contains("android.permission.CAMERA", Android.StandIn.GrantedPermissions);
            }
            finally
            {
                phone.Stop();
            }
        }

        /// <summary>
        /// Jobs 8, 59, 13, 14 and the tinnitus program setup, one after the other on a manual setup: Connect now plays the
        /// pairing tone, whose address the confirmation stores for both aids; a program tapped on the tinnitus page becomes
        /// the tinnitus program; on the home screen a volume change and a switch to the tinnitus program each play their tone.
        /// </summary>
        [Fact]
        public void TheManualRoutePlaysThePairingToneStoresItsAddressAndPlaysTheVolumeAndProgramTones()
        {
            var phone = Walk.FreshInstall();
            try
            {
                var audio = Path.Combine(Android.StandIn.DataDirectory, "audio");
                int Tones() => Directory.Exists(audio) ? Directory.GetFiles(audio, "*.wav").Length : 0;

                Walk.Until(phone, "[TA-Manual]");
                phone.Run("tap [TA-Manual]");
                Walk.Until(phone, "[AcousticConnectionInstruction_ConnectNow_Button]");
                phone.Run("tap [AcousticConnectionInstruction_ConnectNow_Button]");
                Walk.Until(() => Tones() == 1, 15000, () => "no pairing tone was played");
                Walk.Until(phone, "[Yes]");

                var configuration = BasicLocator.CurrentBasic.Resolve<IFoundationConfigurationManager>();
                phone.Run("tap Yes");
                Walk.Until(() => configuration.PairingType == PairingType.ManualAcoustic);
                Assert.Equal(configuration.AcousticAddressLeft, configuration.AcousticAddressRight);

                // program setup: no directional hearing, two programs, the second one is the tinnitus program
                Walk.Until(phone, "[No]");
                phone.Run("tap No");
                Walk.Until(phone, "ProgramSelector_Program2");
                phone.Run("tap ProgramSelector_Program2");
                Walk.Until(() => !phone.Screen.Describe().Contains("ProgramSelector_Program2"));
                phone.Run("tap Yes");
                Walk.Until(phone, "ProgramConfiguration_ConfirmButton");
                phone.Run("tap Program2");
                phone.Run("tap ProgramConfiguration_ConfirmButton");
                Walk.Until(phone, "ConnectionSuccess_ButtonText");
                var programs = BasicLocator.CurrentBasic.Resolve<IProgramRepository>().GetPrograms();
                Assert.True(programs.Single(program => program.ProgramID == 1).TinitusMaskerVcAvailable);
                Assert.False(programs.Single(program => program.ProgramID == 0).TinitusMaskerVcAvailable);

                // home screen: the left volume slider, then the tinnitus program
                phone.Run("tap ConnectionSuccess_ButtonText");
                Walk.Until(phone, "[Volume]", 20000);
                // the remote control's commands carry the aids with the address the pairing tone gave them
                var aids = BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.PairingManager.ISelectedHearingSystemProvider>();
                Walk.Until(() => aids.SystemBasic?.Left != null);
                Assert.Equal(configuration.AcousticAddressLeft, aids.SystemBasic.Left.ArcAddress);
                phone.Run("tap Volume");
                Walk.Until(phone, "TA-MainVolumeSliderLeft");
                phone.Run("type TA-MainVolumeSliderLeft 5");
                Walk.Until(() => Tones() == 2, 15000, () => "no volume tone was played");

                phone.Run("tap Program_Universal");
                Walk.Until(phone, "- Program_Tinnitus");
                phone.Run("tap Program_Tinnitus");
                Walk.Until(() => Tones() == 3, 15000, () => "no program tone was played");
            }
            finally
            {
                phone.Stop();
            }
        }
    }
}
