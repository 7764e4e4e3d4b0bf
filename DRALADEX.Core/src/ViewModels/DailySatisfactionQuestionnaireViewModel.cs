/*
 * Runs a branching satisfaction questionnaire. Each question from DailySatisfaction is shown as a
 * list of DailySatisfactionOption items, and the user picks one. The Finish command then either
 * moves to that option's NextQuestionId or, when the option has none, submits the collected
 * answers together with DailySatisfactionRating. The SelectedItem setter, SetSelected and
 * FinishQuestionnaireEnabled keep the highlight, the button text and the command's enabled state
 * in step. Every answer is appended to the one _satisfactionResponse before moving on, so the post
 * and the analytics event carry the whole path taken. Post results are handled on the UI thread,
 * and the page is then popped with the rating or Rating.None.
 */
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using Foundation.Core.Ui.MVVM;
using Newtonsoft.Json;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Local;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Views.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using DRALADEX.Core.Services.Repositories.Local;

namespace DRALADEX.Core.ViewModels
{
    public class DailySatisfactionQuestionnaireViewModel : BaseViewModel
    {
        private readonly IConnectivityManager _connectivityManager;
        private readonly ISerializationService _serializationService;
        private readonly IColors _colors;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly IDailySatisfactionRepository _dailySatisfactionRepository;
        private readonly IUiThreadProvider _uiThreadProvider;
        private readonly IRgNotificationHelper _rgNotificationHelper;
        private readonly IDailySatisfactionLocalDataManager _dailySatisfactionLocalDataManager;
        private bool _finishQuestionnaireEnabled;
        /// <summary>
        /// Maps a failed HTTP result state to the dialog it shows. It is built once by
        /// SetupHttpErrorCodeFunctions from the constructor, and a null entry means that state
        /// shows nothing.
        /// </summary>
        private IDictionary<HttpOperationResultState, Action> _httpErroCodePointer;
        /// <summary>
        /// True while the loader is visible. ShowLoader sets it, HideLoader clears it, and
        /// InitiateWebServiceCall reads it.
        /// </summary>
        private bool _isRequestInProgress;
        private string _optionsButtonText;
        /// <summary>
        /// Collects one QuestionAnswerResponse per answered question over the whole session. The
        /// object is never replaced; SaveUserOptionSelection only appends to it.
        /// </summary>
        private readonly SatisfactionResponse _satisfactionResponse = new SatisfactionResponse();
        private ObservableCollection<DailySatisfactionOption> _questionnaireList;
        private string _questionText;
        private DailySatisfactionOption _selectedItem;

        /// <summary>
        /// GetNextQuestionnare looks questions up by id in its Questions, so it must be assigned
        /// before InitiateWebServiceCall.
        /// </summary>
        public DailySatisfaction DailySatisfaction { get; set; }
        /// <summary>
        /// Sent with the answers and logged as an int. After a successful post it is stored locally
        /// and passed back through navigation.
        /// </summary>
        public Rating DailySatisfactionRating { get; set; }
        /// <summary>
        /// Id of the question now shown. Answers are recorded against it, and FinishQuestionnaire
        /// moves it to the chosen option's NextQuestionId.
        /// </summary>
        public int QuestionID { get; set; }

        public DailySatisfactionQuestionnaireViewModel(IConnectivityManager connectivityManager, INativeActivityIndicator nativeActivityIndicator,
             ISerializationService serializationService, ICommandFactoryService commandFactoryService, NavigationServiceManager navigationServiceManager, IColors colors, IDailySatisfactionRepository dailySatisfactionRepository, IDailySatisfactionLocalDataManager dailySatisfactionLocalDataManager, IUiThreadProvider uiThreadProvider, IRgNotificationHelper rgNotificationHelper)
        {
            _connectivityManager = connectivityManager;
            _nativeActivityIndicator = nativeActivityIndicator;
            _serializationService = serializationService;
            _navigationServiceManager = navigationServiceManager;
            _colors = colors;
            _dailySatisfactionRepository = dailySatisfactionRepository;
            _dailySatisfactionLocalDataManager = dailySatisfactionLocalDataManager;
            _uiThreadProvider = uiThreadProvider;
            _rgNotificationHelper = rgNotificationHelper;
            SetupHttpErrorCodeFunctions();
            // Finish stays disabled until an option is selected: CanExecuteFinish reads
            // FinishQuestionnaireEnabled, and ChangeCanExecute is raised whenever that flag
            // changes.
            FinishCommand = new Command(async sender => await FinishQuestionnaire().ConfigureAwait(false), CanExecuteFinish);
            SelectedItemCommand = commandFactoryService.Create(HandleSelectItemCommand);
            QuestionnaireList = new ObservableCollection<DailySatisfactionOption>();
            // The button starts as Next; SetOptionButtonText switches it to Finish once the
            // selected option has no follow-up question.
            OptionsButtonText = UpdateLocalizedText(AppResources.DailySatisfactionQuestionnaireNextButton_Title);
        }

