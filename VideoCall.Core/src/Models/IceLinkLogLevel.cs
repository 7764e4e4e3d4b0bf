namespace VideoCall.Core.Models
{
  /// <summary>
  /// Specifies the log level.
  /// </summary>
  public enum IceLinkLogLevel
  {
    /// <summary>
    /// Specifies a verbose log message.
    /// </summary>
    Verbose = 1,

    /// <summary>
    /// Specifies a debug log message.
    /// </summary>
    Debug = 2,

    /// <summary>
    /// Specifies an info message.
    /// </summary>
    Info = 3,

    /// <summary>
    /// Specifies a warning.
    /// </summary>
    Warn = 4,

    /// <summary>
    /// Specifies an error.
    /// </summary>
    Error = 5,

    /// <summary>
    /// Specifies a fatal, unrecoverable error.
    /// </summary>
    Fatal = 6,

    /// <summary>
    /// Disables all logging.
    /// </summary>
    None = 7
  }
}
