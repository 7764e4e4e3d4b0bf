/*
 * Reads the branded background and text colours from the colour repository once, in the
 * constructor, and exposes them as MAUI colours. The constructor waits on each retrieval's Result,
 * so it blocks until both colours are read.
 */
using Component.Contracts;
using Component.Onboarding;
using Microsoft.Maui.Graphics;
using DRALADEX.Core.Services.Extensions;

namespace DRALADEX.Core.ViewModels.OnBoarding;

/// <summary>
/// The general onboarding popup: only the branded background and text colours.
/// </summary>
public class GeneralOnBoardingViewModel : BaseViewModel
{
    public GeneralOnBoardingViewModel(IColorRepository colorRepository)
    {
        SetColorsFromBranding(colorRepository);
    }

    public Color BackgroundColor { get; private set; }
    public Color TextColor { get; private set; }

    private void SetColorsFromBranding(IColorRepository colorRepository)
    {
        BackgroundColor = colorRepository.Retrieve(ColorKeys.BackgroundColor).Result.ToMauiColor();
        TextColor = colorRepository.Retrieve(ColorKeys.TextColor).Result.ToMauiColor();
    }

}
