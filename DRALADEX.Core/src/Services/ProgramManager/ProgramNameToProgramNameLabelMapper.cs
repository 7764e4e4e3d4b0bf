/*
 * Converts a program name label to the number a device uses for it, chosen by platform and, on
 * D10-class platforms only, by brand. D11-class platforms share one table for every brand. D10
 * picks between the Evvidor table and a second table that numbers several programs differently. A
 * label a table does not support returns -1, so callers must treat -1 as not available rather than
 * as a number. The methods are plain switches that keep no state.
 */
using System;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.ProgramManager;

public class ProgramNameToProgramNameLabelMapper : IProgramNameToProgramNameLabelMapper
{
    /// <summary>
    /// Not referenced in this class. The Evvidor table below returns the same value 9 for Privacy.
    /// </summary>
    private const int EvvidorD10PrivacyProgramPnl = 9;

    /// <summary>
    /// Numbers are specific to each platform and brand. Platform9 uses the D10 table, as the
    /// translator treats Platform9 as D10. Unknown throws.
    /// </summary>
    public int ConvertProgramNameToProgramNameLabelNumber(ProgramNameLabel programName, Platform platform,
        Brand brand)
    {
        // Brand is ignored on the D11-class branch, so Platform12 with any brand gives Comfort as
        // 3. ProgramNameToPnlTranslator treats unlisted platforms as D10, but this switch throws
        // for them.
        switch (platform)
        {
            case Platform.Platform9:
            case Platform.Platform10:
            case Platform.Platform10Plus:
                return ConvertD10ProgramNameLabel(programName, brand);
            case Platform.Platform11FlexSoundProD:
            case Platform.Platform12:
            case Platform.Platform13:
            case Platform.PlatformEfc:
                return ConvertD11ProgramNameLabel(programName);
            case Platform.Unknown:
            default:
                throw new ArgumentOutOfRangeException(nameof(platform), platform, null);
        }
    }

    private static int ConvertD11ProgramNameLabel(ProgramNameLabel programName)
    {
        // Numbers 0 to 21 each appear exactly once, so this table is one-to-one and can be read
        // back. Yourspeech, MusicClassic, Cafe, Home and Telecoil have no case here and return -1
        // on these platforms.
        switch (programName)
        {
            case ProgramNameLabel.RestaurantMultiphone:
                // RestaurantMultiphone has a number only on D11-class platforms. Both D10 tables
                // return -1 for it, and no D10 entry uses 0.
                return 0;
            case ProgramNameLabel.Multiphone:
                return 1;
            case ProgramNameLabel.Background:
                return 2;
            case ProgramNameLabel.Comfort:
                return 3;
            case ProgramNameLabel.Maximum:
                return 18;
            case ProgramNameLabel.Restaurant:
                return 9;
            case ProgramNameLabel.Mobile:
                return 7;
            case ProgramNameLabel.Noise:
                return 5;
            case ProgramNameLabel.Privacy:
                return 8;
            case ProgramNameLabel.TvStreamer:
                return 14;
            case ProgramNameLabel.Multiphone1And1B:
                return 21;
            case ProgramNameLabel.MusicPopular:
                return 6;
            case ProgramNameLabel.Lecture:
                return 17;
            case ProgramNameLabel.Binaural:
                return 16;
            case ProgramNameLabel.Comparison:
                return 11;
            case ProgramNameLabel.Car:
                return 12;
            case ProgramNameLabel.Directional:
                return 13;
            case ProgramNameLabel.Omni:
                return 10;
            case ProgramNameLabel.Presets:
                return 4;
            case ProgramNameLabel.SpeechTriple:
                return 19;
            case ProgramNameLabel.SpeechTripleComfort:
                return 20;
            case ProgramNameLabel.PersonalPr:
                // PersonalPr exists only in this table. On D10 it reaches the default and returns
                // -1.
                return 15;
            case ProgramNameLabel.Unknown:
            default:
                return -1;
        }
    }

    /// <summary>
    /// On D10 the numbering depends on brand. The listed brands use the Evvidor table and every
    /// other brand uses the other table.
    /// </summary>
    private static int ConvertD10ProgramNameLabel(ProgramNameLabel programName, Brand brand)
    {
        // The starting 0 is never returned, since the switch has a default and every branch
        // assigns.
        var convertedPnl = 0;
        switch (brand)
        {
            case Brand.Evvidor:
            case Brand.Sonik:
            case Brand.IHear:
            case Brand.Valeo:
            case Brand.OwsHa:
            case Brand.Bachmann:
            case Brand.Hagrid:
            case Brand.Vivatone:
            case Brand.Sonics:
            case Brand.Helsenor:
            case Brand.BeHearD10:
            case Brand.Scala:
            case Brand.BeOnHear:
            case Brand.Besound:
                convertedPnl = ConvertEvvidorBasedPnls(programName);
                break;
            // Every brand not listed takes this table. Moving a brand into the Evvidor group
            // changes its numbers for several programs, for example Maximum from 20 to 4.
            default:
                convertedPnl = ConvertOtherD10Pnls(programName);
                break;
        }

        return convertedPnl;
    }

