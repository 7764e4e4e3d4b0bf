using Component.Branding.Abstractions.Enums;
using System.Diagnostics.CodeAnalysis;

namespace DRALADEX.Core.Services.Bootstrapper;

/// <summary>
/// Gets or sets the used <see cref="AppRecord"/> on factory layer.
/// </summary>
[ExcludeFromCodeCoverage]
public static class AppRecordConfig
{
    /// <summary>
    /// Gets or sets the record provided by branding-overlay
    /// </summary>
    public static AppRecord AppRecord { get; set; }
}
