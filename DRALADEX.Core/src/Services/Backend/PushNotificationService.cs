using System;
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Ui.MVVM;
using VideoCall.Core.Models;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Repositories.Local;

namespace DRALADEX.Core.Services.Backend;

/// <summary>
/// Hands received push notifications on to their subscribers and refreshes the data a push
/// announces: a lesson restart drops the cached lessons and fetches them again, a chat message
/// fetches the first chat page. A chat or lessons notification the user tapped refreshes that data and opens its page
/// (the drawer's chat and lessons paths).
/// </summary>
public class PushNotificationService : IPushNotificationService
{
    private const int FirstChatPage = 1;
    private const int ChatPageSize = 20;
    private const string ChatPath = "/telecare.chat/audiologistview";
    private const string LessonsPath = "/telecare.lessons/hearinglessons";

    private readonly IHearingLessonDataRepository _hearingLessonDataRepository;
    private readonly IHearingLessonDetailLocalDataManager _hearingLessonDetailLocalDataManager;
    private readonly IChatRepository _chatRepository;
    private readonly INavigationService _navigationService;

    public PushNotificationService(IHearingLessonDataRepository hearingLessonDataRepository,
        IHearingLessonDetailLocalDataManager hearingLessonDetailLocalDataManager, IChatRepository chatRepository,
        INavigationService navigationService)
    {
        _navigationService = navigationService;
        _hearingLessonDataRepository = hearingLessonDataRepository;
        _hearingLessonDetailLocalDataManager = hearingLessonDetailLocalDataManager;
        _chatRepository = chatRepository;
    }

    public event EventHandler<PushNotificationData> OnNotificationReceivedEvent;

    public async Task HandleLessonRestart()
    {
        _hearingLessonDetailLocalDataManager.ClearHearingLessonData();
        await _hearingLessonDataRepository.GetAllLesson();
    }

    public async Task HandleChatMessageReceived()
    {
        await _chatRepository.GetAsync(FirstChatPage, ChatPageSize);
    }

    public void NotifyReceivedPushNotification(PushNotificationData pushNotificationDetails)
    {
        OnNotificationReceivedEvent?.Invoke(this, pushNotificationDetails);

        if (pushNotificationDetails.DidUserRespond)
        {
            OpenNotifiedPageAsync(pushNotificationDetails.PushNotificationType).FireAndForgetSafeAsync();
        }
    }

    private async Task OpenNotifiedPageAsync(PushNotificationType pushNotificationType)
    {
        switch (pushNotificationType)
        {
            case PushNotificationType.Chat:
                await RefreshAsync(HandleChatMessageReceived);
                await _navigationService.NavigateAsync(ChatPath);
                break;
            case PushNotificationType.EducationAndTraining:
                await RefreshAsync(HandleLessonRestart);
                await _navigationService.NavigateAsync(LessonsPath);
                break;
        }
    }

    /// <summary>
    /// The page opens also when the backend cannot be reached; it shows what is stored.
    /// </summary>
    private static async Task RefreshAsync(Func<Task> refresh)
    {
        try
        {
            await refresh();
        }
        catch (Exception ex)
        {
            Log.Exception(ex);
        }
    }
}
