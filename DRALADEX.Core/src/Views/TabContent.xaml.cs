/*
 * Holds one tab together with an optional view model for that tab's content. Although the name
 * suggests a view, the class derives from BaseViewModel.
 */
using DRALADEX.Core.BusinessLayer;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views
{
    public class TabContent : BaseViewModel
    {
        public TabContent(DRALADEX.Core.Views.Utilities.Tab _selectedTab)
        {
            SelectedTab = _selectedTab;
        }
        /// <summary>
        /// The constructor does not set this, so it remains null until assigned.
        /// </summary>
        public TabContentViewModel currentViewModel { get; set; }

        public DRALADEX.Core.Views.Utilities.Tab SelectedTab { get; set; }
    }
}
