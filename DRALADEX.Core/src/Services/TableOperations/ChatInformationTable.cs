/*
 * Reads rows of the ChatInformation SQLite table through the SQL connection helper and writes them
 * back one at a time through the chat data manager. GetTable builds a select that names only the
 * columns the current table actually has, so it returns whatever subset of fields exists.
 * CopyTableData then takes that list and saves each entry again as a new ChatInformation.
 * CreateTable passes straight to the helper, and DeleteTable has the helper issue a DROP TABLE.
 * The map from column to select fragment is filled in the constructor and has to exist before
 * GetTable runs.
 */
using System.Text;
using DRALADEX.Core.Models;
using SQLite;
using WSA.Foundation.Logger;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.Services.DBUpdate;
namespace DRALADEX.Core.Services.TableOperations
{
    public class ChatInformationTable : ITableOperations
    {
        /// <summary>
        /// Lazy, so the chat data manager is only resolved when CopyChatInformationData saves its
        /// first row.
        /// </summary>
        private readonly Lazy<IChatLocalDataManager> _chatDataManager;
        private readonly ISqlConnectionHelper<ChatInformation> _sqlConnectionHelper;
        private Dictionary<string, string> queryDictionary;
        public ChatInformationTable(Lazy<IChatLocalDataManager> chatManager,
            ISqlConnectionHelper<ChatInformation> sqlConnectionHelper)
        {
            this._chatDataManager = chatManager;
            this._sqlConnectionHelper = sqlConnectionHelper;
            this.InitialiseQueryDictionary();
        }
        public CreateTableResult CreateTable()
        {
            return this._sqlConnectionHelper.CreateTable();
        }

        public int DeleteTable()
        {
            return this._sqlConnectionHelper.DeleteTable("Drop table ChatInformation");
        }

        /// <summary>
        /// Returns the helper's row list, or null when the table has no columns, the query returns
        /// no rows, or anything throws. The exception is swallowed without logging, so callers
        /// cannot tell an empty table from a failure.
        /// </summary>
        public object GetTable()
        {
            try
            {
                var columnsList = this._sqlConnectionHelper.GetColumnNameList("ChatInformation");
                if (columnsList != null && columnsList.Count > 0)
                {
                    var query = GetQueryForChatInformationData(columnsList);
                    var tableData = this._sqlConnectionHelper.GetExistingData(query.ToString());
                    if (tableData != null && tableData.Count > 0)
                        return tableData;
                }
                return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Null input is ignored. A value that is not a List&lt;ChatInformation&gt; fails the cast
        /// and is only logged, and rows saved before an exception stay saved.
        /// </summary>
        public void CopyTableData(object existingTableData)
        {
            try
            {
                if (existingTableData != null)
                {
                    this.CopyChatInformationData(existingTableData);
                }
            }
            catch (Exception ex)
            {
                Log.Message(ex.ToString(), "", LogChannels.Core);
            }
        }

        #region Private functions
        private void CopyChatInformationData(object existingTableData)
        {
            foreach (ChatInformation information in (List<ChatInformation>)existingTableData)
            {
                var chatInfo = new ChatInformation
                {
                    Id = information.Id,
                    Message = information.Message,
                    CreateDate = information.CreateDate,
                    UpdateDate = information.UpdateDate,
                    ReadOnDate = information.ReadOnDate,
                    MessageOrigin = information.MessageOrigin,
                    MessageTypeJson = information.MessageTypeJson,
                    PayloadJson = information.PayloadJson
                };
                this._chatDataManager.Value.Set(chatInfo);
            }
        }
        /// <summary>
        /// Appends the fragment for each known column the table has. For example, columns Id and
        /// Message give "select Id as Id, Message as Message from ChatInformation where Id &gt;=
        /// ?". Only the Id fragment lacks a leading comma, so it has to come first.
        /// </summary>
        private StringBuilder GetQueryForChatInformationData(List<string> columnsList)
        {
            var query = new StringBuilder();
            query.Append("select ");
            foreach (var key in this.queryDictionary.Keys)
            {
                if (columnsList.Contains(key))
                    query.Append(this.queryDictionary[key]);
            }

            query.Append(" from ChatInformation where Id >= ?");
            return query;
        }
        private void InitialiseQueryDictionary()
        {
            this.queryDictionary = new Dictionary<string, string>
            {
                {"Id","Id as Id"},
                {"Message"        , ", Message as Message"},
                {"CreateDate"     , ", CreateDate as CreateDate"},
                {"UpdateDate"     , ", UpdateDate as UpdateDate"},
                {"ReadOnDate"     , ", ReadOnDate as ReadOnDate"},
                {"MessageOrigin"  , ", MessageOrigin as MessageOrigin"},
                {"MessageTypeJson", ", MessageTypeJson as MessageTypeJson"},
                {"PayloadJson"    , ", PayloadJson as PayloadJson"}
            };
        }
        #endregion
    }
}
