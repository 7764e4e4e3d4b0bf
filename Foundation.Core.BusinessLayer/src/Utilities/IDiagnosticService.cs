namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// Tells which class and method are running and the stack trace; the platform layer implements it.
    /// </summary>
    public interface IDiagnosticService
    {
        /// <summary>
        /// Frames to skip before the reported frame.
        /// </summary>
        int FramesToBeSkipped { get; set; }

        string StackTrace();

        string MethodName();

        string ClassName();
    }
}
