using System;

namespace WSA.Foundation.Logger
{
    /// <summary>
    /// Channels of the log: Console, File and TS are destinations chosen with <see cref="Log.Initialize"/>,
    /// the others name the area a message comes from. The values are those of the Foundation.Core log,
    /// which this log writes through.
    /// </summary>
    [Flags]
    public enum LogChannels : long
    {
        None = 0,
        Undefined = None,
        Console = 1L << 0,
        File = 1L << 1,
        TS = 1L << 2,
        Default = 1L << 3,
        general = 1L << 24,
        UI = 1L << 27,
        Core = 1L << 31,
        Application = 1L << 32,
        console = Console
    }
}