        public string QuestionText
        {
            get => _questionText;
            set => SetValue(ref _questionText, value);
        }

        public ObservableCollection<DailySatisfactionOption> QuestionnaireList
        {
            get => _questionnaireList;
            set => SetValue(ref _questionnaireList, value);
        }

        private INativeActivityIndicator _nativeActivityIndicator { get; set; }

        public Command FinishCommand { get; }

        public ICommand SelectedItemCommand { get; private set; }

        public DailySatisfactionOption SelectedItem
        {
            get => _selectedItem;
            // Clears the highlight on the previous item before storing and highlighting the new
            // one, so only one option looks selected; the button text is then recomputed. For
            // example, with nothing selected, tapping A only highlights A and enables Finish;
            // tapping B next first resets A's colour.
            set
            {
                SetSelected(false);
                SetValue(ref _selectedItem, value);
                SetSelected(true);
                SetValue(ref _selectedItem, value);
                SetOptionButtonText();
            }
        }

        public string OptionsButtonText
        {
            get => _optionsButtonText;
            set => SetValue(ref _optionsButtonText, value);
        }

        /// <summary>
        /// Starting point for showing question QuestionID. When no request is in progress, it
        /// disables Finish and loads that question. While the loader is up, it only clears the
        /// in-progress flag and loads nothing.
        /// </summary>
        public void InitiateWebServiceCall()
        {
            if (!_isRequestInProgress)
            {
                FinishQuestionnaireEnabled = false;
                GetNextQuestionnare(QuestionID);
            }
            else
            {
                _isRequestInProgress = false;
            }
        }

        private bool FinishQuestionnaireEnabled
        {
            get => _finishQuestionnaireEnabled;
            set
            {
                if (SetValue(ref _finishQuestionnaireEnabled, value))
                {
                    FinishCommand.ChangeCanExecute();
                }
            }
        }

        private bool CanExecuteFinish(object arg)
        {
            return FinishQuestionnaireEnabled;
        }

        /// <summary>
        /// Parameters that are not a DailySatisfactionOption, null included, are ignored, leaving
        /// the selection unchanged.
        /// </summary>
        private void HandleSelectItemCommand(object parameter)
        {
            if (!(parameter is DailySatisfactionOption schedule))
            {
                return;
            }

            SelectedItem = schedule;
        }

        /// <summary>
        /// Sets or clears the highlight on the current item, using PrimaryAppColor when selected
        /// and PrimaryTextColor otherwise. Any call with a non-null item, clearing included, sets
        /// FinishQuestionnaireEnabled to true.
        /// </summary>
        private void SetSelected(bool value)
        {
            if (_selectedItem != null)
            {
                _selectedItem.IsSelected = value;
                _selectedItem.ItemBackgroundColor = value ? _colors.PrimaryAppColor : _colors.PrimaryTextColor;
                FinishQuestionnaireEnabled = true;
            }
        }

        /// <summary>
        /// First throws when no question has the id, and a null DailySatisfaction throws too. Both
        /// are caught and logged, and the list keeps showing what it showed before.
        /// </summary>
        private void GetNextQuestionnare(int quesitonId)
        {
            try
            {
                var question = DailySatisfaction.Questions.First(que => que.QuestionId == quesitonId);
                UpdateQuestionnaireListView(question);
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, default(LogChannels), string.Empty);
            }
        }

        /// <summary>
        /// Refills the existing ObservableCollection in place, so bound views keep the same
        /// instance. Each Option becomes a fresh DailySatisfactionOption that starts unselected.
        /// </summary>
        private void UpdateQuestionnaireListView(DailySatisfactionQuestion question)
        {
            QuestionnaireList.Clear();
            QuestionText = question.QuestionTitle;
            foreach (Option option in question.Options)
            {
                var dailySatisfactionoption = new DailySatisfactionOption
                {
                    OptionId = option.OptionId,
                    OptionTitle = option.OptionTitle,
                    NextQuestionId = option.NextQuestionId
                };
                QuestionnaireList.Add(dailySatisfactionoption);
            }
        }

