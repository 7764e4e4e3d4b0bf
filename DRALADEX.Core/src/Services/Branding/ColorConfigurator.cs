/*
 * Writes brand-specific onboarding colors into a color repository, choosing the palette from the
 * AppRecord that the configuration manager holds. The two static keys add onboarding introduction
 * colors alongside the shared ColorKeys entries. ConfigureOnboardingColors reads the AppRecord
 * once and only writes into the repository. It returns nothing and keeps no state of its own.
 */
using System.Drawing;
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Onboarding;
using DRALADEX.Core.Services.DBManager;
using Color = System.Drawing.Color;

namespace DRALADEX.Core.Services.Branding;

/// <summary>
/// Responsible for setting up brand specific onboarding colors.
/// </summary>
public class ColorConfigurator
{
    /// <summary>
    /// The introduction text color key.
    /// </summary>
    public static readonly ColorKey IntroductionTextColor = new ColorKey("Onboarding", nameof(IntroductionTextColor), Color.White);

    /// <summary>
    /// The introduction background color key.
    /// </summary>
    public static readonly ColorKey IntroductionBackgroundColor = new ColorKey("Onboarding", nameof(IntroductionBackgroundColor), default(Color));

    /// <summary>
    /// Sets onboarding colors based on <see cref="AppRecord"/> factory setting 
    /// </summary>
    /// <param name="colorRepository">Repository containing all used colors.</param>
    /// <param name="configurationManager">Contains configuration setting of brand records.</param>
    public static void ConfigureOnboardingColors(IColorRepository colorRepository, IConfigurationManager configurationManager)
    {
        // Every branch overwrites the background, text, accent and button colors; which
        // introduction keys get written differs per record.
        switch (configurationManager.AppRecord)
        {
            case AppRecord.ClientA:
                colorRepository.Set(ColorKeys.BackgroundColor, Color.White);
                colorRepository.Set(ColorKeys.TextColor, Color.Black);
                // Custom colors are parsed from HTML hex notation by ColorTranslator.FromHtml.
                colorRepository.Set(ColorKeys.AccentColor, ColorTranslator.FromHtml("#ED0400"));
                colorRepository.Set(ColorKeys.ButtonColor, ColorTranslator.FromHtml("#AAAAAA"));
                // ClientA and ClientB set the introduction background but leave
                // IntroductionTextColor at whatever the repository already holds.
                colorRepository.Set(IntroductionBackgroundColor, Color.Black);
                break;
            case AppRecord.ClientB:
                colorRepository.Set(ColorKeys.BackgroundColor, Color.Black);
                colorRepository.Set(ColorKeys.TextColor, Color.White);
                colorRepository.Set(ColorKeys.AccentColor, ColorTranslator.FromHtml("#F8E603"));
                colorRepository.Set(ColorKeys.ButtonColor, ColorTranslator.FromHtml("#F1F1F1"));
                colorRepository.Set(IntroductionBackgroundColor, Color.Black);
                break;
            case AppRecord.ClientC:
                colorRepository.Set(ColorKeys.BackgroundColor, Color.White);
                colorRepository.Set(ColorKeys.TextColor, Color.Black);
                colorRepository.Set(ColorKeys.AccentColor, ColorTranslator.FromHtml("#00A73C"));
                colorRepository.Set(ColorKeys.ButtonColor, ColorTranslator.FromHtml("#AAAAAA"));
                // ClientC writes neither introduction key, so both keep their earlier repository
                // values.
                break;
            default:
                // Any other record, including Unknown ones, restores each shared key's own
                // DefaultColor.
                colorRepository.Set(ColorKeys.BackgroundColor, ColorKeys.BackgroundColor.DefaultColor);
                colorRepository.Set(ColorKeys.TextColor, ColorKeys.TextColor.DefaultColor);
                colorRepository.Set(ColorKeys.AccentColor, ColorKeys.AccentColor.DefaultColor);
                colorRepository.Set(ColorKeys.ButtonColor, ColorKeys.ButtonColor.DefaultColor);
                // The introduction keys take the shared text and background defaults rather than
                // their own, so the introduction text follows ColorKeys.TextColor instead of the
                // White given in its key.
                colorRepository.Set(IntroductionTextColor, ColorKeys.TextColor.DefaultColor);
                colorRepository.Set(IntroductionBackgroundColor, ColorKeys.BackgroundColor.DefaultColor);
                break;
        }
    }
}
