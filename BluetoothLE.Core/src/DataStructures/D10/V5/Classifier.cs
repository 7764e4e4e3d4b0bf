/*
 * Holds a classifier number and a new-data flag. V6 overrides the flag property.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using System;

    [Obsolete("Not used any more")]
    public class Classifier
    {
        public virtual int ClassifierValue { get; set; }

        public virtual bool Fb4HNewData { get; set; }
    }
}
