/*
 * Common base for debug entries: a display title and a value type.
 */
using System;

namespace Acoustic.Core.BusinessLayer.DebugOptions
{
    public abstract class AcousticDebugItemBase
    {
        public string Title { get; set; }
        public Type Type { get; set; }
    }
}
