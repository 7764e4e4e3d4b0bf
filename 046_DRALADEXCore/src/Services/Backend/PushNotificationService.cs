using System;
using System.Threading.Tasks;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Repositories.Local;

namespace DRALADEX.Core.Services.Backend;

/// <summary>
/// Hands received push notifications on to their subscribers and refreshes the data a push
/// announces: a lesson restart drops the cached lessons and fetches them again, a chat message
/// fetches the first chat page.
/// </summary>
public class PushNotificationService : IPushNotificationService
{
    private const int FirstChatPage = 1;
    private const int ChatPageSize = 20;

    private readonly IHearingLessonDataRepository _hearingLessonDataRepository;
    private readonly IHearingLessonDetailLocalDataManager _hearingLessonDetailLocalDataManager;
    private readonly IChatRepository _chatRepository;

    public PushNotificationService(IHearingLessonDataRepository hearingLessonDataRepository,
        IHearingLessonDetailLocalDataManager hearingLessonDetailLocalDataManager, IChatRepository chatRepository)
    {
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
    }
}
