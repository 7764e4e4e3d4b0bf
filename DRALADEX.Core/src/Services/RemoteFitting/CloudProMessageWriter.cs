using Foundation.Core.BusinessLayer.Logger;
using Logger.Contracts;

namespace DRALADEX.Core.Services.RemoteFitting
{
    /// <summary>
    /// This class is written for initializing Cloud Programmer with DRALADEX's logger
    /// </summary>
    public class CloudProMessageWriter : ILogMessageWriter
    {
        /// <summary>
        /// Every Cloud Programmer message goes through Log.Message, whatever its original severity.
        /// </summary>
        public void Write(string message)
        {
            Log.Message(message);
        }
    }
}
