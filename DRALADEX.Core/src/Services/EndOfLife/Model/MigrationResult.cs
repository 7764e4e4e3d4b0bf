/*
 * Outcome of a migration: the success flag, the error text shown to the user, and retry and
 * settings hints. IsInternetAvailable starts as true.
 */
namespace DRALADEX.Core.Services.EndOfLife.Model
{
    public class MigrationResult
    {
        public bool IsMigrationSuccessful { get; set; }

        public bool CanNavigateToMobileSetting { get; set; }

        public string ErrorMessage { get; set; }

        public bool CanRetry { get; set; }

        public bool IsInternetAvailable { get; set; } = true;
    }
}
