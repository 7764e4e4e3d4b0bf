using DRALADEX.Navigation.Contracts;
using Xamarin.Forms;
using OTC.Apps.Component.PairingIdSync.Forms.View;

namespace DRALADEX.Core.Helpers
{
    public class ViewIdentifier :IViewIdentifier
    {
        /// <summary>
        /// Returns false only for the introduction and setup pages and true for every other page.
        /// </summary>
        public bool IsEasyFitPage(Page view)
        {
            if (view is EasyFitIntroductionPage || view is HiSetUpPage)
            {
                return false;
            }

            return true;
        }
    }
}
