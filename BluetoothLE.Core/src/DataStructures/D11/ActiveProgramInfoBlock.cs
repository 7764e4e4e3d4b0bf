/*
 * Reuses the V5 block layout, with its 17-position arrangement, unchanged under the D11 namespace;
 * marked obsolete.
 */
using System;
using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.D11
{
    [Obsolete("Not used any more")]
    public class ActiveProgramInfoBlock : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.ActiveProgramInfoBlock
    {
    }
}
