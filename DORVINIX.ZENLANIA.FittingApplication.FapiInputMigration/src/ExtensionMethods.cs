using System.Collections.Generic;
using System.Linq;
using ParStore.Contracts;


namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
    /// <summary>
    /// This class contains extension methods that simplify operations over certain types.
    /// </summary>
    internal static class ExtensionMethods
    {
        /// <summary>
        /// Returns client dto vector elements sorted by <see cref="VectorValueDto.ModelId"/> ascending.
        /// </summary>
        /// <param name="inputDto">Input DTO.</param>
        /// <returns>Sorted vector elements.</returns>
        internal static IList<VectorValueDto> GetSortedVectorElements(this BaseClientDto inputDto)
        {
            // OrderBy is a stable sort, so elements sharing a ModelId keep their original relative
            // order. ToList copies the result, so later changes to VectorElements do not affect
            // the returned list.
            return inputDto.VectorElements.OrderBy(el => el.ModelId).ToList();
        }

        /// <summary>
        /// Returns product dto vector elements sorted by <see cref="VectorValueDto.ModelId"/> ascending.
        /// </summary>
        /// <param name="inputDto">Input DTO.</param>
        /// <returns>Sorted vector elements.</returns>
        internal static IList<VectorValueDto> GetSortedVectorElements(this ProductInputDto inputDto)
        {
            // Same ordering as the client overload. Callers can compare client and product vectors
            // position by position once both are sorted by ModelId.
            return inputDto.VectorElements.OrderBy(el => el.ModelId).ToList();
        }
    }
}
