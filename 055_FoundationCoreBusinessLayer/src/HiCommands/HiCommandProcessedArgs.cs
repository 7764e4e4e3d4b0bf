using Foundation.Core.BusinessLayer.Configuration;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// The result of one command for one ear side.
    /// </summary>
    public class HiCommandProcessedArgs<T>
    {
        public IHiCommand ProcessedCommand { get; set; }

        public EnumEarSide ProcessedEarSide { get; set; }

        public T CommandResultValue { get; set; }

        public bool CompletionSuccessful { get; set; }

        public bool IsCancelled { get; set; }

        /// <summary>
        /// What went wrong when the command did not complete.
        /// </summary>
        public string Details { get; set; }
    }
}
