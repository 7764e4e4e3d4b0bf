/*
 * Holds the two string values used for bad and good sound ratings.
 */
namespace DRALADEX.Core.ViewModels.Utilities;

public class HearingLessonsConstants
{
    public static string Rating_BadSound => "BAD";
    public static string Rating_GoodSound => "GOOD";
}
