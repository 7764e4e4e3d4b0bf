using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// The result of one command for one ear side.
    /// </summary>
    public class HiCommandProcessedArgs<T>
    {
        public IHiCommand ProcessedCommand { get; set; }

        public EnumEarSide ProcessedEarSide { get; set; }

        /// <summary>
        /// The hearing aid that answered; null when the execution only knows the ear side.
        /// </summary>
        public IBasicHearingAid HeaingAid { get; set; }

        public T CommandResultValue { get; set; }

        public bool CompletionSuccessful { get; set; }

        public bool IsCancelled { get; set; }

        /// <summary>
        /// What went wrong when the command did not complete.
        /// </summary>
        public string Details { get; set; }
    }
}
