using System.Text;

using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBUpdate;

using SQLite;

using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.TableOperations
{
    /// <summary>
    /// Migrates user credentials, keeping only the user name and password of each row.
    /// </summary>
    public class UserCredentialsTable : ITableOperations
    {
        private readonly Lazy<IUserCredentialLocalDataManager> _userCredentialManager;
        private readonly ISqlConnectionHelper<UserCredentials> _sqlConnectionHelper;

        /// <summary>
        /// Constructs UserCredentialsTable class object
        /// </summary>
        /// <param name="userCredentialManager">The user credentials manager object</param>
        /// <param name="sqlConnectionHelper">The sql connection helper object</param>
        public UserCredentialsTable(Lazy<IUserCredentialLocalDataManager> userCredentialManager, ISqlConnectionHelper<UserCredentials> sqlConnectionHelper)
        {
            _userCredentialManager = userCredentialManager;
            this._sqlConnectionHelper = sqlConnectionHelper;
        }

        /// <summary>
        /// Creates UserCredential table
        /// </summary>
        /// <returns>Table creation status</returns>
        public CreateTableResult CreateTable()
        {
            return _sqlConnectionHelper.CreateTable();
        }

        /// <summary>
        /// Deletes UserCredential table
        /// </summary>
        /// <returns>Table deletion status</returns>
        public int DeleteTable()
        {
            return _sqlConnectionHelper.DeleteTable("Drop table UserCredentials");
        }

        /// <summary>
        /// Gets the user credential data from the database
        /// </summary>
        /// <returns>User credential data</returns>
        public object GetTable()
        {
            try
            {
                // Columns are read from the live table so the query only names columns that exist
                // there.
                List<string> columnsList = _sqlConnectionHelper.GetColumnNameList(typeof(UserCredentials).Name);
                if (columnsList is not null && columnsList.Count > 0)
                {
                    StringBuilder query = GetQueryForUserCredentialData(columnsList);
                    List<UserCredentials> exitingData = _sqlConnectionHelper.GetExistingData(query.ToString());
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
        /// Copies UserCredentials data
        /// </summary>
        public void CopyTableData(object existingTableData)
        {
            try
            {                
                // Null input means there is nothing to copy and nothing is saved.
                if (existingTableData is not null)
                {
                    this.CopyUserCredentialsData(existingTableData);
                }
            }
            catch (Exception ex)
            {
                Log.Message(ex.ToString());
            }
        }

        /// <summary>
        /// Copies UserCredentials entry
        /// </summary>
        /// <param name="existingTableData">The user credentials data from the existing database table.</param>
        private void CopyUserCredentialsData(object existingTableData)
        {
            List<UserCredentials> existingData = (List<UserCredentials>)existingTableData;

            foreach (UserCredentials exitingData in existingData)
            {
                // Just pass the data which is required for new database table.
                UserCredentials userCrededntialNewRow = new UserCredentials
                {
                    UserName = exitingData.UserName,
                    Password = exitingData.Password,
                };
                // Each credential is saved on its own; a failure stops the remaining rows and is
                // only logged by the caller above.
                this._userCredentialManager.Value.SaveUserCredential(userCrededntialNewRow);
            }
        }

        /// <summary>
        /// Generates and create the SQLs command table and appends the user credential table
        /// column names to the SQLs command.
        /// </summary>
        /// <param name="columnsList">The user credential columns</param>
        /// <returns>The SQLs Command builder</returns>
        private static StringBuilder GetQueryForUserCredentialData(List<string> columnsList)
        {
            //Create SQLs command
            StringBuilder query = new StringBuilder();
            query.Append("select ");
            if (columnsList.Contains("UserName"))
            {
                query.Append("UserName as UserName");
            }

            if (columnsList.Contains("Password"))
            {
                // The leading comma assumes UserName was already added; without it the query would
                // start with a comma.
                query.Append(", Password as Password");
            }
            // The "?" placeholder must be bound by the helper that runs the query.
            query.Append(" from UserCredentials where Id >= ?");
            return query;
        }
    }
}
