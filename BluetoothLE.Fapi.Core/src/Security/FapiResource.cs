/*
 * Holds a file path and a file name as settable strings.
 */
namespace BluetoothLE.Fapi.Core.Security
{
    public class FapiResource
    {
        public string FilePath { get; set; }

        public string FileName { get; set; }
    }
}
