/*
 * Names the system sounds as byte values 0 through 24, one distinct number per member and no
 * aliases, so pairs such as PowerOn and POWER_ON_OFF, or VolumeChangeLimit and
 * VC_CSC_UPDOWN_LIMIT, are separate values.
 */
namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// The system sounds a hearing aid can play or enable.
    /// </summary>
    public enum EnumSystemSoundsState : byte
    {
        /// <summary>
        /// VolumeChange is 0, the value an unset field of this type holds.
        /// </summary>
        VolumeChange = 0,
        BatteryEmpty = 1,
        BatteryInterval = 2,
        HP_CHANGE = 3,
        IZOOM_UPDOWN_LIMIT = 4,
        LOW_BATTERY = 5,
        POWER_ON_OFF = 6,
        PowerOn = 7,
        ProgramChange = 8,
        ProgramSwitch = 9,
        RfOnOff = 10,
        SystemSounds1 = 11,
        SystemSounds2 = 12,
        SystemSounds3 = 13,
        SystemSounds4 = 14,
        SystemSounds5 = 15,
        SystemSounds6 = 16,
        SystemSounds7 = 17,
        VC_CSC_CHANGE = 18,
        VC_CSC_DEFAULT = 19,
        VC_CSC_UPDOWN_LIMIT = 20,
        VolumeChangeLimit = 21,
        VolumeChangeReachesLimit = 22,
        VolumeControlPowerOnPosition = 23,
        WirelessChange = 24
    }
}
