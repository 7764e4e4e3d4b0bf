/*
 * Stores the foundation configuration, the config file and the program list in SQLite through a
 * concrete SQLiteConnection, which this class also closes. The constructor creates the tables, and
 * Disconnect closes and disposes the connection, so no method works after it. The configuration
 * table and the config file table each hold one row. Programs are read and matched on save by
 * ProgramID. GetConfigFile joins the two stores by attaching all stored programs to the config
 * file it returns.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using SQLite;
using System.Diagnostics;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public class FoundationDatabase
    {
        private readonly SQLiteConnection _dababaseConnection;

        public FoundationDatabase(SQLiteConnection connection)
        {
            _dababaseConnection = connection;
            CreateTables();
        }

        private void CreateTables()
        {
            _dababaseConnection.CreateTable<RtFoundationConfiguration>();
            _dababaseConnection.CreateTable<Component.RemoteControl.Models.Program>();
            _dababaseConnection.CreateTable<RtConfigFile>();
        }

        public void Disconnect()
        {
            _dababaseConnection.Close();
            _dababaseConnection.Dispose();
        }

        public Component.RemoteControl.Models.Program GetProgram(int id)
        {
            try
            {
                // The lookup uses ProgramID, not the Id primary key.
                return _dababaseConnection.Table<Component.RemoteControl.Models.Program>().FirstOrDefault(v => v.ProgramID == id);
            }
            catch (ArgumentNullException)
            {
                return null;
            }
        }

        public IList<Component.RemoteControl.Models.Program> GetPrograms()
        {
            try
            {
                return _dababaseConnection.Table<Component.RemoteControl.Models.Program>().Select(i => i).ToList();
            }
            catch (ArgumentNullException)
            {
                return new List<Component.RemoteControl.Models.Program>();
            }
        }

        /// <summary>
        /// Inserts when no row has this ProgramID; otherwise Update runs unless defaultRecord is
        /// true. sqlite-net's Update finds the row by the Id primary key, so the record must carry
        /// the stored row's Id. Exceptions from the connection are not caught here.
        /// </summary>
        public int SaveProgram(Component.RemoteControl.Models.Program record, bool defaultRecord = false)
        {
            var numberOfRows = 0;
            if (_dababaseConnection.Table<Component.RemoteControl.Models.Program>().Count(v => v.ProgramID == record.ProgramID) == 0)
            {
                numberOfRows = _dababaseConnection.Insert(record);
            }
            else if (!defaultRecord)
            {
                numberOfRows = _dababaseConnection.Update(record);
            }
            return numberOfRows;
        }

        public int DeleteProgram(int id)
        {
            // Deletes by the Id primary key, the only property set on the object passed in. This
            // differs from GetProgram, which matches on ProgramID.
            return _dababaseConnection.Delete(new Component.RemoteControl.Models.Program { Id = id });
        }

        public int DeleteAllPrograms()
        {
            return _dababaseConnection.DeleteAll<Component.RemoteControl.Models.Program>();
        }

        public RtConfigFile GetConfigFile(int id)
        {
            // The id argument is unused; the first row is returned.
            var configFile = _dababaseConnection.Table<RtConfigFile>().FirstOrDefault();
            var programs = GetPrograms();
            if (configFile == null)
            {
                return null;
            }

            // ProgramList has no column, so it is filled from the program table on every read.
            configFile.ProgramList = programs;

            return configFile;
        }

        public int SaveConfigFile(RtConfigFile configFile)
        {
            try
            {
                // Single-row rule: insert into an empty table, otherwise update the stored row.
                if (!_dababaseConnection.Table<RtConfigFile>().Any())
                {
                    return _dababaseConnection.Insert(configFile);
                }

                return _dababaseConnection.Update(configFile);
            }
            catch (ArgumentNullException)
            {
                return 0;
            }
        }
        
        public int DeleteConfigFile()
        {
            return _dababaseConnection.DeleteAll<RtConfigFile>();
        }

        public RtFoundationConfiguration GetConfiguration(int id)
        {
            return _dababaseConnection.Table<RtFoundationConfiguration>().FirstOrDefault();
        }

        /// <summary>
        /// Follows the same single-row rule, except that a default record never overwrites a stored
        /// row.
        /// </summary>
        public int SaveConfiguration(RtFoundationConfiguration record, bool defaultRecord = false)
        {
            var numberOfRows = 0;

            try
            {
                if (!_dababaseConnection.Table<RtFoundationConfiguration>().Any())
                {
                    numberOfRows = _dababaseConnection.Insert(record);
                }
                else if (!defaultRecord)
                {
                    numberOfRows = _dababaseConnection.Update(record);
                }
            }
            catch (Exception)
            {
	            // Any failure is swallowed and 0 is returned; with a debugger attached, execution
	            // breaks here first.
	            if (Debugger.IsAttached)
	            {
		            Debugger.Break();
	            }
            }

            return numberOfRows;
        }
    }
}
