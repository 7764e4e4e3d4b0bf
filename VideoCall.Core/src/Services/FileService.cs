/*
 * Reads a text resource embedded in an assembly and returns it as a string. ReadFile rejects a
 * blank path. It then opens the manifest resource stream from the given assembly, or from the
 * assembly of this object's runtime type when none is passed, and reads it to the end. A blank
 * path, a missing resource or a zero-length resource gives null. Any exception is logged and gives
 * an empty string.
 */
using System;
using System.IO;
using System.Reflection;
namespace VideoCall.Core.Services
{
    public class FileService : IFileService
    {
        private readonly IVideoCallLogger _videoCallLogger;

        public FileService(IVideoCallLogger videoCallLogger)
        {
            _videoCallLogger = videoCallLogger;
        }

        public string ReadFile(string filePath, Assembly assembly = null)
        {
            if (string.IsNullOrWhiteSpace(filePath)) return null;

            return GetContentAsString(filePath, assembly);
        }

        private string GetContentAsString(string filePath, Assembly assembly)
        {
            // This value is returned unchanged when an exception is caught, so a failed read
            // yields an empty string rather than null.
            string contentAsString = string.Empty;

            Stream stream = null;
            try
            {
                stream = GetResourceStream(filePath, assembly);

                if (StreamContainsNoData(stream)) return null;

                contentAsString = GetContentAsString(stream);
            }
            catch (Exception exception)
            {
                Log(exception);
            }
            finally
            {
                // Runs on the early null return and on the exception path, so the stream is
                // released on every route out.
                stream?.Dispose();
            }

            return contentAsString;
        }

        private bool StreamContainsNoData(Stream stream)
        {
            return stream == null || stream.Length == 0;
        }
        
        private string GetContentAsString(Stream stream)
        {
            using (var sr = new StreamReader(stream))
            {
                return sr.ReadToEnd();
            }
        }

        private Stream GetResourceStream(string filePath, Assembly assembly)
        {
            if (assembly == null)
            {
                assembly = GetAssembly();
            }

            return assembly?.GetManifestResourceStream(filePath);
        }

        private Assembly GetAssembly()
        {
            // GetType() is the runtime type, so a subclass declared in another assembly reads
            // resources from that assembly.
            return GetType().GetTypeInfo().Assembly;
        }

        private void Log(Exception exception)
        {
            _videoCallLogger.Error("Unable to read video call config files");
            _videoCallLogger.Exception(exception);
        }
    }
}
