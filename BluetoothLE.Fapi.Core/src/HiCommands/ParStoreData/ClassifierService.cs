/*
 * Publishes the service id and the version 5.0 parameter names of the classifier service: one in a
 * client-input group and one in a product-input group. The static version instance and its groups
 * are created once and expose only get-only strings equal to their property names.
 */
using DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration;

namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
    public static class ClassifierService
    {
        public static int ServiceId { get; } = 5;

        public static ClassifierService__5_0 Version_5_0 { get; } = new ClassifierService__5_0();

        public class ClassifierService__5_0
        {
            public ClassifierServiceClientInputs__5_0 ClientInputs { get; } = new ClassifierServiceClientInputs__5_0();
            public ClassifierServiceProductInputs__5_0 ProductInputs { get; } = new ClassifierServiceProductInputs__5_0();

            public class ClassifierServiceClientInputs__5_0
            {
                public string ClassifierEnable { get; } = "ClassifierEnable";
            }

            public class ClassifierServiceProductInputs__5_0
            {
                public string ClassMapping { get; } = "ClassMapping";
            }
        }
    }
}
