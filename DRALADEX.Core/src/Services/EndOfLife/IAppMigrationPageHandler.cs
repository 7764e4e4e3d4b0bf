using DRALADEX.Core.Services.EndOfLife.Model;

namespace DRALADEX.Core.Services.EndOfLife
{
    /// <summary>
    /// App Migration steps to perform by AppMigrationPage
    /// </summary>
    public interface IAppMigrationPageHandler
    {
        /// <summary>
        /// Steps are called by the migration page: Navigate, then Finish, ShowFailureScreen or
        /// Skip.
        /// </summary>
        void Navigate();

        void Finish(MigrationData migrationData);

        void ShowFailureScreen(string message);

        void Skip();
    }
}
