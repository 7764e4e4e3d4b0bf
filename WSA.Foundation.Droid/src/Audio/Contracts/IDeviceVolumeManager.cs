namespace WSA.Foundation.Audio.Droid.Contracts
{
    /// <summary>
    /// Volume of the phone stream the tones are played on.
    /// </summary>
    public interface IDeviceVolumeManager
    {
        int GetDeviceCurrentVolume();

        int GetDeviceMaxVolume();

        void SetVolume(int volumeLevel);
    }
}
