/*
 * Single entry point that runs the app migration, taking no arguments and returning nothing.
 */
namespace DRALADEX.Core.Services.EndOfLife
{
    public interface IAppMigrationHandler
    {
        void PerformMigration();
    }
}