        /// <summary>
        /// The answer is saved first, while QuestionID still names the question it belongs to. The
        /// button's localized text then picks the branch: Finish posts, Next moves on. It relies on
        /// _selectedItem being set, which holds whenever the command has been enabled by a
        /// selection.
        /// </summary>
        private async Task FinishQuestionnaire()
        {
            SaveUserOptionSelection();
            if (OptionsButtonText.Equals(UpdateLocalizedText(AppResources.DailySatisfactionQuestionnaireFinishButton_Title)))
            {
                LogAnalytics();
                await PostDailySatisfactionRatingAsync().ConfigureAwait(false);
            }
            else
            {
                // If option A of question 1 has NextQuestionId 2, QuestionID becomes 2 and
                // question 2 is loaded.
                if (_selectedItem.NextQuestionId != null)
                {
                    QuestionID = _selectedItem.NextQuestionId.Value;
                }
                GetNextQuestionnare(QuestionID);
                // Finish stays disabled until the user picks an option on the new question.
                FinishQuestionnaireEnabled = false;
            }
        }

        /// <summary>
        /// Shows the loader and posts only when the device reports an internet connection.
        /// Otherwise a no-internet dialog appears and the page stays open. The loader is hidden in
        /// both cases. UI work goes through the UI thread provider because continuations after
        /// ConfigureAwait(false) may run off the UI thread.
        /// </summary>
        private async Task PostDailySatisfactionRatingAsync()
        {
            _uiThreadProvider.ExecuteOnUiThread(() =>
            {
                ShowLoader(UpdateLocalizedText(AppResources.DailySatisfactionQuestionnaire_SubmittingRatingText));
            });

            if (_connectivityManager.IsInternetConnected())
            {
                var jsonObject = _serializationService.SerializeJsonString(GetSatisfactionResponse(), false);
                ValidatePostRatingResponse(await _dailySatisfactionRepository.PostRatingAsyc(GetSatisfactionResponse()));
            }
            else
            {
                _uiThreadProvider.ExecuteOnUiThread(() =>
                {
                    ShowNoInternetConnection();
                });
            }

            _uiThreadProvider.ExecuteOnUiThread(() =>
            {
                HideLoader();
            });
        }

        /// <summary>
        /// Builds the request body from the current rating and the collected answers. The answer
        /// list object is shared with _satisfactionResponse, not copied.
        /// </summary>
        private SatisfactionResponse GetSatisfactionResponse()
        {
            return new SatisfactionResponse
            {
                SatisfactionRating = DailySatisfactionRating,
                QuestionAnswerResponses = _satisfactionResponse.QuestionAnswerResponses
            };
        }

        /// <summary>
        /// Runs wholly on the UI thread. On OK it shows the thank-you dialog, shows any question
        /// returned in ModelAsJson, saves the rating into the locally stored DailySatisfaction and
        /// passes the rating back. Any other state shows the mapped error and passes Rating.None.
        /// The page is popped in both cases.
        /// </summary>
        private void ValidatePostRatingResponse(PostModelResult postModelResult)
        {
            _uiThreadProvider.ExecuteOnUiThread(() =>
            {
                DailySatisfactionRatingNavigationArgs navigationArgs;
                if (HttpOperationResultState.OK == postModelResult.ResultState)
                {
                    DisplayRatingSuccessAlert();
                    var dailySatisfactionQuestion =
                        _serializationService.DeserializeJsonString<DailySatisfactionQuestion>(postModelResult.ModelAsJson);
                    if (dailySatisfactionQuestion != null)
                    {
                        UpdateQuestionnaireListView(dailySatisfactionQuestion);
                    }
                    navigationArgs = new DailySatisfactionRatingNavigationArgs(DailySatisfactionRating);
                    var dailySatisfaction = _dailySatisfactionLocalDataManager.Get();
                    dailySatisfaction.Rating = DailySatisfactionRating;
                    _dailySatisfactionLocalDataManager.Set(dailySatisfaction);
                }
                else
                {
                    HandleHttpOperationResultState(postModelResult.ResultState);
                    navigationArgs = new DailySatisfactionRatingNavigationArgs(Rating.None);
                }
                _navigationServiceManager.PopAsync(navigationArgs);
            });
        }

