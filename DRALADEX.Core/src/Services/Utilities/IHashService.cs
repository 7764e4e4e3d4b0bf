/*
 * Declares a single call that maps an input string to a hash string.
 */
namespace DRALADEX.Core.Services.Utilities;

public interface IHashService
{
    string GetSha3Value(string input);
}
