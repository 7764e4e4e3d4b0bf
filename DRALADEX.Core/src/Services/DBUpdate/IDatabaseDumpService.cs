namespace DRALADEX.Core.Services.DBUpdate;

/// <summary>
/// This interface is responsible for handling the logic of Dumping DB.
/// </summary>
public interface IDatabaseDumpService
{
    /// <summary>
    /// Dumps the database to log.
    /// </summary>
    void DumpDatabaseToLog();
}
