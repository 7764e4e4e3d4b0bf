using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.HiCommands.CommandFactory
{
    /// <summary>
    /// Input of a resolve function: the HiCommand to resolve and the buffer the resulting protocol
    /// commands are appended to.
    /// </summary>
    public class HiCommandFactoryResolveArgs<T>
    {
        public IHiCommand HiCommand { get; set; }

        public IList<T> HiCommandBuffer { get; set; }

        /// <summary>
        /// Type of the HiCommand to resolve.
        /// </summary>
        public System.Type HiCommandType => HiCommand?.GetType();
    }
}
