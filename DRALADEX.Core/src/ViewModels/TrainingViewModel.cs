/*
 * Shows today's satisfaction emoticon and lets the user rate it. Data is fetched through the
 * repository (Update, then FetchAndUpdateData, then GetDailySatisfactionDetails) and applied on
 * the UI thread, and non-OK results are routed through a table of HTTP error dialogs built in the
 * constructor. Clicking an emoticon either posts a four or five rating straight away or opens a
 * questionnaire for lower ratings. NavigatedTo either redraws a rating passed back in navigation
 * args or refetches. _isRequestInProgress is raised and lowered only by ShowLoader and HideLoader
 * and is read by Update.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Local;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Views.Utilities;
using Xamarin.Forms;
using BleWrapper.Core.Models;
using DRALADEX.Core.Services.Repositories.Local;

namespace DRALADEX.Core.ViewModels
{
    public class TrainingViewModel : BaseViewModel
    {
        private readonly IDailySatisfactionRepository     _dailySatisfactionRepository;
        private readonly IAppLaunchManager                _appLaunchManager;
        private readonly IDailySatisfactionLocalDataManager _dailySatisfactionLocalDataManager;
        private readonly IColors                          _colors;
        private readonly IRgNotificationHelper            _rgNotificationHelper;
        private readonly ICommandFactoryService           _commandFactoryService;
        private readonly IConnectivityManager             _connectivityManager;
        private readonly INativeActivityIndicator         _nativeActivityIndicator;
        private readonly NavigationServiceManager         _navigationServiceManager;
        private readonly ISerializationService            _serializationService;
        private readonly IUiThreadProvider                _uiThreadProvider;
        private          DailySatisfaction                _dailySatisfaction;
        private          DailySatisfactionEmoticon        _dailySatisfactionEmoticon;
        /// <summary>
        /// Maps each result state to a dialog handler. States missing from the table fall back to
        /// the HttpRequestError entry.
        /// </summary>
        private Dictionary<HttpOperationResultState, Func<string, bool>> _httpErrorCodePointer;
        /// <summary>
        /// True only between a ShowLoader call and a HideLoader call that actually showed and
        /// dismissed the loader; Update reads it and clears it.
        /// </summary>
        private bool                                      _isRequestInProgress;
        /// <summary>
        /// The rating the emoticon should show. It starts as None and is replaced by fetched data,
        /// by a click, or by a non-None rating passed in navigation args.
        /// </summary>
        private Rating                                    _ratingToBeDisplayed = Rating.None;
        private string                                    _title;

        public TrainingViewModel(IConnectivityManager     connectivityManager,
                                 INativeActivityIndicator nativeActivityIndicator,
                                 ISerializationService serializationService,
                                 ICommandFactoryService commandFactoryService,
                                 NavigationServiceManager navigationServiceManager,
                                 IUiThreadProvider uiThreadProvider,
                                 IDailySatisfactionRepository dailySatisfactionRepository,
                                 IAppLaunchManager appLaunchManager,
                                 IDailySatisfactionLocalDataManager dailySatisfactionLocalDataManager,
                                 IColors colors,
                                 IRgNotificationHelper rgNotificationHelper)
        {
            this.Title = UpdateLocalizedText(AppResources.TrainingPage_Title);
            this._connectivityManager = connectivityManager;
            this._nativeActivityIndicator = nativeActivityIndicator;
            this._serializationService = serializationService;
            this._navigationServiceManager = navigationServiceManager;
            this._uiThreadProvider = uiThreadProvider;
            this._dailySatisfactionRepository = dailySatisfactionRepository;
            this._dailySatisfactionLocalDataManager = dailySatisfactionLocalDataManager;
            this._appLaunchManager = appLaunchManager;
            this._colors = colors;
            this._rgNotificationHelper = rgNotificationHelper;
            // The command parameter must be an EmoticonState, because OnEmoticonClicked casts it
            // directly and the cast throws for anything else.
            this.EmoticonClick = commandFactoryService.Create(OnEmoticonClicked);
            this._dailySatisfactionEmoticon = new DailySatisfactionEmoticon(colors);
            // Populates the table that HandleHttpOperationResultState indexes; without it, that
            // lookup would throw.
            this.SetupHttpErrorCodeFunctions();
        }

        public   string   Title { get => _title; set => SetValue(ref _title, value); }

        public DailySatisfactionEmoticon DailySatisfactionEmoticon
        {
            get => _dailySatisfactionEmoticon;
            set => SetValue(ref _dailySatisfactionEmoticon , value);
        }
        public ICommand EmoticonClick { get; }

        public event EventHandler<CustomEventArgs> OnHttpError;

        /// <summary>
        /// Any connection state change, after base handling, leaves this page for the home screen.
        /// </summary>
        public override void ConnectionStateChanged(HearingSystemCommunicationState connectionState, ConnectionStateChangeArgs args)
        {
            base.ConnectionStateChanged(connectionState, args);
            this._appLaunchManager.NavigateToHomeScreen();
        }

        /// <summary>
        /// When a loader-backed request is in flight, this call skips fetching and only resets the
        /// flag, so the next Update fetches again. Example: a first fetch with no local data sets
        /// the flag, and a second Update during it returns without fetching and clears the flag.
        /// </summary>
        public async Task Update()
        {
            if (!_isRequestInProgress)
                await FetchAndUpdateData();
            else
                _isRequestInProgress = false;
        }

        private async Task FetchAndUpdateData()
        {
            // The blocking loader appears only when no daily satisfaction is stored locally; with
            // a local copy, the fetch runs without it.
            var loaderNeeded = this._dailySatisfactionLocalDataManager.Get() == null;
            ShowLoader(UpdateLocalizedText(AppResources.TrainingView_DailySatisfactionAlertText), loaderNeeded);
            await GetDailySatisfactionDetails();
            HideLoader(loaderNeeded);
        }

        public void ShowLoader(string message, bool loaderNeeded = true)
        {
            if (loaderNeeded)
            {
                _isRequestInProgress = true;
                _nativeActivityIndicator.ShowLoadingView(message);
            }
        }

        public void HideLoader(bool loaderNeeded = true)
        {
            if (loaderNeeded)
            {
                _nativeActivityIndicator.DismissLoadingView();
                _isRequestInProgress = false;
            }
        }

        private async Task GetDailySatisfactionDetails()
        {
            var dailySatisfactionWrapper = await this._dailySatisfactionRepository.GetAsync();
            // Stored even when null, which later makes HandleRating skip the questionnaire for low
            // ratings.
            this._dailySatisfaction = dailySatisfactionWrapper.DailySatisfaction;

            // UI work runs on the UI thread. The rating is redrawn only when data came back, and
            // without internet a no-connection dialog replaces the result-state handling.
            this._uiThreadProvider.ExecuteOnUiThread(() =>
            {
                if (dailySatisfactionWrapper.DailySatisfaction != null)
                {
                    this._ratingToBeDisplayed = dailySatisfactionWrapper.DailySatisfaction.Rating;
                    this.UpdateSatisfactionRating(dailySatisfactionWrapper.DailySatisfaction.Rating);
                }

                if (!this._connectivityManager.IsInternetConnected())
                {
                    this.ShowNoInternetConnection();
                    return;
                }

                this.HandleHttpOperationResultState(dailySatisfactionWrapper.ResultState);
            });
        }

        private void HandleHttpOperationResultState(HttpOperationResultState resultState)
        {
            // Success is detected by the state's integer value equalling HttpStatusCode.OK (200),
            // so the state enum must use that number for success.
            if((int)HttpStatusCode.OK != (int)resultState)
            {
                Func<string, bool> handle = this._httpErrorCodePointer.ContainsKey(resultState)
                                          ? this._httpErrorCodePointer[resultState]
                                          : this._httpErrorCodePointer[HttpOperationResultState.HttpRequestError];
                // Unknown maps to null, so the null-conditional call shows no dialog for it. The
                // handlers ignore the string argument, and their bool result is discarded.
                handle?.Invoke(string.Empty);
            }
        }

        private void UpdateSatisfactionRating(Rating rating)
        {
            this._dailySatisfactionEmoticon.UpdateSatisfactionRating(rating);
        }

        private void OnEmoticonClicked(object obj)
        {
            EmoticonState emoticonState = (EmoticonState) obj;
            Rating        rating        = this._dailySatisfactionEmoticon.GetRating(emoticonState);
            this.UpdateSatisfactionRating(rating);
            HandleRating(rating);
        }

        private void HandleRating(Rating rating)
        {
            this._ratingToBeDisplayed = rating;
            // Four and five are tracked and posted at once. The post task is not awaited, so
            // HandleRating returns while the post is still running.
            if (Rating.Four == rating || Rating.Five == rating)
            {
                TrackingEventData("DailySatisfaction", "Rating", ((int) rating).ToString());
                PostDailySatisfactionRating(rating);
                return;
            }

            // Lower ratings need fetched data for the questionnaire's starting question; without
            // it, only the emoticon is updated.
            if (this._dailySatisfaction == null)
                return;

            // The questionnaire receives the initial question id, the chosen rating and the whole
            // daily satisfaction object.
            DailySatisfactionQuestionnaireViewModel viewModel = BasicLocator.CurrentBasic.CreateInstance<DailySatisfactionQuestionnaireViewModel>();
            viewModel.QuestionID                              = this._dailySatisfaction.InitialQuestionId;
            viewModel.DailySatisfactionRating                 = rating;
            viewModel.DailySatisfaction                       = this._dailySatisfaction;
            this._navigationServiceManager.NavigateTo(viewModel);
        }

        private async Task PostDailySatisfactionRating(Rating rating)
        {
            // ShowLoader is called with its default true, so the loader always appears here and
            // _isRequestInProgress is set.
            this._uiThreadProvider.ExecuteOnUiThread(() =>
            {
                                                         this.ShowLoader(
                                                             UpdateLocalizedText(AppResources
                                                                 .DailySatisfactionQuestionnaire_SubmittingRatingText));
            });

            if (this._connectivityManager.IsInternetConnected())
            {
                var satisfactionResponse = new SatisfactionResponse
                {
                    SatisfactionRating = rating
                };

                var json = this._serializationService.SerializeJsonString(satisfactionResponse, false);

                var postModelResult = await this._dailySatisfactionRepository.PostRatingAsyc(satisfactionResponse);
                this._uiThreadProvider.ExecuteOnUiThread(() =>
                {
                    // On success, the locally stored daily satisfaction, if any, takes
                    // _ratingToBeDisplayed, which HandleRating set to the posted rating, keeping
                    // the local copy in line with what was sent.
                    if ((int)HttpStatusCode.OK == (int)postModelResult.ResultState)
                    {
                        this.DisplayRatingSuccessAlert();
                        var dailySatisfaction = this._dailySatisfactionLocalDataManager.Get();
                        if (dailySatisfaction != null)
                        {
                            dailySatisfaction.Rating = this._ratingToBeDisplayed;
                            this._dailySatisfactionLocalDataManager.Set(dailySatisfaction);
                        }
                        return;
                    }

                    // Non-OK post results go through the same error table as fetch results.
                    HandleHttpOperationResultState(postModelResult.ResultState);
                });
            }
            else
            {
                this._uiThreadProvider.ExecuteOnUiThread(this.ShowNoInternetConnection);
            }

            // Hiding is queued on every path, after the success, error or no-connection work, and
            // it clears _isRequestInProgress.
            this._uiThreadProvider.ExecuteOnUiThread(() =>
            {
                                                         this.HideLoader();
            });
        }

        private void DisplayRatingSuccessAlert()
        {
            // The body is two localized lines joined by a newline, and the confirm button text is
            // passed empty.
            var message = UpdateLocalizedText(AppResources.DailySatisfactionRating_DialogMessage) +
                          "\n" +
                          UpdateLocalizedText(AppResources.DailySatisfactionRating_ThankYouNote);
            this._rgNotificationHelper.ShowConfirmDialogAndWait(message: message,
                                                         title: UpdateLocalizedText(AppResources.DailySatisfactionRating_DialogTitle),
                                                         confirmButtonText: string.Empty);
        }

        private void SetupHttpErrorCodeFunctions()
        {
            this._httpErrorCodePointer = new Dictionary<HttpOperationResultState, Func<string, bool>>
            {
                {HttpOperationResultState.UnauthorizedRequest      , UnauthorizedRequest},
                {HttpOperationResultState.BadRequest               , this.BadRequest},
                {HttpOperationResultState.InternalServerError      , this.InternalServerError},
                {HttpOperationResultState.HttpRequestError         , HttpRequestError},
                {HttpOperationResultState.Unknown                  , null},
            };
        }
        /// <summary>
        /// Each error handler shows a confirm dialog with a localized title and message and reports
        /// true; its string argument is unused.
        /// </summary>
        private bool UnauthorizedRequest(string arg)
        {
            var message = UpdateLocalizedText(AppResources.HttpErrorMessages_UnauthorizedRequest_Message);
            this._rgNotificationHelper.ShowConfirmDialogAndWait(message: message,
                                                title: UpdateLocalizedText(AppResources.HttpErrorMessages_UnauthorizedRequest_Title),
                                                confirmButtonText: string.Empty);
            return true;
        }

        private bool BadRequest(string arg)
        {
            var message = UpdateLocalizedText(AppResources.HttpErrorMessages_BadRequest_Message);
            this._rgNotificationHelper.ShowConfirmDialogAndWait(message: message,
                                                title: UpdateLocalizedText(AppResources.HttpErrorMessages_BadRequest_Title),
                                                confirmButtonText: string.Empty);
            return true;
        }

        private bool InternalServerError(string arg)
        {
            var message = UpdateLocalizedText(AppResources.HttpErrorMessages_InternalServerError_Message);
            this._rgNotificationHelper.ShowConfirmDialogAndWait(message: message,
                                                title: UpdateLocalizedText(AppResources.HttpErrorMessages_InternalServerError_Title),
                                                confirmButtonText: string.Empty);
            return true;
        }

        private bool HttpRequestError(string arg)
        {
            var message = UpdateLocalizedText(AppResources.HttpErrorMessages_HttpRequestError_Message);
            this._rgNotificationHelper.ShowConfirmDialogAndWait(message: message,
                                                title: UpdateLocalizedText(AppResources.HttpErrorMessages_HttpRequestError_Title),
                                                confirmButtonText: string.Empty);
            return true;
        }

        private void ShowNoInternetConnection()
        {
            var message = UpdateLocalizedText(AppResources.HttpErrorMessages_ShowNoInternetConnection_Message);
            this._rgNotificationHelper.ShowConfirmDialogAndWait(message: message,
                title: UpdateLocalizedText(AppResources.HttpErrorMessages_ShowNoInternetConnection_Title),
                confirmButtonText: string.Empty);
        }

        /// <summary>
        /// Rating args redraw the emoticon without refetching, and a None rating keeps the
        /// previously displayed one. Example: args with Rating.Two store and draw Two, while args
        /// with None redraw whatever was last shown. Any other args trigger Update.
        /// </summary>
        public override async void NavigatedTo(BaseNavigationArgs arg)
        {
            if(arg is DailySatisfactionRatingNavigationArgs)
            {
                if(Rating.None != ((DailySatisfactionRatingNavigationArgs)arg).Rating)
                    this._ratingToBeDisplayed = ((DailySatisfactionRatingNavigationArgs)arg).Rating;
                this.UpdateSatisfactionRating(this._ratingToBeDisplayed);
            }
            else
                await Update();
        }

        public override bool? OnBackButtonPressed()
        {
            // A back press does not navigate from here; it only records remote control as the
            // current page and returns true.
            this._appLaunchManager.SetCurrentPageToRemoteControl();
            return true;
        }
    }
}
