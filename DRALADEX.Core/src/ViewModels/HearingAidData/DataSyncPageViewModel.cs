namespace DRALADEX.Core.ViewModels.HearingAidData
{
    using DRALADEX.Core.ViewModels;

    /// <inheritdoc/>
    public class DataSyncPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataSyncPageViewModel"/> class.
        /// </summary>
        public DataSyncPageViewModel()
        {
        }
    }
}
