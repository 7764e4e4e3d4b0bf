/*
 * Backs an assistant chat screen that can restyle itself and shows suggestion elements apart from
 * the history. On navigation to the page it subscribes to the adapter's style updates and to
 * history changes, then runs the facade's own navigation; leaving unsubscribes both. Style changes
 * are stored and passed to UpdateTheme, and history changes rebuild Suggestions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Forms;
using Foundation.Core.Ui.Navigation;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels.DigitalAssistant
{
    public class EvvidorAssistantViewModel : BaseViewModel
    {
        private bool _isDebugMode;
        private bool _isLoading;
        private readonly IDigitalAssistantFacade _digitalAssistantFacade;
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;

        public override async void NavigatedTo(BaseNavigationArgs arg)
        {
            await NavigatedToInternal();
        }

        public override void NavigateFrom(BaseNavigationArgs arg)
        {
            NavigatedFromInternal();
        }

        public Action<string> UpdateTheme { get; set; }

        /// <summary>
        /// Starts as "mainStyle" until the adapter sends a style. The setter raises no change
        /// notification, so views learn of new styles through UpdateTheme.
        /// </summary>
        public string Style { get; private set; } = "mainStyle";

        private IEnumerable<ChatElement> _suggestions = new List<ChatElement>();

        public EvvidorAssistantViewModel(IDigitalAssistantFacade digitalAssistantFacade,
            IDigitalAssistantAdapter digitalAssistantAdapter,
            IChatContentHandler chatContentHandler)
        {
            _digitalAssistantFacade = digitalAssistantFacade;
            _digitalAssistantAdapter = digitalAssistantAdapter;
            InitializeCommands();
            chatContentHandler.ExecuteOnUiThread = UIThreadInvoker.BeginInvokeOnMainThreadAsync;
        }

        private void InitializeCommands()
        {
            SettingsCommand = new Command(async () =>
                await _digitalAssistantFacade.OpenSettingsActionSheet(IsDebugMode));
        }

        public string Title => "Evvidor Assist";
        public string Settings => "Settings";

        public bool IsDebugMode
        {
            get => _isDebugMode;
            set => SetValue(ref _isDebugMode, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            set => SetValue(ref _isLoading, value);
        }

        public IEnumerable<ChatElement> Suggestions
        {
            get => _suggestions;
            set => SetValue(ref _suggestions, value);
        }

        public System.Collections.ObjectModel.ReadOnlyObservableCollection<ChatElement> History => _digitalAssistantFacade.ChatElementsInHistory;
        public System.Windows.Input.ICommand SettingsCommand { get; private set; }

        private async Task NavigatedToInternal()
        {
            // Subscribing here and unsubscribing in NavigatedFromInternal keeps one handler per
            // visit. Navigating to the page twice without leaving would subscribe twice.
            _digitalAssistantAdapter.UpdateStyle += UpdateStyle;

            ((System.Collections.Specialized.INotifyCollectionChanged)_digitalAssistantFacade.ChatElementsInHistory).CollectionChanged += OnSuggestionsChanged;

            await _digitalAssistantFacade.NavigatedTo();
        }

        private void NavigatedFromInternal()
        {
            _digitalAssistantAdapter.UpdateStyle -= UpdateStyle;
            ((System.Collections.Specialized.INotifyCollectionChanged)_digitalAssistantFacade.ChatElementsInHistory).CollectionChanged -= OnSuggestionsChanged;
        }

        private void UpdateStyle(string style)
        {
            Style = style;
            UpdateTheme?.Invoke(style);
        }

        private void OnSuggestionsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Changes with no new items empty the suggestions; this covers removals and a Clear,
            // which reports Reset.
            if (e.NewItems == null)
            {
                Suggestions = new List<ChatElement>();
                return;
            }
            if (sender is IEnumerable<ChatElement> chatElements)
            {
                // The exact type comparison means subclasses of either suggestion type are not
                // picked up. Every suggestion element in the history is collected, not only the
                // latest ones.
                var lastChatElements = chatElements.Where(x => x.GetType() == typeof(SuggestionChatElement)
                                                               || x.GetType() == typeof(SuggestionWithIconChatElement)).ToList<object>();

                // IsFinalSuggestion is read through dynamic binding at runtime. If no collected
                // element reports true, Suggestions keeps its previous value. For example, a
                // history with two suggestions, one of them final, yields both as the new list.
                if (lastChatElements.Any(x => (bool)((dynamic)x).IsFinalSuggestion))
                {
                    Suggestions = lastChatElements.OfType<ChatElement>();
                }
            }
        }
    }
}
