// @formatter:off

namespace DRALADEX.Core.Models;

using System.Collections.Generic;

/// <summary>
/// Groups a device's list of hearing programs with its device-wide settings.
/// </summary>
public class HearingDeviceData
{
    public IList<HearingProgram> HearingPrograms { get; set; }

    public DeviceSettings DeviceSettings { get; set; }
}
