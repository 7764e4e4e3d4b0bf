// ReSharper disable IdentifierTypo

// ReSharper disable InconsistentNaming
namespace Fapi.Core.HiCommands.ParStoreData
{
    [System.Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class IntelliZoomService
    {
        /// <summary>
        /// Service number 19, alongside 18 for IndicatorsService and 49 for
        /// ManualSteerableBeamService.
        /// </summary>
        public static int ServiceId { get; } = 19;

        public static IntelliZoomService__1_0 Version_1_0 { get; } = new IntelliZoomService__1_0();

        #region Version 1.0
        /// <summary>
        /// Version 1.0 exposes only a client-input group holding one key. There are no product
        /// inputs, outputs or commands to look up for this service.
        /// </summary>
        public class IntelliZoomService__1_0
        {
            public IntelliZoomServiceClientInputs__1_0 ClientInputs { get; } = new IntelliZoomServiceClientInputs__1_0();

            public class IntelliZoomServiceClientInputs__1_0
            {
                public string IntelliZoomEnable { get; } = "IntelliZoomEnable";
            }
        }
        #endregion
    }
}
