/*
 * The two modes are pinned to values 1 and 3. Changing those numbers would change what previously
 * stored values read back as.
 */
using System;

namespace DRALADEX.Core.EnumTypes
{
#pragma warning disable SA1602 // Enumeration items must be documented
    [Obsolete("Use IConnectionStateProvide.ConnectionState instead. Keep this for data base backward compatibility.")]
    public enum AppMode
    {
        RfMode = 1,
        ArcMode = 3
    }
}
