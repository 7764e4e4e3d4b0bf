/*
 * Groups ten optional parts of a program's state into one object that can be duplicated and
 * written out as text. DeepCopy starts from a shallow clone and then swaps each part for that
 * part's own DeepCopy, so the result shares no part objects with the source. ToString walks the
 * same parts in a fixed order and writes a labelled block for each part that is not null, so a
 * partly filled object prints only the groups it holds. Any use of these types raises a compiler
 * warning because of the Obsolete attribute.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo
{
    using System;
    using System.Text;

    [Obsolete("Not used any more")]
    public class ActiveProgramInfo
    {
        public UserControl UserControl { get; set; }

        public PowerManagement PowerManagement { get; set; }

        public Classifier Classifier { get; set; }

        public AudioStreamingSource AudioStreamingSource { get; set; }

        public SystemSounds SystemSounds { get; set; }

        public FineTuning FineTuning { get; set; }

        public AudioLevels AudioLevel { get; set; }

        public OperationTime OperationTime { get; set; }

        public TeleAudiology TeleAudiology { get; set; }

        public Arc Arc { get; set; }

        /// <summary>
        /// Any reference property added to this class must also be copied here. Otherwise the clone
        /// and the source keep sharing that object, and edits to one show up in the other.
        /// </summary>
        public ActiveProgramInfo DeepCopy()
        {
            // MemberwiseClone copies every property reference as is. The lines below then replace
            // each one, so without them all ten parts would stay shared.
            var retVal = (ActiveProgramInfo) MemberwiseClone();
            // The null-conditional keeps a missing part missing: a null UserControl stays null in
            // the copy instead of throwing.
            retVal.UserControl = retVal.UserControl?.DeepCopy();
            retVal.PowerManagement = retVal.PowerManagement?.DeepCopy();
            retVal.Classifier = retVal.Classifier?.DeepCopy();
            retVal.AudioStreamingSource = retVal.AudioStreamingSource?.DeepCopy();
            retVal.SystemSounds = retVal.SystemSounds?.DeepCopy();
            retVal.FineTuning = retVal.FineTuning?.DeepCopy();
            retVal.AudioLevel = retVal.AudioLevel?.DeepCopy();
            retVal.OperationTime = retVal.OperationTime?.DeepCopy();
            retVal.TeleAudiology = retVal.TeleAudiology?.DeepCopy();
            retVal.Arc = retVal.Arc?.DeepCopy();

            return retVal;
        }

        /// <summary>
        /// Returns an empty string when every part is null. Each part that is present adds a block
        /// that starts with a newline, so consecutive blocks are separated by a blank line.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();

            if (this.UserControl != null)
            {
                // Booleans print as True or False and ints as their number. For example, a
                // CurrentProgram of 2 yields the line "CurrentProgram = 2".
                string temp = "\nCurrentVcPosition = " + this.UserControl.CurrentVcPosition + "\n" +
                              "CurrentProgram = " + this.UserControl.CurrentProgram + "\n" +
                              "StandBy = " + this.UserControl.StandBy + "\n" +
                              "SoundBalance = " + this.UserControl.SoundBalance + "\n" +
                              "AudioShoeDetected = " + this.UserControl.AudioShoeDetected + "\n" +
                              "TCoilDetected = " + this.UserControl.TCoilDetected + "\n" +
                              "MixMode = " + this.UserControl.MixMode + "\n" +
                              "TinnitusVc = " + this.UserControl.TinnitusVc + "\n" +
                              "IntelliZoom = " + this.UserControl.IntelliZoom + "\n" +
                              "ReceiverMuted = " + this.UserControl.ReceiverMuted + "\n" +
                              "MicMuted = " + this.UserControl.MicMuted + "\n" +
                              "Slnf = " + this.UserControl.Slnf + "\n" +
                              "Nele = " + this.UserControl.Nele + "\n";

                sb.Append(temp);
            }

            if (this.PowerManagement != null)
            {
                string temp = "\nBatteryStatus = " + this.PowerManagement.BatteryStatus + "\n" +
                              "LowBatteryInterval = " + this.PowerManagement.LowBatteryInterval + "\n" +
                              "PowerOnDelay = " + this.PowerManagement.PowerOnDelay + "\n";
                sb.Append(temp);
            }

            if (this.Classifier != null)
            {
                string temp = "\nClassifierValue = " + this.Classifier.ClassifierValue + "\n" +
                              "Fb4hNewData = " + this.Classifier.Fb4HNewData + "\n";
                sb.Append(temp);
            }

            if (AudioStreamingSource != null)
            {
                string temp = "\nAudioStreamingSource = " + this.AudioStreamingSource.AudioStreamingSourceValue +
                              "\n";
                sb.Append(temp);
            }

            if (this.SystemSounds != null)
            {
                // Unlike the other groups, these flags go on one line separated by spaces, with a
                // single newline at the end.
                string temp = "\nHpChange = " + this.SystemSounds.HpChange +
                              " VcScChange = " + this.SystemSounds.VcScChange +
                              " VcScUpDownLimit = " + this.SystemSounds.VcScUpDownLimit +
                              " VcScDefault = " + this.SystemSounds.VcScDefault +
                              " IZoomUpDownLimit = " + this.SystemSounds.IzoomUpDownLimit +
                              " PowerOnOff = " + this.SystemSounds.PowerOnOff +
                              " LowBattery = " + this.SystemSounds.LowBattery +
                              " Loundness = " + this.SystemSounds.Loudness + "\n";

                sb.Append(temp);
            }

            if (this.FineTuning != null)
            {
                string temp = "\nGain = " + this.FineTuning.Gain + "\n" +
                              "SoundBalance = " + this.FineTuning.SoundBalance + "\n";

                sb.Append(temp);
            }

            if (this.AudioLevel != null)
            {
                string temp = "\nCrossLevel = " + this.AudioLevel.CrossLevel + "\n" +
                              "MicrophoneAttenuation = " + AudioLevel.MicrophoneAttenuation + "\n";

                sb.Append(temp);
            }

            if (this.OperationTime != null)
            {
                // With only OperationTime set, say to 120, the whole result is a newline,
                // "OperationTime = 120" and a closing newline.
                string temp = "\nOperationTime = " + this.OperationTime.OperationTimeValue + "\n";
                sb.Append(temp);
            }

            if (this.TeleAudiology != null)
            {
                string temp = "\nGainBand1 = " + this.TeleAudiology.GainBand1 + "\n" +
                              "GainBand2 = " + this.TeleAudiology.GainBand2 + "\n" +
                              "GainBand3 = " + this.TeleAudiology.GainBand3 + "\n" +
                              "GainBand4 = " + this.TeleAudiology.GainBand4 + "\n";
                sb.Append(temp);
            }

            if (this.Arc != null)
            {
                string temp = "\nArcAddress = " + this.Arc.ArcAddress + "\n";
                sb.Append(temp);
            }

            return sb.ToString();
        }
    }
}
