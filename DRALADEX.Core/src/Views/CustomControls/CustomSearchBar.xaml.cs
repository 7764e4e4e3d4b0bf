/*
 * A search field view that makes its inner entry borderless on Android once a native handler
 * exists, and recolors its search icon and frame border on focus and unfocus. The colors come from
 * a branding service resolved in the constructor. While IsError is true, focus changes leave the
 * colors as they are. The cross button clears the entry and resets the error state on the main
 * thread.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using DRALADEX.Core.Views.Effects;
using DRALADEX.Core.Services.Extensions;
using WSA.Foundation.Locator.Basic;
using Component.Branding.Abstractions;

namespace DRALADEX.Core.Views.CustomControls
{
    public partial class CustomSearchBar : ContentView
    {
        /// <summary>
        /// Two-way, default false; when true, both focus handlers return before recoloring, and a
        /// cross tap sets it back to false.
        /// </summary>
        public static readonly BindableProperty IsErrorProperty = BindableProperty.Create(nameof(IsError), typeof(bool), typeof(CustomSearchBar), false, BindingMode.TwoWay);

        public static readonly BindableProperty ErrorMessageProperty = BindableProperty.Create(nameof(ErrorMessage), typeof(string), typeof(CustomSearchBar), string.Empty, BindingMode.OneWay);

        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(CustomSearchBar), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(CustomSearchBar), string.Empty, BindingMode.OneWay);

        private readonly IBrandingService _brandingService;

        public bool IsError
        {
            get => (bool)GetValue(IsErrorProperty);
            set => SetValue(IsErrorProperty, value);
        }

        public string ErrorMessage
        {
            get => (string)GetValue(ErrorMessageProperty);
            set => SetValue(ErrorMessageProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public CustomSearchBar()
        {
            InitializeComponent();
            var entry = entryView;
            entry.Focused += EntryFocused;
            entry.Unfocused += EntryUnfocused;
            // HandlerChanged also fires when the handler is removed, so the null checks skip the
            // native cast in that case; the cast to AppCompatEditText ties this path to Android.
            entry.HandlerChanged += (sender, args) =>
            {
                var entryHandler = (Microsoft.Maui.Handlers.EntryHandler)((Entry)sender).Handler;
                if (entryHandler != null && entryHandler.PlatformView != null)
                {
                    var nativeEntry = (AndroidX.AppCompat.Widget.AppCompatEditText)entryHandler.PlatformView;
                    entryView.Effects.Add(new EntryBorderlessEffect(nativeEntry));
                }
            };
            // The focus handlers call this field, so it is set here in the constructor, before any
            // focus event can reach them.
            _brandingService = BasicLocator.CurrentBasic.Resolve<IBrandingService>();
        }

        /// <summary>
        /// IsError is checked only on entry, so a change made during the awaits does not stop the
        /// second color update.
        /// </summary>
        private async void EntryUnfocused(object sender, FocusEventArgs e)
        {
            if (IsError)
            {
                return;
            }

            // Colors are looked up by the enum member name as a string, and the icon tint is
            // applied before the border color is fetched.
            searchButton.TintColor = (await _brandingService.GetColor(nameof(Component.Branding.Brands.Enums.ColorName.PrimaryContent))).ToMauiColor();
            frameView.BorderColor = (await _brandingService.GetColor(nameof(Component.Branding.Brands.Enums.ColorName.PrimaryHigherContrast))).ToMauiColor();
        }

        private async void EntryFocused(object sender, FocusEventArgs e)
        {
            if (IsError)
            {
                return;
            }

            searchButton.TintColor = (await _brandingService.GetColor(nameof(Component.Branding.Brands.Enums.ColorName.Primary))).ToMauiColor();
            frameView.BorderColor = (await _brandingService.GetColor(nameof(Component.Branding.Brands.Enums.ColorName.PrimaryMedium))).ToMauiColor();
        }

        private void CrossButton_Tapped(object sender, EventArgs e)
        {
            // Writes the entry text directly, restores full icon opacity, and clears IsError so
            // focus recoloring resumes; the returned task is not awaited.
            MainThread.InvokeOnMainThreadAsync(() =>
            {
                ((InputView)entryView).Text = string.Empty;
                IsError = false;
                searchButton.Opacity = 1;
            });
        }
    }
}
