/*
 * Holds four settable values describing a native library: a download location, two names and
 * earlier names.
 */
namespace VALMEBEX.IceLink.OpenH264
{
	internal class NativeLibraryInfo
	{
		public string DownloadURL { get; set; }

		public string LoadLibraryName { get; set; }

		public string LibraryName { get; set; }

		public string[] OldLibraryNames { get; set;}

		public NativeLibraryInfo ()
		{
		}
	}
}
