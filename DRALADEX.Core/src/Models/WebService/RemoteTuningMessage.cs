namespace DRALADEX.Core.Models.WebService
{
    /// <summary>
    /// Remote Tuning Message model
    /// </summary>
    public  class RemoteTuningMessage
    {
        /// <summary>
        /// Response message
        /// </summary>
        public string Message { get; set; }
    }
}
