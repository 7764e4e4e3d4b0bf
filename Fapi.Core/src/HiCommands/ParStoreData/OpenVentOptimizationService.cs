/*
 * Holds the string keys of service 22, which has a single version, 1.0, reached as
 * OpenVentOptimizationService.Version_1_0. Its two input keys sit under ClientInputs and its one
 * output key under ClientOutputs. Each key returns its own name as text, for example
 * "OpenVentOptimizationAvailability". The version object is built once by a static initializer and
 * shared, and the Obsolete attribute makes every use produce a compiler warning.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    /// <summary>
	/// Service section: OpenVentOptimizationService
	/// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class OpenVentOptimizationService
    {
        /************************************************************************************************
         * Required definitions for a service
         ***********************************************************************************************/
        public static int ServiceId { get; } = 22;

        public static OpenVentOptimizationService__1_0 Version_1_0 { get; } = new OpenVentOptimizationService__1_0();

    
        /************************************************************************************************
         * Content of the services,
         ***********************************************************************************************/
        public class OpenVentOptimizationService__1_0
        {
            public OpenVentOptimizationServiceClientInputs__1_0 ClientInputs { get; } = new OpenVentOptimizationServiceClientInputs__1_0();

            public OpenVentOptimizationServiceClientOutputs__1_0 ClientOutputs { get; } = new OpenVentOptimizationServiceClientOutputs__1_0();

        
            public class OpenVentOptimizationServiceClientInputs__1_0
            {
                /// <summary>
                /// The deactivate key and the channel-count key are independent strings; nothing in
                /// this class ties the two together.
                /// </summary>
                public string DeactivateGainChannelsForOpenVentOpt { get; } = "DeactivateGainChannelsForOpenVentOpt";
                public string NumberOfDeactivatedChannelsForOpenVentOpt { get; } = "NumberOfDeactivatedChannelsForOpenVentOpt";
            }

            public class OpenVentOptimizationServiceClientOutputs__1_0
            {
                public string OpenVentOptimizationAvailability { get; } = "OpenVentOptimizationAvailability";
            }
        }
    }
}
