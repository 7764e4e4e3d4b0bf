using DRALADEX.Core.EnumTypes;


namespace DRALADEX.Core.Services.Utilities;

// A class with the session Variables goes here for maintanining the behaviour through out the DRALADEX App
// Any new variable used in the global scope goes here
public class ElviRioData
{
    /// <summary>
    /// Static values shared across the whole app for the session. They are not persisted.
    /// </summary>
    public static MobilePlatform ApplicationPlatform { get; set; }
    public static bool IsAlphaBuild { get; set; }
    public static bool IsAppUpdated { get; set; }
}
