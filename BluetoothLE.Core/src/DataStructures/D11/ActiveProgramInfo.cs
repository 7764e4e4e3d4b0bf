/*
 * Reuses the V5 active-program info unchanged under the D11 namespace; obsolete.
 */
using System;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.D11
{
    [Obsolete("Not used any more")]
    public class ActiveProgramInfo : DataStructures.D10.V5.ActiveProgramInfo
    {
    }
}
