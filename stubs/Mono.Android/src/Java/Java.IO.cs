// Stand-in for Mono.Android's Java.IO.File: a path on this machine's file system.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            AbsolutePath = System.IO.Path.GetFullPath(path);
        }

        /// <summary>
        /// A null parent throws here, while java.io.File treats a null parent as if only the child
        /// path had been given.
        /// </summary>
        public File(File parent, string child) : this(System.IO.Path.Combine(parent.AbsolutePath, child))
        {
        }

        public string AbsolutePath { get; }

        /// <summary>
        /// This always gives the absolute path, while java.io.File.getPath returns the path as it
        /// was passed in, which may be relative.
        /// </summary>
        public string Path => AbsolutePath;

        public string Name => System.IO.Path.GetFileName(AbsolutePath);

        public bool Exists() => System.IO.File.Exists(AbsolutePath) || System.IO.Directory.Exists(AbsolutePath);

        public bool Mkdirs()
        {
            if (System.IO.Directory.Exists(AbsolutePath))
            {
                return false;
            }
            // If a file already holds the path, or the directory cannot be made, this throws,
            // while java.io.File.mkdirs returns false.
            System.IO.Directory.CreateDirectory(AbsolutePath);
            return true;
        }

        public override string ToString() => AbsolutePath;
    }
}

namespace Java.IO
{
    public class FileNotFoundException : Java.Lang.Exception
    {
        public FileNotFoundException(string message) : base(message)
        {
        }
    }

    public class InputStreamReader : Java.Lang.Object
    {
        internal InputStreamReader(System.IO.TextReader reader)
        {
            Reader = reader;
        }

        public InputStreamReader(System.IO.Stream stream) : this(new System.IO.StreamReader(stream))
        {
        }

        internal System.IO.TextReader Reader { get; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Reader.Dispose();
            }
        }
    }

    public class BufferedReader : Java.Lang.Object
    {
        private readonly InputStreamReader _in;

        public BufferedReader(InputStreamReader reader)
        {
            _in = reader;
        }

        public string ReadLine() => _in.Reader.ReadLine();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _in.Dispose();
            }
        }
    }
}
