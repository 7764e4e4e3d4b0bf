/*
 * Combinable bit flags, where AddRevertEntry | AddDebugEntries equals 3.
 */
using System;

namespace Component.DigitalAssistant.Models
{
    [Flags]
    public enum SettingsMenuOptions
    {
        None = 0,
        AddRevertEntry = 1 << 0,
        AddDebugEntries = 1 << 1
    }
}
