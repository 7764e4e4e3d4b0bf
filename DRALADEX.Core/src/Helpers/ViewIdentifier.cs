using DRALADEX.Navigation.Contracts;
using Xamarin.Forms;
using OTC.Apps.Component.PairingIdSync.Forms.View;

namespace DRALADEX.Core.Helpers
{
    public class ViewIdentifier :IViewIdentifier
    {
        /// <summary>
        /// Returns true only for the introduction and setup pages and false for every other page.
        /// </summary>
        public bool IsEasyFitPage(Page view)
        {
            if (view is EasyFitIntroductionPage || view is HiSetUpPage)
            {
                return true;
            }

            return false;
        }
    }
}
