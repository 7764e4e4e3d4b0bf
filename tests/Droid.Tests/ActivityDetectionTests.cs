/*
 * Checks the Android activity-detection wiring. StartWiring sets up a global locator holding the
 * platform permission manager and runs the activity-detection initialisation. The tests then steer
 * permissions through StandIn.GrantedPermissions and recognition results through
 * ActivityRecognition.Report, and check what the manager reports or writes.
 */
using System.Threading;
using System.Threading.Tasks;
using ActivityDetection.Core;
using Android;
using Android.Gms.Location;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using DryIoc;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Droid.ApplicationLayer.Manager;
using Foundation.Locator.DryIoc;
using Moq;
using Xunit;

namespace Droid.Tests
{
    public class ActivityDetectionTests
    {
        private static IActivityDetectionManager StartWiring()
        {
            _ = new Android.App.Application();
            var locator = new DryIocLocatorAdapter(new Container());
            // BasicLocator holds the locator globally. The permission manager is registered before
            // Init, so the activity-detection manager resolved afterwards finds it.
            BasicLocator.Initialize(locator);
            // as Foundation.Droid.Foundation registers the platform permission manager
            locator.RegisterSingleton<IPermissionManager, PermissionManager>();
            ActivityDetection.Droid.ActivityDetection.Init(locator);
            return locator.Resolve<IActivityDetectionManager>();
        }

        /// <summary>The permission state comes from the phone, through Foundation.Droid.ApplicationLayer's permission manager.</summary>
        [Fact]
        public void PermissionStatusFollowsThePhone()
        {
            var manager = StartWiring();
            // The granted set is process-wide, so it is cleared first. The assembly turns off
            // parallel test runs, so no other test changes it meanwhile.
            StandIn.GrantedPermissions.Clear();
            Assert.Equal(PermissionStatus.Denied, manager.GetPermissionStatus());

            StandIn.GrantedPermissions.Add(Manifest.Permission.ActivityRecognition);
            Assert.Equal(PermissionStatus.Granted, manager.GetPermissionStatus());
        }

        /// <summary>A confident recognition result becomes the activity written to the hearing aids.</summary>
        [Fact]
        public async Task RecognizedActivityIsWrittenToTheHearingSystem()
        {
            var manager = StartWiring();
            var motion = new Mock<IBleMotionManager>();
            motion.Setup(m => m.WriteMotionInfoAsync(It.IsAny<MotionInformation>(), It.IsAny<CancellationToken>())).ReturnsAsync(true);
            var hearingSystem = new Mock<IBleHearingSystem>();
            hearingSystem.Setup(h => h.MotionManager).Returns(motion.Object);

            Assert.True(await manager.StartActivityDetection(CancellationToken.None, hearingSystem.Object));
            // Confidence 74 for cycling is expected to be ignored and 75 for driving to be taken.
            // The result is written once as MotionInformation.Car, and Bike is never written.
            ActivityRecognition.Report(DetectedActivity.OnBicycle, 74);
            ActivityRecognition.Report(DetectedActivity.InVehicle, 75);

            motion.Verify(m => m.WriteMotionInfoAsync(MotionInformation.Car, It.IsAny<CancellationToken>()), Times.Once);
            motion.Verify(m => m.WriteMotionInfoAsync(MotionInformation.Bike, It.IsAny<CancellationToken>()), Times.Never);
            Assert.True(await manager.StopActivityDetection(CancellationToken.None));
        }
    }
}
