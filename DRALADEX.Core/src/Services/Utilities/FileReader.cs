/*
 * Reads, as text, an embedded resource of the assembly that defines this class. It returns null
 * for a blank name, a missing or empty resource, or an exception, which is logged.
 */
using System.Reflection;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.Utilities;

public sealed class FileReader : IFileReader
{
    public string ReadFile(string filePath)
    {
        if (string.IsNullOrWhiteSpace(filePath))
            return null;

        string contents = null;
        Stream stream = null;

        try
        {
            // filePath is a manifest resource name, not a file system path.
            stream = GetType().GetTypeInfo().Assembly?.GetManifestResourceStream(filePath);

            if (stream is null || stream.Length == 0)
                return null;

            using var streamReader = new StreamReader(stream);
            contents = streamReader.ReadToEnd();
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }
        finally
        {
            stream?.Dispose();
        }

        return contents;
    }
}
