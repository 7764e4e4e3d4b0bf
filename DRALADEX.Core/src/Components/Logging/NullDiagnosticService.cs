/*
 * Stands in for a diagnostic service: every query returns an empty string, and the frame-skip
 * count always reads as zero whatever is assigned.
 */
using WSA.Foundation.Logger;
using Foundation.Core.BusinessLayer.Utilities;

namespace DRALADEX.Core.Components.Logging
{
    /// <summary>
    ///     Diagnostic service that provides no diagnostic information.
    /// </summary>
    public class NullDiagnosticService : IDiagnosticService
    {
        public string ClassName()
        {
            return string.Empty;
        }

        public string MethodName()
        {
            return string.Empty;
        }

        public string StackTrace()
        {
            return string.Empty;
        }

        public int FramesToBeSkipped
        {
            get => 0;
            // Assignments are discarded, so the getter keeps returning 0.
            set { }
        }
    }
}
