using System.Text;

using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.Repositories.Local;

using SQLite;

using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.TableOperations
{
    /// <summary>
    /// Migrates HearingProductDataRaw rows from the existing table into the new layout through the
    /// hearing product manager.
    /// </summary>
    public class HearingProductRawTable : ITableOperations
    {
        private readonly Lazy<IHearingProductDataRawLocalDataManager> _hearingProductManager;
        private readonly ISqlConnectionHelper<HearingProductDataRaw> _sqlConnectionHelper;

        /// <summary>
        /// Constructs HearingProductRawTable class object
        /// </summary>
        /// <param name="hearingproductManager">The hearing product manager object</param>
        /// <param name="sqlConnectionHelper">The sql connection helper object</param>
        public HearingProductRawTable(Lazy<IHearingProductDataRawLocalDataManager> hearingproductManager, ISqlConnectionHelper<HearingProductDataRaw> sqlConnectionHelper)
        {
            _hearingProductManager = hearingproductManager;
            _sqlConnectionHelper = sqlConnectionHelper;
        }

        /// <summary>
        /// Creates HearingProductDataRaw table
        /// </summary>
        /// <returns>The table creation status</returns>
        public CreateTableResult CreateTable()
        {
            return _sqlConnectionHelper.CreateTable();
        }

        /// <summary>
        /// Deletes HearingProductDataRaw table
        /// </summary>
        /// <returns>Table deletion status</returns>
        public int DeleteTable()
        {
            return _sqlConnectionHelper.DeleteTable("Drop table HearingProductDataRaw");
        }

        /// <summary>
        /// Gets the hearing product data from the database
        /// </summary>
        /// <returns>Hearing product data</returns>
        public object GetTable()
        {
            try
            {
                List<string> columnsList = _sqlConnectionHelper.GetColumnNameList(typeof(HearingProductDataRaw).Name);
                if (columnsList is not null && columnsList.Count > 0)
                {
                    StringBuilder query = GetQueryForHearingProductData(columnsList);
                    List<HearingProductDataRaw> exitingData = _sqlConnectionHelper.GetExistingData(query.ToString());
                    // Empty results become null so the caller treats them the same as a missing
                    // table.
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
        /// Copies HearingProductDataRaw data
        /// </summary>
        public void CopyTableData(object existingTableData)
        {
            try
            {
                if (existingTableData is not null)
                {
                    this.CopyHearingProductData(existingTableData);
                }
            }
            catch (Exception ex)
            {
                Log.Message(ex.ToString());
            }
        }

        /// <summary>
        /// Copies HearingProductDataRaw entry
        /// </summary>
        /// <param name="existingTableData"> The existing hearing product table data.</param>
        private void CopyHearingProductData(object existingTableData)
        {
            List<HearingProductDataRaw> existingData = (List<HearingProductDataRaw>)existingTableData;

            foreach (var exitingData in existingData)
            {
                // Only the listed capability fields are carried over; any other column of the old
                // row is dropped.
                HearingProductDataRaw hearingProductDataRow = new HearingProductDataRaw()
                {
                    earSide = exitingData.earSide,
                    Manufacturer = exitingData.Manufacturer,
                    Model = exitingData.Model,
                    RemoteFittingEnabled = exitingData.RemoteFittingEnabled,
                    IntelliZoomEnabled = exitingData.IntelliZoomEnabled,
                    IntelliSideEnabled = exitingData.IntelliSideEnabled,
                    BluetoothEnabled = exitingData.BluetoothEnabled,
                    CompanyCode = exitingData.CompanyCode,
                    ProgramSwitchEnabled = exitingData.ProgramSwitchEnabled,
                    SoundBalanceEnabled = exitingData.SoundBalanceEnabled,
                    PlatformType = exitingData.PlatformType
                };
                // Rows are saved one at a time, unlike the lesson table which saves its list in
                // one call.
                this._hearingProductManager.Value.Set(hearingProductDataRow);
            }
        }

        /// <summary>
        /// Generates and create the SQLs command table and appends the hearing product table
        /// column names to the SQLs command.
        /// </summary>
        /// <param name="columnsList">The hearing product columns</param>
        /// <returns>The SQLs Command builder</returns>
        private static StringBuilder GetQueryForHearingProductData(IEnumerable<string> columnsList)
        {
            return new QueryBuilder().Select(columnsList)
                                     .From(nameof(HearingProductDataRaw))
                                     .Where("Id >= ?")
                                     .ToStringBuilder();
        }
    }
}
