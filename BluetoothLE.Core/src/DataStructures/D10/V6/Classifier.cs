/*
 * Derives from the V5 classifier and overrides the new-data flag with a plain auto-property.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using System;

    [Obsolete("Not used any more")]
    public class Classifier : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.Classifier
    {
        public override bool Fb4HNewData { get; set; }
    }
}
