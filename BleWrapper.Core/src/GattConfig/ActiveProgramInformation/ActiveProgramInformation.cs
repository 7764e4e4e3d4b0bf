/*
 * Collects one information object per area of the active hearing-aid program (user control, power,
 * classifier, streaming, sounds, fine tuning, levels, operation time, tele-audiology) in one
 * obsolete container. Every property starts with its own new instance. Only code inside this
 * assembly can swap an instance.
 */
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    [System.Obsolete("We abstracted Active Program Info into dedicated manager (Arc, AudioLevels, FitBitData, Nele, OperationTime, PowerManagement, Sounds, Streaming Source, TeleAudiology, UserControl). So each of them is holding this information. You can find all of them in IBleHearingSystem.")]
    public class ActiveProgramInformation
    {
        /// <summary>
        /// Each property is non-null from construction, so callers can read its members straight
        /// away until assembly code replaces it.
        /// </summary>
        public UserControl UserControl { get; internal set; } = new UserControl();

        public PowerManagement PowerManagement { get; internal set; } = new PowerManagement();

        public Classifier Classifier { get; internal set; } = new Classifier();

        public AudioStreaming AudioStreaming { get; internal set; } = new AudioStreaming();

        public SystemSounds SystemSounds { get; internal set; } = new SystemSounds();

        public FineTuning FineTuning { get; internal set; } = new FineTuning();

        public AudioLevels AudioLevel { get; internal set; } = new AudioLevels();

        public OperationTime OperationTime { get; internal set; } = new OperationTime();

        public TeleAudiology TeleAudiology { get; internal set; } = new TeleAudiology();
    }
}
