/*
 * Backs the digital assistant screen with localized title and settings text, the facade's
 * read-only chat history, a debug flag and a settings command. On construction it gives the chat
 * content handler the UI-thread dispatcher. Navigation to the page is forwarded to the facade.
 */
using System;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Forms;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Resources;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels.DigitalAssistant
{
    public class DigitalAssistantViewModel
        : BaseViewModel, INavigateable, System.ComponentModel.INotifyPropertyChanged
    {
        private bool _isDebugMode;
        private readonly IDigitalAssistantFacade _digitalAssistantFacade;

        public DigitalAssistantViewModel(IDigitalAssistantFacade digitalAssistantFacade, IChatContentHandler chatContentHandler)
        {
            _digitalAssistantFacade = digitalAssistantFacade;
            InitializeCommands();
            chatContentHandler.ExecuteOnUiThread = UIThreadInvoker.BeginInvokeOnMainThreadAsync;
        }

        /// <summary>
        /// Hides the base class's PropertyChanged with a separate event. OnPropertyChanged raises
        /// this one, so subscribers holding the object through the base type do not see those
        /// notifications.
        /// </summary>
        public new event System.ComponentModel.PropertyChangedEventHandler
            PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        private void InitializeCommands()
        {
            // The lambda reads IsDebugMode when the command runs, not when it is created, so later
            // toggles still reach the action sheet.
            SettingsCommand = new Command(async () =>
                await _digitalAssistantFacade.OpenSettingsActionSheet(IsDebugMode));
        }

        public string Title => UpdateLocalizedText(AppResources.DigitalAssistant_Title);

        public string Settings => UpdateLocalizedText(AppResources.DigitalAssistant_Settings);

        public bool IsDebugMode { get => _isDebugMode; set => SetValue(ref _isDebugMode, value); }

        public System.Collections.ObjectModel.ReadOnlyObservableCollection<ChatElement> History => _digitalAssistantFacade.ChatElementsInHistory;

        public System.Windows.Input.ICommand SettingsCommand { get; private set; }

        public async void NavigatedTo(BaseNavigationArgs arg)
        {
            await _digitalAssistantFacade.NavigatedTo();
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }
    }
}
