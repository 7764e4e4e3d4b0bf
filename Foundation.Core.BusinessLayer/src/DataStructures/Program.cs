/*
 * Settable record of one program's flags and values; properties ending in Left or Right keep a
 * value per side, and the rest keep one value for both sides.
 */
namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// One hearing program as listed in a configuration file, with its values for both sides.
    /// </summary>
    public class Program
    {
        public int Id { get; set; }

        public int ProgramID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Stored as an int; ProgramNameLabels.ToLabel turns a byte number into the
        /// ProgramNameLabel enum and gives Unknown for a number no label has.
        /// </summary>
        public int ProgramNameLabel { get; set; }

        public ProgramType ProgramType { get; set; }

        public bool IsActive { get; set; }

        public bool IsSelectable { get; set; }

        public bool ExtAudioInput { get; set; }

        public bool RcuMlx { get; set; }

        public bool WlPhoneInput { get; set; }

        public bool HiAudioShoe { get; set; }

        public bool HiTelecoil { get; set; }

        public bool EqEnable { get; set; }

        public bool VcAvailable { get; set; }

        public bool ScAvailable { get; set; }

        public bool TinitusMaskerVcAvailable { get; set; }

        public int SoundControlShape { get; set; }

        public bool CrosEnabledLeft { get; set; }

        public bool CrosEnabledRight { get; set; }

        public bool CrosVcAvailableLeft { get; set; }

        public bool CrosVcAvailableRight { get; set; }

        public int VcValueLeft { get; set; }

        public int VcValueRight { get; set; }

        public int TinnitusValueLeft { get; set; }

        public int TinnitusValueRight { get; set; }

        /// <summary>
        /// ScValue and CrossVcValue hold a single value, not a Left and Right pair like the volume
        /// and tinnitus values above.
        /// </summary>
        public int ScValue { get; set; }

        public int CrossVcValue { get; set; }
    }
}
