/*
 * Plain data holders with no logic. Program pairs integer identifiers and values with many flags,
 * and a Type that tells a program from a listening situation. FineTuning carries two integers.
 */
namespace BleWrapper.Core.GattConfig.ActiveProgramInfo
{
    public class FineTuning
    {
        /// <summary>
        /// Only Gain and SoundBalance are virtual, so a subclass can override their get or set.
        /// </summary>
        public virtual int Gain { get; set; }

        public virtual int SoundBalance { get; set; }
    }

    public class Program
    {
        /// <summary>
        /// The explicit values 0 and 1 fix the numeric mapping, so casts to and from integers stay
        /// stable if the members are reordered.
        /// </summary>
        public enum Type
        {
            Program = 0,
            ListeningSituation = 1
        }

        public int Id { get; set; }

        public int ProgramId { get; set; }

        public bool IsActive { get; set; }

        public bool IsSelectable { get; set; }

        public bool ExtAudioInput { get; set; }

        public bool RcuMlx { get; set; }

        public bool CrosEnabled { get; set; }

        public bool CrosVcAvailable { get; set; }

        public bool VcAvailable { get; set; }

        public bool ScAvailable { get; set; }

        public int SoundControlShape { get; set; }

        public bool TinitusMaskerVcAvailable { get; set; }

        public int ProgramNameLabel { get; set; }

        public string Name { get; set; }

        public bool WlPhoneInput { get; set; }

        public bool HiAudioShoe { get; set; }

        public bool HiTelecoil { get; set; }

        public Type ProgramType { get; set; }

        public bool EqEnable { get; set; }

        public int VcValue { get; set; }

        public int TinnitusValue { get; set; }

        public int ScValue { get; set; }

        public int CrossVcValue { get; set; }
    }
}
