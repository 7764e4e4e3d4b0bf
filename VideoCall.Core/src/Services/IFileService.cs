/*
 * Reads a file by path into a string, optionally from a given assembly.
 */
using System.Reflection;

namespace VideoCall.Core.Services
{
    public interface IFileService
    {        
        string ReadFile(string filePath, Assembly assembly = null);
    }
}
