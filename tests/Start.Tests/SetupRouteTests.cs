using System;
using System.IO;
using System.Linq;
using AndroidHost;
using Component.Contracts.Models;
using DORVINIX.ZENLANIA.FittingApps.FitAppBase;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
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
        /// The QR code route explains the camera permission first; back or Cancel leaves the user on the setup selection; a
        /// refusal in Android's dialog tells that the camera is needed and opens the phone's settings; Proceed with Android
        /// granting it opens the scanner.
        /// </summary>
        [Fact]
        public void TheQrCodeRouteAsksForTheCameraOnThePermissionPageAndARefusalLeadsToTheSettings()
        {
            // a new phone: the camera is not allowed yet (the stand-in's permissions outlive a start)
            Android.StandIn.GrantedPermissions.Remove("android.permission.CAMERA");
            var phone = Walk.FreshInstall();
            try
            {
                Walk.Until(phone, "[TA-QR code]");
                phone.Run("tap [TA-QR code]");
                Walk.Until(phone, "PermissionPage_QrCode_Camera_Permission_Text");
                // the back key leaves the page as Cancel does: the QR button opens it again
                phone.Run("back");
                Walk.Until(phone, "[TA-QR code]");
                phone.Run("tap [TA-QR code]");
                Walk.Until(phone, "PermissionPage_QrCode_Camera_Permission_Text");
                phone.Run("tap Cancel");
                Walk.Until(phone, "[TA-QR code]");
                Assert.DoesNotContain("android.permission.CAMERA", Android.StandIn.GrantedPermissions);

                // Android's dialog refused: the app says it needs the camera and offers the phone's settings
                phone.Run("permission deny");
                phone.Run("tap [TA-QR code]");
                Walk.Until(phone, "[Proceed]");
                phone.Run("tap Proceed");
                Walk.Until(phone, "SetupSelection_Camera_Message");
                var settingsOpened = Android.StandIn.SystemIntents.Count;
                phone.Run("tap TA-PopupButton1");
                Walk.Until(() => Android.StandIn.SystemIntents.Count > settingsOpened, 5000, () => phone.Screen.Describe());
                Assert.Contains("SETTINGS", Android.StandIn.SystemIntents.Last().Action);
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
        /// Once the camera is allowed, the scanner reads the pairing QR code (the fitting's configuration) and the app
        /// goes on to the acoustic connection, which stores the code's programs for the home screen, also after a restart; a
        /// QR code that is no pairing code shows the failure page.
        /// </summary>
        [Fact]
        public void TheScannerPairsFromAPairingQrCodeAndShowsTheFailurePageForAnotherCode()
        {
            var phone = Walk.FreshInstall();
            try
            {
                Walk.Until(phone, "[TA-QR code]");
                phone.Run("tap [TA-QR code]");
                Walk.Until(() => phone.Screen.Describe().Contains("[Proceed]") || phone.Screen.Describe().Contains("QRCodeScanningPage"));
                if (phone.Screen.Describe().Contains("[Proceed]"))
                {
                    phone.Run("tap Proceed");
                }

                Walk.Until(phone, "QRCodeScanningPage");
                phone.Run("camera " + QrCodePicture("https://example.org/not-a-pairing-code"));
                Walk.Until(phone, "QRCodeScanFailurePage_FailureMessage");

                phone.Run("tap QRCodeScanFailurePage_RetryButton");
                Walk.Until(phone, "QRCodeScanningPage");
                // the fitting's configuration of two aids, two programs each, the second with the tinnitus masker
                var aids = new[] { 0, 1 }.Select(side => new AppSmartRelayConfigDto
                {
                    Platform = 2, HiSide = side, BrandCode = 1, Binaural = true, UseArc = true, FirmwareMajorVersion = 3, NumberActivePrograms = 2,
                    ProgramSlotConfig = new[]
                    {
                        new ProgramSlotConfigDto { ProgramSelectableByUser = true, VolumeControlAvailable = true },
                        new ProgramSlotConfigDto { ProgramSelectableByUser = true, VolumeControlAvailable = true, TinitusMasker = true, CodingHpNames = 4 }
                    }
                }).ToList();
                var pairingCode = QrCodePicture(new QrCodeConfigManager().TransformConfigDataToQrString(aids));
                // the camera keeps seeing the code; the scanner takes a new code no sooner than two seconds after the last
                Walk.Until(() => phone.Run("camera " + pairingCode).Contains("[AcousticConnectionInstruction_ConnectNow_Button]"), 15000,
                    () => phone.Screen.Describe());

                phone.Run("tap [AcousticConnectionInstruction_ConnectNow_Button]");
                Walk.Until(phone, "[Yes]", 15000);
                phone.Run("tap Yes");
                Walk.Until(phone, "ConnectionSuccess_ButtonText", 15000);
                Assert.Equal(PairingType.QRCodeAcoustic, BasicLocator.CurrentBasic.Resolve<IFoundationConfigurationManager>().PairingType);
                // the code's programs are the setup's
                var programs = BasicLocator.CurrentBasic.Resolve<IProgramRepository>().GetPrograms();
                Assert.Equal(2, programs.Count);
                Assert.True(programs.Single(program => program.ProgramID == 1).TinitusMaskerVcAvailable);

                // the home screen shows them, again after a restart (past the telecare consent it offers)
                phone.Run("tap ConnectionSuccess_ButtonText");
                Walk.Until(phone, "Program_", 20000);
                var data = Android.StandIn.DataDirectory;
                phone.Stop();
                phone = Phone.Start(data);
                Walk.Until(phone, "[CancelTelecareButtonText]", 20000);
                phone.Run("tap CancelTelecareButtonText");
                Walk.Until(phone, "Program_", 20000);
            }
            finally
            {
                phone.Stop();
            }
        }

        /// <summary>
        /// A picture of the QR code with the text, as a PNG file the camera can look at.
        /// </summary>
        private static string QrCodePicture(string text)
        {
            var pixels = new ZXing.BarcodeWriterPixelData
            {
                Format = ZXing.BarcodeFormat.QR_CODE,
                Options = new ZXing.Common.EncodingOptions { Width = 300, Height = 300, Margin = 2 }
            }.Write(text);
            var file = Path.Combine(Directory.CreateTempSubdirectory("qr").FullName, "code.png");
            using var bitmap = new SkiaSharp.SKBitmap(new SkiaSharp.SKImageInfo(pixels.Width, pixels.Height, SkiaSharp.SKColorType.Bgra8888));
            System.Runtime.InteropServices.Marshal.Copy(pixels.Pixels, 0, bitmap.GetPixels(), pixels.Pixels.Length);
            using var png = File.Create(file);
            bitmap.Encode(png, SkiaSharp.SKEncodedImageFormat.Png, 100);
            return file;
        }

        /// <summary>
        /// The manual setup and the tinnitus program setup, one after the other: Connect now plays the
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
                // both aids were paired: each slider shows its aid's level, which the app keeps for the next start
                Assert.Contains("<TA-MainVolumeSliderLeft: 8 of", phone.Screen.Describe());
                phone.Run("type TA-MainVolumeSliderLeft 5");
                Walk.Until(() => Tones() == 2, 15000, () => "no volume tone was played");
                Assert.Equal(5, BasicLocator.CurrentBasic.Resolve<IProgramRepository>().GetPrograms().Single(program => program.ProgramID == 0).VcValueLeft);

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

    /// <summary>
    /// A phone paired over Bluetooth with the simulated PL75 whose Bluetooth the user switches off and on again.
    /// </summary>
    public class ReconnectTests
    {
        /// <summary>
        /// With Bluetooth switched off the app tells so and its control center shows the aids disconnected;
        /// switched on again, it shows them connected again.
        /// </summary>
        [Fact]
        public void BluetoothSwitchedOffShowsTheAidsDisconnectedAndSwitchedOnConnectsThemAgain()
        {
            var phone = Walk.PairedHome();
            try
            {
                phone.Run("tap TA-ExpandToolbarItem");
                Walk.Until(phone, "Bluetooth_Connected");
                phone.Run("bluetooth off");
                // the app tells that Bluetooth was switched off; behind its notice the aids show disconnected
                Walk.Until(phone, "BluetoothAdapter_Bluetooth_Switched_Off");
                // (apps stopped earlier in this process still hear the radio and tell it too)
                Walk.Until(() =>
                {
                    phone.Run("tap TA-PopupButton2");
                    return phone.Screen.Describe().Contains("StatusWindow_BluetoothDisconnected");
                });
                Assert.DoesNotContain("Bluetooth_Connected", phone.Screen.Describe());
                phone.Run("bluetooth on");
                Walk.Until(() => phone.Screen.Describe() is var page && page.Contains("Bluetooth_Connected")
                    && !page.Contains("StatusWindow_BluetoothDisconnected"), 20000, () => "the aids stay disconnected");
            }
            finally
            {
                phone.Stop();
            }
        }
    }

    /// <summary>
    /// A phone paired over Bluetooth with the simulated PL75 whose bond is removed in Android's settings.
    /// </summary>
    public class UnpairTests
    {
        /// <summary>
        /// A bond removed in Android's settings is found when Bluetooth comes on again; the not-bonded notice's
        /// confirmation resets the pairing and the app starts the setup over.
        /// </summary>
        [Fact]
        public void ABondRemovedInAndroidsSettingsResetsThePairingAndStartsTheSetupOver()
        {
            var phone = Walk.PairedHome();
            try
            {
                var configuration = BasicLocator.CurrentBasic.Resolve<IFoundationConfigurationManager>();
                Assert.Equal(PairingType.Bluetooth, configuration.PairingType);
                phone.Run("unbond");
                // the app checks the bond when Bluetooth comes on (or the app comes back to the foreground)
                phone.Run("bluetooth off");
                phone.Run("bluetooth on");
                Walk.Until(phone, "HIsUnpaired_Message_AndroidOnly", 20000);
                phone.Run("tap TA-PopupButton2");
                Walk.Until(phone, "<TA-BrandNameEntry", 20000);
                Assert.Equal(PairingType.None, configuration.PairingType);
                Assert.Empty(BasicLocator.CurrentBasic.Resolve<IProgramRepository>().GetPrograms());
            }
            finally
            {
                phone.Stop();
            }
        }
    }
}
