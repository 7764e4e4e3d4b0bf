/*
 * Holds a classifier number and a new-data flag. DeepCopy returns a separate instance with both
 * values, which ActiveProgramInfo.DeepCopy uses so that clones do not share state.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo
{
    using System;

    [Obsolete("Not used any more")]
    public class Classifier
    {
        public virtual int ClassifierValue { get; set; }

        public virtual bool Fb4HNewData { get; set; }

        internal Classifier DeepCopy()
        {
            return new Classifier
                       {
                           ClassifierValue = ClassifierValue,
                           Fb4HNewData = Fb4HNewData
                       };
        }
    }
}
