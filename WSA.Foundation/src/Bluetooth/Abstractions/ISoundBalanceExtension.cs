/*
 * Sound balance adds nothing to the read and write of the slider setting.
 */
namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface ISoundBalanceExtension : ISliderSettingExtension
    {

    }
}
