/*
 * Adds nothing to the V5 AudioLevels. It gives the V6 namespace a type of that name, which
 * unqualified V6 references bind to.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;
    using BluetoothLE.Core.DataLayer;
    using System;

    [Obsolete("Not used any more")]
    public class AudioLevels : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.AudioLevels
    {
    }
}
