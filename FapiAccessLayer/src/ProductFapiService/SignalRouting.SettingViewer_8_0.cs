/*
 * Declares three read-only command accessors on the signal routing service's 8.0 setting viewer:
 * SbssSetStreamedSource, UnmuteMicrophone and UnmuteReceiver, each a virtual get-only
 * ReadOnlyNumberCommandParameterAccessor.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
    {
        public partial class SettingViewer_8_0 : FapiSettingViewer
        {
            public virtual ReadOnlyNumberCommandParameterAccessor SbssSetStreamedSource { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver { get; }

        }
    }
}
