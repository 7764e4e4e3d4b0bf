/*
 * Maps one row of the Program table, with left and right control values, availability flags and a
 * user-defined name. Id is the key SQLite assigns on insert, while ProgramID is an ordinary column
 * with no uniqueness or index declared, so duplicates are not prevented here.
 */
using SQLite;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.Models
{
    [Table("Program")]
    public class RtProgram
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int ProgramID { get; set; }
        public bool IsSelectable { get; set; }
        public int ProgramNameLabel { get; set; }
        public int VcValueLeft { get; set; }
        public int VcValueRight { get; set; }
        public int TinnitusValueLeft { get; set; }
        public int TinnitusValueRight { get; set; }
        public int ScValue { get; set; }
        public int CrossVcValue { get; set; }
        public string UserDefinedName { get; set; }
        public bool CrosVcAvailableLeft { get; set; }
        public bool CrosVcAvailableRight { get; set; }
        public bool CrosEnabledLeft { get; set; }
        public bool CrosEnabledRight { get; set; }
        public bool VcAvailable { get; set; }
        public bool ScAvailable { get; set; }
        public int SoundControlShape { get; set; }
        public bool TinitusMaskerVcAvailable { get; set; }
    }
}
