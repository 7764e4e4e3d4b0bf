/*
 * Tests RequestPermissionAsync, which is called through IPermissionManager while ScriptedPlatform
 * supplies only the platform members: status lookup, asking and result handling. The tests show
 * how the request combines them. An already granted status skips asking; otherwise the category is
 * asked for and the user's answer is turned into a Permission.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Manager;
using Xunit;

namespace FoundationManagers.Tests
{
    public class PermissionManagerTests
    {
        /// <summary>
        /// Platform side of the permission manager: a status per category, and a user who
        /// answers each request as set.
        /// </summary>
        private class ScriptedPlatform : IPermissionManager
        {
            /// <summary>
            /// Records each category asked, so a test can check the mapping, for example
            /// QrCodeCameraPermission to Camera.
            /// </summary>
            public readonly List<EnumPermission> Asked = new List<EnumPermission>();
            /// <summary>
            /// Denied by default, so a request goes on to ask the user.
            /// </summary>
            public PermissionStatus Status = PermissionStatus.Denied;
            public RequestPermissionResultArgs Answer;

            public void AskPermission(EnumPermission requestedPermission, EventHandler<RequestPermissionResultArgs> permissionEventHandler)
            {
                Asked.Add(requestedPermission);
                // The answer is delivered synchronously, before AskPermission returns.
                permissionEventHandler(this, Answer);
            }

            public void OnRequestPermissionsResult(EnumPermission requestedPermission, string[] permissions, int[] grantResults)
            {
            }

            public PermissionStatus GetPermissionStatus(PermissionType permissionType) => Status;
        }

        [Fact]
        public async Task RequestPermission_DeniedForGood_ReportsDoNotAskAgain()
        {
            // The test expects this answer to produce Denied with DoNotAskAgain set.
            var platform = new ScriptedPlatform {Answer = new RequestPermissionResultArgs(false, true)};
            IPermissionManager manager = platform;

            Permission permission = await manager.RequestPermissionAsync(PermissionType.QrCodeCameraPermission);

            Assert.Equal(new[] {EnumPermission.Camera}, platform.Asked);
            Assert.Equal(PermissionStatus.Denied, permission.Status);
            Assert.True(permission.DoNotAskAgain);
        }

        [Fact]
        public async Task RequestPermission_AlreadyGranted_DoesNotAsk()
        {
            // With Granted reported up front, nothing is asked and Asked stays empty.
            var platform = new ScriptedPlatform {Status = PermissionStatus.Granted};
            IPermissionManager manager = platform;

            Permission permission = await manager.RequestPermissionAsync(PermissionType.Location);

            Assert.Empty(platform.Asked);
            Assert.Equal(PermissionStatus.Granted, permission.Status);
        }
    }
}
