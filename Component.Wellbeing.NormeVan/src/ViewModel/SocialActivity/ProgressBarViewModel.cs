using Component.Contracts;

namespace Component.Wellbeing.NormeVan.ViewModel.SocialActivity
{
    /// <summary>
    /// Filled and empty parts of the social activity bar, as star widths of its two grid columns.
    /// </summary>
    public class ProgressBarViewModel : ViewModelBase
    {
        private int _progressBarStatus;
        private int _progressBarStatusInverse = 1;

        public ProgressBarViewModel(IUiThreadService uiThreadService) : base(uiThreadService)
        {
        }

        public int ProgressBarStatus
        {
            get => _progressBarStatus;
            set => SetValue(ref _progressBarStatus, value);
        }

        public int ProgressBarStatusInverse
        {
            get => _progressBarStatusInverse;
            set => SetValue(ref _progressBarStatusInverse, value);
        }

        /// <summary>
        /// A value of 2 with maximum 4 fills half of the bar; values outside 0..maximum are
        /// clamped.
        /// </summary>
        public void Update(int value, int maximum)
        {
            var status = System.Math.Min(System.Math.Max(value, 0), System.Math.Max(maximum, 0));
            ProgressBarStatus = status;
            ProgressBarStatusInverse = maximum - status;
        }
    }
}
