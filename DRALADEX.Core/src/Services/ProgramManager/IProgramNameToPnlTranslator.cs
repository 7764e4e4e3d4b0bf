using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.ProgramManager;

/// <summary>
/// Translate a program name to program number label
/// </summary>
public interface IProgramNameToPnlTranslator
{
    /// <summary>
    /// Translates the name to PNL.
    /// </summary>
    /// <returns>The name to PNL.</returns>
    /// <param name="programName">Program name.</param>
    int TranslateNameToPnl(ProgramName programName);
}
