using SQLite;

namespace Component.RemoteControl.Models
{
    /// <summary>
    /// A hearing program as the app stores it, with the last control values of both sides.
    /// </summary>
    public class Program
    {
        public Program()
        {
        }

        /// <summary>
        /// A program whose volumes start at the given values.
        /// </summary>
        public Program(int vcValueLeft, int vcValueRight)
        {
            VcValueLeft = vcValueLeft;
            VcValueRight = vcValueRight;
        }

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int ProgramID { get; set; }

        public string Name { get; set; }

        public string UserDefinedName { get; set; }

        public int ProgramNameLabel { get; set; }

        public bool IsSelectable { get; set; }

        public bool VcAvailable { get; set; }

        public bool ScAvailable { get; set; }

        public bool TinitusMaskerVcAvailable { get; set; }

        public bool CrosVcAvailableLeft { get; set; }

        public bool CrosVcAvailableRight { get; set; }

        public bool CrosEnabledLeft { get; set; }

        public bool CrosEnabledRight { get; set; }

        /// <summary>
        /// Whether the program came from the hearing aids (Real) or is a generic one.
        /// </summary>
        public ProgramType ProgramType { get; set; }

        public int SoundControlShape { get; set; }

        public int VcValueLeft { get; set; }

        public int VcValueRight { get; set; }

        public int TinnitusValueLeft { get; set; }

        public int TinnitusValueRight { get; set; }

        public int ScValue { get; set; }

        public int CrossVcValue { get; set; }
    }
}
