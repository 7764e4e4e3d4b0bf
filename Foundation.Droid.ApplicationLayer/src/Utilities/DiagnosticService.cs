using System.Diagnostics;
using Foundation.Core.BusinessLayer.Utilities;

namespace Foundation.Droid.ApplicationLayer.Utilities
{
    /// <summary>
    /// Provides the diagnostic information about stack trace
    /// </summary>    
    class DiagnosticService : IDiagnosticService
    {
        /// <summary>
        /// Sets or gets the Frame count to skip while getting the diagnostic information( To be set as 1 when you need information of immediate caller method)
        /// </summary>
        public int FramesToBeSkipped { get; set; }

        /// <summary>
        /// Provides the stacktrace of API Request
        /// </summary>
        /// <returns>Stack trace string</returns>
        public string StackTrace()
        {
            return GetStrackTrace().ToString();
        }

        /// <summary>
        /// Provides the information about Method being executed
        /// </summary>
        /// <returns>Method name</returns>
        public string MethodName()
        {
            var stackFrame = GetStrackTrace();
            // Frame 0 is the first frame left after skipping, so the result depends entirely on
            // how FramesToBeSkipped matches the call depth.
            System.Reflection.MethodBase methodInfo = stackFrame.GetFrame(0).GetMethod();
            return methodInfo.Name;
        }

        /// <summary>
        /// Provides the information about Class being executed
        /// </summary>
        /// <returns>Class name</returns>
        public string ClassName()
        {
            var stackFrame = GetStrackTrace();
            System.Reflection.MethodBase methodInfo = stackFrame.GetFrame(0).GetMethod();
            // ReflectedType is the type the method was looked up through, given with its
            // namespace.
            return methodInfo.ReflectedType.FullName;
        }

        private StackTrace GetStrackTrace()
        {
            // The new StackTrace's own frame 0 is this helper, so with FramesToBeSkipped at 0 the
            // reported method is GetStrackTrace itself; each extra skipped frame moves one step up
            // the call chain.
            return new StackTrace(FramesToBeSkipped);
        }
    }
}
