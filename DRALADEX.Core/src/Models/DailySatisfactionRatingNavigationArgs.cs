/*
 * Navigation arguments carrying one Rating, set in the constructor and read-only outside it.
 */
using Foundation.Core.Ui.Navigation;

namespace DRALADEX.Core.Models
{
    public class DailySatisfactionRatingNavigationArgs : BaseNavigationArgs
    {
        public DailySatisfactionRatingNavigationArgs(Rating rating)
        {
            Rating = rating;
        }

        public Rating Rating { get; private set; }
    }
}
