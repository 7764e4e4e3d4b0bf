namespace DRALADEX.Core.Services.TableOperations;

/// <summary>
/// Creates the instance of table.
/// </summary>
public interface ITableFactory
{
    /// <summary>
    /// Gets the table operations.
    /// </summary>
    /// <param name="type">Type.</param>
    ITableOperations GetTableOperations(Type type);
}
