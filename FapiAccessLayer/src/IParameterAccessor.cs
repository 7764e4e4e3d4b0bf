using System.Collections.Generic;

namespace FapiAccessLayer
{
    /// <summary>
    /// Interface to get the value or the vector or the error code corresponding to a parameter
    /// </summary>
    public interface IParameterAccessor
    {  
        /// <summary>
        /// Reads back values, lists, single items and error codes for one parameter. Every getter
        /// takes a nullable program.
        /// </summary>
        Steps Steps { get; }
        
        /// <summary>
        /// The program argument is nullable, so a caller may pass no program slot.
        /// </summary>
        double GetScalar(int? program = null);

        uint GetRawScalar(int? program = null);

        IReadOnlyList<double> GetScalarVector(int? program = null);

        IReadOnlyList<uint> GetRawScalarVector(int? program = null);

        /// <summary>
        /// itemIndex is an int index, while the builder picks list items with a uint vectorID.
        /// </summary>
        double GetScalarVectorElement(int? program, int itemIndex);

        uint GetRawScalarVectorElement(int? program, int itemIndex);

        Step GetStep(int? program = null);

        IReadOnlyList<Step> GetStepVector(int? program = null);

        Step GetStepVectorElement(int? program, int itemIndex);

        /// <summary>
        /// The error code is nullable, and per-item error codes have their own method below.
        /// </summary>
        int? GetErrorCode(int? program = null);

        int? GetErrorCodeForVectorElement(int? program, int vectorID);
    }
}
