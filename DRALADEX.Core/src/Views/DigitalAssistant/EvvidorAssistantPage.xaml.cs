/*
 * Switches the page's whole resource dictionary among four styles in response to its view model.
 * The constructor builds all four dictionaries once and applies the main one. OnParentSet applies
 * the view model's current Style straight away. OnParentSet and OnAppearing attach OnUpdateTheme
 * to the view model's UpdateTheme event, and OnDisappearing detaches it. Each later style string
 * picks which dictionary becomes Resources.
 */
using System.Collections;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Resources.EvvidorAssist;
using DRALADEX.Core.ViewModels.DigitalAssistant;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.DigitalAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EvvidorAssistantPage : ContentPage
    {
        /// <summary>
        /// Bindable backing store for Suggestions, defaulting to null and flowing one way from
        /// source to page.
        /// </summary>
        public static readonly BindableProperty SuggestionsProperty = BindableProperty.Create(propertyName: nameof(Suggestions),
            returnType: typeof(IEnumerable),
            declaringType: typeof(string),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Built once in the constructor and reused, so a style switch reassigns an existing
        /// instance.
        /// </summary>
        private readonly MainPageResourceDictionary _mainPageResourceDictionary;
        private readonly OptionPageResourceDictionary _optionPageResourceDictionary;
        private readonly SolutionPageResourceDictionary _solutionPageResourceDictionary;
        private readonly ExceptionPageResourceDictionary _exceptionPageResourceDictionary;

        public EvvidorAssistantPage()
        {
            InitializeComponent();
            _mainPageResourceDictionary = new MainPageResourceDictionary();
            _solutionPageResourceDictionary = new SolutionPageResourceDictionary();
            _optionPageResourceDictionary = new OptionPageResourceDictionary();
            _exceptionPageResourceDictionary = new ExceptionPageResourceDictionary();
            // Gives the page resources before any view model style is known.
            SetDefaultTheme(_mainPageResourceDictionary);
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (BindingContext is EvvidorAssistantViewModel viewModel)
            {
                // The event only reports later changes, so the current style is applied here
                // first.
                OnUpdateTheme(viewModel.Style);
                // Removing before adding keeps repeated parent changes from stacking handlers;
                // when Parent becomes null the handler stays removed.
                viewModel.UpdateTheme -= OnUpdateTheme;
                if (Parent != null)
                    viewModel.UpdateTheme += OnUpdateTheme;
            }
        }

        protected override void OnAppearing()
        {
            if (BindingContext is EvvidorAssistantViewModel viewModel)
            {
                // Same remove-then-add pattern, so appearing after OnParentSet does not add a
                // second handler.
                viewModel.UpdateTheme -= OnUpdateTheme;
                viewModel.UpdateTheme += OnUpdateTheme;
            }
        }

        protected override void OnDisappearing()
        {
            if (BindingContext is EvvidorAssistantViewModel viewModel)
            {
                // While hidden, the page ignores style changes until OnAppearing reattaches the
                // handler.
                viewModel.UpdateTheme -= OnUpdateTheme;
            }
        }

        public IEnumerable Suggestions
        {
            get => (IEnumerable)GetValue(SuggestionsProperty);
            set => SetValue(SuggestionsProperty, value);
        }

        private void SetDefaultTheme(ResourceDictionary resourceDictionary)
        {
            Resources = resourceDictionary;
        }

        private void OnUpdateTheme(string style)
        {
            // For example, "optionStyle" selects the option dictionary, while any unrecognised
            // value, including null, falls back to the main dictionary.
            switch (style)
            {
                case "mainStyle":
                    Resources = _mainPageResourceDictionary;
                    break;
                case "optionStyle":
                    Resources = _optionPageResourceDictionary;
                    break;
                case "solutionStyle":
                    Resources = _solutionPageResourceDictionary;
                    break;
                case "exceptionStyle":
                    Resources = _exceptionPageResourceDictionary;
                    break;
                default:
                    Resources = _mainPageResourceDictionary;
                    break;
            }
        }
    }
}