    /// <summary>
    /// Multiphone and Multiphone1And1B both map to 1 here, so the number alone cannot tell them
    /// apart. Example: Maximum is 20 here but 4 in the Evvidor table.
    /// </summary>
    private static int ConvertOtherD10Pnls(ProgramNameLabel programName)
    {
        switch (programName)
        {
            case ProgramNameLabel.Multiphone:
                return 1;
            case ProgramNameLabel.Background:
                return 2;
            case ProgramNameLabel.Comfort:
                return 3;
            case ProgramNameLabel.Maximum:
                return 20;
            case ProgramNameLabel.Yourspeech:
                return 5;
            case ProgramNameLabel.Restaurant:
                return 6;
            case ProgramNameLabel.Mobile:
                return 7;
            case ProgramNameLabel.Noise:
                return 8;
            case ProgramNameLabel.Privacy:
                return 9;
            case ProgramNameLabel.TvStreamer:
                return 10;
            case ProgramNameLabel.Multiphone1And1B:
                // Here the variant shares Multiphone's number. The Evvidor table gives it its own
                // number, 11.
                return 1;
            case ProgramNameLabel.MusicClassic:
                return 15;
            case ProgramNameLabel.MusicPopular:
                return 16;
            case ProgramNameLabel.Cafe:
                return 17;
            case ProgramNameLabel.Home:
                return 18;
            case ProgramNameLabel.Lecture:
                return 19;
            case ProgramNameLabel.Binaural:
                // Binaural is 4 here but 23 in the Evvidor table, and 23 here is Telecoil, so one
                // number can mean different programs depending on brand.
                return 4;
            case ProgramNameLabel.Comparison:
                return 25;
            case ProgramNameLabel.Car:
                return 26;
            case ProgramNameLabel.Directional:
                return 27;
            case ProgramNameLabel.Omni:
                // Omni 24, Telecoil 23 and Presets 22 differ from the Evvidor table's 28, 29 and
                // 30.
                return 24;
            case ProgramNameLabel.Telecoil:
                return 23;
            case ProgramNameLabel.Presets:
                return 22;
            // SpeechTriple and SpeechTripleComfort have numbers here. The Evvidor table returns -1
            // for both.
            case ProgramNameLabel.SpeechTriple:
                // 11 here is SpeechTriple, while the Evvidor table uses 11 for Multiphone1And1B.
                return 11;
            case ProgramNameLabel.SpeechTripleComfort:
                return 21;
            case ProgramNameLabel.RestaurantMultiphone:
            case ProgramNameLabel.Unknown:
            default:
                // Numbers 12 to 14 are unused by this table, as in the Evvidor table.
                return -1;
        }
    }

    /// <summary>
    /// Program label numbers for Evvidor-based brands on D10. Numbers 12 to 14, 20 to 22 and 24 are
    /// not used. Unsupported names return -1.
    /// </summary>
    private static int ConvertEvvidorBasedPnls(ProgramNameLabel programName)
    {
        // Numbers 1 to 3, 5 to 10, 15 to 19 and 25 to 27 match the other D10 table for the same
        // labels. Only Maximum, Binaural, Omni, Telecoil, Presets, Multiphone1And1B and the
        // SpeechTriple pair change between the brand groups.
        switch (programName)
        {
            case ProgramNameLabel.Multiphone:
                return 1;
            case ProgramNameLabel.Background:
                return 2;
            case ProgramNameLabel.Comfort:
                return 3;
            case ProgramNameLabel.Maximum:
                return 4;
            case ProgramNameLabel.Yourspeech:
                return 5;
            case ProgramNameLabel.Restaurant:
                return 6;
            case ProgramNameLabel.Mobile:
                return 7;
            case ProgramNameLabel.Noise:
                return 8;
            case ProgramNameLabel.Privacy:
                return 9;
            case ProgramNameLabel.TvStreamer:
                return 10;
            case ProgramNameLabel.Multiphone1And1B:
                return 11;
            case ProgramNameLabel.MusicClassic:
                return 15;
            case ProgramNameLabel.MusicPopular:
                return 16;
            case ProgramNameLabel.Cafe:
                return 17;
            case ProgramNameLabel.Home:
                return 18;
            case ProgramNameLabel.Lecture:
                return 19;
            case ProgramNameLabel.Binaural:
                return 23;
            case ProgramNameLabel.Comparison:
                return 25;
            case ProgramNameLabel.Car:
                return 26;
            case ProgramNameLabel.Directional:
                return 27;
            case ProgramNameLabel.Omni:
                // Omni 28 to Presets 30 run past the other D10 table's highest number, 27, so a
                // value above 27 only comes from this table.
                return 28;
            case ProgramNameLabel.Telecoil:
                return 29;
            case ProgramNameLabel.Presets:
                return 30;
            case ProgramNameLabel.RestaurantMultiphone:
            case ProgramNameLabel.SpeechTriple:
            case ProgramNameLabel.SpeechTripleComfort:
            case ProgramNameLabel.Unknown:
            default:
                return -1;
        }
    }
}
