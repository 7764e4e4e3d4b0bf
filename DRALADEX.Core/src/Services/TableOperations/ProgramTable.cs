using System.Text;

using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.Utilities;

using SQLite;

using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.TableOperations
{
    /// <summary>
    /// Migrates program rows: reads them as RtProgram from the existing table and writes them as
    /// the remote control Program model.
    /// </summary>
    public class ProgramTable : ITableOperations
    {
        private readonly Lazy<IProgramRepository> _programRepository;
        private readonly ISqlConnectionHelper<RtProgram> _sqlConnectionHelper;
        /// <summary>
        /// Two helpers are kept because the old rows are read as RtProgram while the new table is
        /// created for the remote control Program type.
        /// </summary>
        private readonly ISqlConnectionHelper<Component.RemoteControl.Models.Program> _newSqlConnectionHelper;

        /// <summary>
        /// Constructs ProgramTable class object
        /// </summary>
        /// <param name="programRepository">The program repository object</param>
        /// <param name="sqlConnectionHelper">The sql connection helper object</param>
        /// <param name="newSqlConnectionHelper">The sql connection helper object for the new program table</param>
        public ProgramTable(Lazy<IProgramRepository> programRepository, ISqlConnectionHelper<RtProgram> sqlConnectionHelper, ISqlConnectionHelper<Component.RemoteControl.Models.Program> newSqlConnectionHelper)
        {
            _programRepository = programRepository;
            _sqlConnectionHelper = sqlConnectionHelper;
            _newSqlConnectionHelper = newSqlConnectionHelper;
        }

        /// <summary>
        /// Creates Program table
        /// </summary>
        /// <returns>The table creation status</returns>
        public CreateTableResult CreateTable()
        {
            // The new table is created from the remote control Program model, not from RtProgram.
            return _newSqlConnectionHelper.CreateTable();
        }

        /// <summary>
        /// Deletes Program table
        /// </summary>
        /// <returns>Table deletion status</returns>
        public int DeleteTable()
        {
            // Both models map to a table named Program, so dropping it through the old helper
            // removes the table the old rows came from.
            return _sqlConnectionHelper.DeleteTable("Drop table Program");
        }

        /// <summary>
        /// Gets the program table data
        /// </summary>
        /// <returns>Program data from existing data base</returns>
        public object GetTable()
        {
            try
            {
                // The table name comes from the remote control Program type, since the existing
                // rows live in a table of that name.
                List<string> columnsList = _sqlConnectionHelper.GetColumnNameList(nameof(Component.RemoteControl.Models.Program));
                if (columnsList is not null && columnsList.Count > 0)
                {
                    StringBuilder query = GetQueryForProgramData(columnsList);
                    List<RtProgram> exitingData = _sqlConnectionHelper.GetExistingData(query.ToString());

                    return exitingData is not null && exitingData.Count > 0 ? exitingData : null;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Copies Program data
        /// </summary>
        public void CopyTableData(object existingTableData)
        {
            try
            {
                if (existingTableData is not null)
                {
                    this.CopyProgramExistingData(existingTableData);
                }
            }
            catch (Exception ex)
            {
                Log.Message(ex.ToString());
            }
        }

        /// <summary>
        /// Copies program data into the new database file
        /// </summary>
        /// <param name="existingTableData">Existing program table data</param>
        private void CopyProgramExistingData(object existingTableData)
        {
            List<RtProgram> existingProgramList = (List<RtProgram>)existingTableData;
            
            // Convert RtProgram to the remote control program model
            List<Component.RemoteControl.Models.Program> programList = new List<Component.RemoteControl.Models.Program>();

            foreach (var existingProgram in existingProgramList)
            {
                // Each program starts from the default left and right volumes; only the listed
                // fields are then copied from the old row.
                Component.RemoteControl.Models.Program sourceProgram 
                    = new Component.RemoteControl.Models.Program(Constants.DefaultLeftVolume, Constants.DefaultRightVolume)
                {
                    ProgramID = existingProgram.ProgramID,
                    IsSelectable = existingProgram.IsSelectable,
                    ProgramNameLabel = existingProgram.ProgramNameLabel,
                    VcValueLeft = existingProgram.VcValueLeft,
                    VcValueRight = existingProgram.VcValueRight,
                    CrosVcAvailableLeft = existingProgram.CrosVcAvailableLeft,
                    CrosVcAvailableRight = existingProgram.CrosVcAvailableRight,
                    VcAvailable = existingProgram.VcAvailable,
                    ScAvailable = existingProgram.ScAvailable,
                    SoundControlShape = existingProgram.SoundControlShape,
                    TinitusMaskerVcAvailable = existingProgram.TinitusMaskerVcAvailable,
                    TinnitusValueLeft = existingProgram.TinnitusValueLeft,
                    TinnitusValueRight = existingProgram.TinnitusValueRight,
                    ScValue = existingProgram.ScValue,
                    CrossVcValue = existingProgram.CrossVcValue,
                    UserDefinedName = existingProgram.UserDefinedName
                };
                programList.Add(sourceProgram);
            }
            // All converted programs are saved in one repository call.
            this._programRepository.Value.SavePrograms(programList);
        }

        /// <summary>
        /// Generates and create the SQLs command table and appends the program table
        /// column names to the SQLs command.
        /// </summary>
        /// <param name="columnsList">The program table columns</param>
        /// <returns>The SQLs Command builder</returns>
        private static StringBuilder GetQueryForProgramData(IEnumerable<string> columnsList)
        {
            return new QueryBuilder().Select(columnsList)
                                     .From(nameof(Component.RemoteControl.Models.Program))
                                     .Where("Id >= ?")
                                     .ToStringBuilder();
        }
    }
}
