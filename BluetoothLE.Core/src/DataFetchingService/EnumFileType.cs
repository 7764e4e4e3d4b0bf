/*
 * Obsolete enum that tags a file as a configuration file (0) or as Fb4H data (1).
 */
using System;

namespace BluetoothLE.Core.BusinessLayer.DataFetchingService
{
    [Obsolete("Not used any more")]
    public enum EnumFileType
    {
        ConfigFile = 0,
        Fb4H = 1
    }       
}
