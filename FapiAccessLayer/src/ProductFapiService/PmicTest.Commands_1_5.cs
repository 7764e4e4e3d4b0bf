/*
 * Builds a command ID paired with an empty parameter set for each of the four commands of version
 * 1.5 of service 217, as tuples a caller can use without a Communication object. The numbers match
 * the SendCommand calls in Communication_1_5.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class PmicTest : FapiAccessLayer.ProductFapiConfiguration.PmicTest
    {
        /// <summary>
        /// Sub-IDs 0 and 1 are the same as in Commands_1_1 and Commands_1_2. Sub-IDs 2 and 3 appear
        /// only in this version.
        /// </summary>
        public static class Commands_1_5
        {
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> PmicUpdateCommand()
            { 
                // Each call builds a new tuple and a new empty FapiCommandParameters, so two
                // callers never share one parameter object.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(  new NumericFapiCommandID(217, 0), new FapiCommandParameters( ));
            }
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            { 
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(  new NumericFapiCommandID(217, 1), new FapiCommandParameters( ));
            }
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> EnterChargeOperationModeCommand()
            { 
                // Sub-ID 2 is in the command ID space, which is separate from the parameter
                // sub-IDs, so it does not clash with parameter sub-ID 2.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(  new NumericFapiCommandID(217, 2), new FapiCommandParameters( ));
            }
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> PmicFlashStartCommand()
            { 
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(  new NumericFapiCommandID(217, 3), new FapiCommandParameters( ));
            }
        }

    }

}
