using Foundation.Core.BusinessLayer.Configuration;

namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Tells the user that a permission the app needs was denied (e.g. with an explanation alert).
    /// </summary>
    public interface IPermissionCallBack
    {
        void NotifyPermissionDenied(EnumPermission permission, EnumPlatform platform);
    }
}
