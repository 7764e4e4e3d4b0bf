/*
 * Enumerates the GPIO pin choices for version 5.0 as 25 members with implicit values 0 to 24.
 */
namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the GpioPinConfiguration for param {5.0}.
    /// </summary>
    public enum GpioPinConfiguration_5_0
    {
        /// <summary>
        /// NoGpioPinAssigned is 0, and the number in each later name equals its value.
        /// AssignGpioPin_01 is 1 and AssignGpioPin_24 is 24.
        /// </summary>
        NoGpioPinAssigned,
        AssignGpioPin_01,
        AssignGpioPin_02,
        AssignGpioPin_03,
        AssignGpioPin_04,
        AssignGpioPin_05,
        AssignGpioPin_06,
        AssignGpioPin_07,
        AssignGpioPin_08,
        AssignGpioPin_09,
        AssignGpioPin_10,
        AssignGpioPin_11,
        AssignGpioPin_12,
        AssignGpioPin_13,
        AssignGpioPin_14,
        AssignGpioPin_15,
        AssignGpioPin_16,
        AssignGpioPin_17,
        AssignGpioPin_18,
        AssignGpioPin_19,
        AssignGpioPin_20,
        AssignGpioPin_21,
        AssignGpioPin_22,
        AssignGpioPin_23,
        AssignGpioPin_24,
    }
}
