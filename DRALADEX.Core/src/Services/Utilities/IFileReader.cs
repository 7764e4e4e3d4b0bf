/*
 * Declares reading the file at a given path into one string.
 */
namespace DRALADEX.Core.Services.Utilities;

public interface IFileReader {
    string ReadFile(string filePath);
}
