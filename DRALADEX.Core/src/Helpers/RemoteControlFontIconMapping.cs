namespace DRALADEX.Core.Helpers
{
  /// <summary>
  /// Icon definitions for DRALADEX icon font
  /// </summary>
  public static partial class RemoteControlFontIconMapping
  {
    /// <summary>
    /// 0xf100
    /// </summary>
    public const string Program1 = "\uf100";
  }
}
