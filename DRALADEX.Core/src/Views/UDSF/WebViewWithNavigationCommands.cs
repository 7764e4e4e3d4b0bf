/*
 * Extends the Xamarin.Forms WebView so navigation events can be handled through bindable commands,
 * such as ones from a view model. The constructor hooks Navigating and Navigated and forwards each
 * event's args to the matching command. Two bindable properties hold those commands.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DRALADEX.Core.Views.UDSF
{
    internal class WebViewWithNavigationCommands : WebView
    {
        public WebViewWithNavigationCommands()
        {
            this.Navigating += (s, e) =>
            {
                // Nothing runs when no command is bound or CanExecute rejects the args. The same
                // args go to both calls, so a Navigating command can inspect the target URL and
                // set Cancel.
                if (NavigatingCommand != null && NavigatingCommand.CanExecute(e))
                {
                    NavigatingCommand.Execute(e);
                }
            };
            this.Navigated += (s, e) =>
            {
                if (NavigatedCommand != null && NavigatedCommand.CanExecute(e))
                {
                    NavigatedCommand.Execute(e);
                }
            };
        }

        /// <summary>
        /// The default of null means events are not forwarded until a command is bound.
        /// </summary>
        public static readonly BindableProperty NavigatingCommandProperty = BindableProperty.Create(
            propertyName: "NavigatingCommand",
            returnType: typeof(ICommand),
            declaringType: typeof(WebViewWithNavigationCommands),
            defaultValue: null);

        public ICommand NavigatingCommand
        {
            get { return (ICommand)GetValue(NavigatingCommandProperty); }
            set { SetValue(NavigatingCommandProperty, value); }
        }
        public static readonly BindableProperty NavigatedCommandProperty = BindableProperty.Create(
           propertyName: "NavigatedCommand",
           returnType: typeof(ICommand),
           declaringType: typeof(WebViewWithNavigationCommands),
           defaultValue: null);

        public ICommand NavigatedCommand
        {
            get { return (ICommand)GetValue(NavigatedCommandProperty); }
            set { SetValue(NavigatedCommandProperty, value); }
        }
    }
}
