/*
 * Refreshes the audiologist, daily satisfaction and hearing lesson data by calling each repository
 * once, in that order.
 */
using Component.Telecare.Core.Abstractions;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Telecare.Interfaces;

namespace DRALADEX.Core.Services.Telecare;

/// <summary>
/// One class implements two ITelecareAPIHelper interfaces, one from
/// Component.Telecare.Core.Abstractions and one from this project's Telecare interfaces.
/// </summary>
public class TelecareAPIHelper : ITelecareAPIHelper, Interfaces.ITelecareAPIHelper

{
    private readonly IAudiologistRepository _audiologistRepository;
    private readonly IDailySatisfactionRepository _dailySatisfactionRepository;
    private readonly IHearingLessonDataRepository _hearingLessonsRepository;

    public TelecareAPIHelper(IAudiologistRepository audiologistRepository, IDailySatisfactionRepository dailySatisfactionRepository, 
                             IHearingLessonDataRepository hearingLessonsRepository)
    {
        _audiologistRepository = audiologistRepository;
        _dailySatisfactionRepository = dailySatisfactionRepository;
        _hearingLessonsRepository = hearingLessonsRepository;
    }

    /// <summary>
    /// Each call is awaited before the next one starts, so an exception from one skips the calls
    /// after it.
    /// </summary>
    public async Task RequestAllLanguageDependentAPIs()
    {
        await _audiologistRepository.GetAsync();
        await _dailySatisfactionRepository.GetAsync();
        await _hearingLessonsRepository.GetAllLesson();
    }
}
