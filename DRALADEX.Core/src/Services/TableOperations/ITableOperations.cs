using SQLite;

namespace DRALADEX.Core.Services.TableOperations;

/// <summary>
/// Represents operations of a TableOperations.
/// </summary>
public interface ITableOperations
{
    /// <summary>
    /// Delete Table
    /// </summary>
    /// <returns>The table.</returns>
    int DeleteTable();

    /// <summary>
    /// Create Table
    /// </summary>
    /// <returns>The table.</returns>
    CreateTableResult CreateTable();

    /// <summary>
    /// Gets the table.
    /// </summary>
    /// <returns>The table.</returns>
    object GetTable();

    /// <summary>
    /// Copies the table data.
    /// </summary>
    void CopyTableData(object existingTableData);
}
