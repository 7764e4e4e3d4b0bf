/*
 * Groups the V6 program-state parts into one object that has no behaviour of its own; any part may
 * be null.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;
    using BluetoothLE.Core.DataLayer;
    using Foundation.Core.BusinessLayer.Commands;
    using System;

    [Obsolete("Not used any more")]
    public class ActiveProgramInfo
    {
        /// <summary>
        /// Inside the V6 namespace, these unqualified type names bind to the V6 classes rather than
        /// the imported V5 ones, because types in the enclosing namespace take precedence over
        /// using directives.
        /// </summary>
        public UserControl UserControl { get; set; }

        public PowerManagement PowerManagement { get; set; }

        public Classifier Classifier { get; set; }

        public AudioStreamingSource AudioStreamingSource { get; set; }

        public SystemSounds SystemSounds { get; set; }

        public AudioLevels AudioLevel { get; set; }

        public OperationTime OperationTime { get; set; }

        public TeleAudiology TeleAudiology { get; set; }

        public Arc Arc { get; set; }
    }
}