        private void DisplayRatingSuccessAlert()
        {
            var message = UpdateLocalizedText(AppResources.DailySatisfactionRating_DialogMessage) + "\n" +
                          UpdateLocalizedText(AppResources.DailySatisfactionRating_ThankYouNote);
            _rgNotificationHelper.ShowConfirmDialog(message, UpdateLocalizedText(AppResources.DailySatisfactionRating_DialogTitle), string.Empty, null, null, null, null);
        }
        /// <summary>
        /// Unknown states fall back to the ExceptionOccured dialog. NetworkConnectivityError maps
        /// to null, so the null-conditional invoke shows nothing for it.
        /// </summary>
        private void HandleHttpOperationResultState(HttpOperationResultState resultState)
        {
            if (HttpOperationResultState.OK != resultState)
            {
                var action = _httpErroCodePointer.ContainsKey(resultState)
                    ? _httpErroCodePointer[resultState]
                    : _httpErroCodePointer[HttpOperationResultState.ExceptionOccured];
                action?.Invoke();
            }
        }

        private void ShowLoader(string message)
        {
            _isRequestInProgress = true;
            _nativeActivityIndicator.ShowLoadingView(message, false);
        }

        private void HideLoader()
        {
            _nativeActivityIndicator.DismissLoadingView();
            _isRequestInProgress = false;
        }

        /// <summary>
        /// Finish is shown when nothing is selected or the selected option has no NextQuestionId.
        /// FinishQuestionnaire compares against this same text to decide whether to submit.
        /// </summary>
        private void SetOptionButtonText()
        {
            OptionsButtonText = SelectedItem?.NextQuestionId == null
                ? UpdateLocalizedText(AppResources.DailySatisfactionQuestionnaireFinishButton_Title)
                : UpdateLocalizedText(AppResources.DailySatisfactionQuestionnaireNextButton_Title);
        }

        /// <summary>
        /// Creates the answer list on first use, then appends the current QuestionID with the
        /// selected option. Pressing Next on questions 1 and 2 leaves two entries, in that order.
        /// </summary>
        private void SaveUserOptionSelection()
        {
            if (_satisfactionResponse.QuestionAnswerResponses == null)
            {
                _satisfactionResponse.QuestionAnswerResponses = new List<QuestionAnswerResponse>();
            }
            _satisfactionResponse.QuestionAnswerResponses.Add(
                new QuestionAnswerResponse { OptionId = _selectedItem.OptionId, QuestionId = QuestionID });
        }

        private void SetupHttpErrorCodeFunctions()
        {
            _httpErroCodePointer = new Dictionary<HttpOperationResultState, Action>
            {
                {HttpOperationResultState.Unauthorized, () =>
                   {
                       DisplayErrorMessage(AppResources.HttpErrorMessages_UnauthorizedRequest_Message,
                           AppResources.HttpErrorMessages_UnauthorizedRequest_Title);
                   }},
                  {HttpOperationResultState.BadRequest, () =>
                   {
                       DisplayErrorMessage(AppResources.HttpErrorMessages_BadRequest_Message,
                           AppResources.HttpErrorMessages_BadRequest_Title);
                   }},
                  {HttpOperationResultState.InternalServerError, () =>
                   {
                       DisplayErrorMessage(AppResources.HttpErrorMessages_InternalServerError_Message,
                           AppResources.HttpErrorMessages_InternalServerError_Title);
                   }},
                  {HttpOperationResultState.ExceptionOccured, () =>
                   {
                       DisplayErrorMessage(AppResources.HttpErrorMessages_HttpRequestError_Message,
                           AppResources.HttpErrorMessages_HttpRequestError_Title);
                   }},
                  {HttpOperationResultState.NetworkConnectivityError, null}
            };
        }

        private void DisplayErrorMessage(string message, string title)
        {
            _rgNotificationHelper.ShowConfirmDialog(UpdateLocalizedText(message), UpdateLocalizedText(title), string.Empty, null, null, null, null);
        }

        private void ShowNoInternetConnection()
        {
            var message = UpdateLocalizedText(AppResources.HttpErrorMessages_ShowNoInternetConnection_Message);
            _rgNotificationHelper.ShowConfirmDialog(message, UpdateLocalizedText(AppResources.HttpErrorMessages_ShowNoInternetConnection_Title), string.Empty, null, null, null, null);
        }

        /// <summary>
        /// Sends the rating as its integer enum value and the whole answer path as JSON, under the
        /// DailySatisfaction event name.
        /// </summary>
        private void LogAnalytics()
        {
            var eventData = new Dictionary<string, string>
            {
                { "Rating", ((int)DailySatisfactionRating).ToString() },
                { "Reason", JsonConvert.SerializeObject(_satisfactionResponse.QuestionAnswerResponses) }
            };
            TrackingEventData("DailySatisfaction", eventData);
        }
    }
}
