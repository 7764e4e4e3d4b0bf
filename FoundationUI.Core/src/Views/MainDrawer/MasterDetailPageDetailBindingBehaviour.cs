/*
 * Relays a bindable Detail page into the drawer page. On attach it mirrors the host page's
 * BindingContext, so a binding on Detail resolves against the drawer's view model. Each new Page
 * value then goes to ContainingMasterDetailPage.DetailDrawerPage.
 */
using System;
using Xamarin.Forms;

namespace FoundationUI.Core.Views.MainDrawer
{
    /// <summary>
    /// Binding behaviour for MasterDetail Pages. It is used to bind the
    /// ContentToDisplay property of the mainmaster view model to the detail page of the MasterDetail Page.
    /// </summary>
    public class MasterDetailPageDetailBindingBehaviour : Behavior<MasterDetailPage>
    {
        /// <summary>
        /// The default Page is one instance shared by every behaviour.
        /// </summary>
        public static readonly BindableProperty DetailProperty =
            BindableProperty.Create(
                nameof(Detail),
                typeof(Page),
                typeof(MasterDetailPageDetailBindingBehaviour),
                new Page(),
                BindingMode.TwoWay,
                propertyChanged: OnDetailChanged);

        public Page Detail
        {
            get => (Page)GetValue(DetailProperty);
            set => SetValue(DetailProperty, value);
        }

        /// <summary>
        /// While this is null, detail changes are dropped without effect.
        /// </summary>
        public MainDrawerPage ContainingMasterDetailPage { get; set; }

        protected override void OnAttachedTo(MasterDetailPage bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.BindingContextChanged += OnMasterDetailBindingContextChanged;
            // Run once now so a context the host already has is copied too.
            OnMasterDetailBindingContextChanged(bindable, EventArgs.Empty);

            // reset / prepare detail page in every case
            SetDetailPage(this, new Page());
        }

        private void OnMasterDetailBindingContextChanged(object sender, EventArgs e)
        {
            if (!(sender is MasterDetailPage masterDetail))
            {
                return;
            }

            this.BindingContext = masterDetail.BindingContext;
        }

        private static void OnDetailChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (!(bindable is MasterDetailPageDetailBindingBehaviour behavior))
            {
                return;
            }

            // Null or non-Page values stop here, leaving the current detail as it is.
            if (!(newvalue is Page newDetailPage))
            {
                return;
            }

            SetDetailPage(behavior, newDetailPage);
        }

        private static void SetDetailPage(
            MasterDetailPageDetailBindingBehaviour behavior, 
            Page newDetailPage)
        {
            MainDrawerPage mainDrawerPage = behavior.ContainingMasterDetailPage;
            if (mainDrawerPage == null)
            {
                return;
            }

            // The drawer page acts only on a NavigationPage, so the blank Page sent on attach
            // changes nothing there.
            mainDrawerPage.DetailDrawerPage = newDetailPage;
        }
    }
}
