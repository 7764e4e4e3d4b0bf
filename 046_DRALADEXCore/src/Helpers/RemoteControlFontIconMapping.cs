namespace DRALADEX.Core.Helpers
{
  /// <summary>
  /// Icon definitions for DRALADEX icon font
  /// </summary>
  public static class RemoteControlFontIconMapping
  {
    /// <summary>
    /// Font family used for system icons
    /// </summary>
    public const string FontFamilyRegular = "RemoteControlSystemIconButtons";

    /// <summary>
    /// 0xf100
    /// </summary>
    public const string Program1 = "\uf100";

    /// <summary>
    /// 0xf101
    /// </summary>
    public const string Program2 = "\uf101";

    /// <summary>
    /// 0xf102
    /// </summary>
    public const string Program3 = "\uf102";

    /// <summary>
    /// 0xf104
    /// </summary>
    public const string Program4 = "\uf104";

    /// <summary>
    /// 0xf105
    /// </summary>
    public const string Program5 = "\uf105";

    /// <summary>
    /// 0xf106
    /// </summary>
    public const string Program6 = "\uf106";

    /// <summary>
    /// 0xf103
    /// </summary>
    public const string ProgramUniversal = "\uf103";

  }
}
