/*
 * Static, process-wide holder for the main database path and a password value.
 */
namespace DRALADEX.Core.Models;

public static class DbData
{
    public static string DbMainPath { get; set; }

    public static string AppDbPassword
    {
        get
        {
            return string.Empty;
        }
    }
}
