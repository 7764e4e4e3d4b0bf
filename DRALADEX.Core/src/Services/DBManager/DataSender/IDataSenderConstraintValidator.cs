using DRALADEX.Core.Models.DataSender;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.DBManager.DataSender
{
    /// <summary>
    /// Each method returns the stored items to drop for one reason; the caller deletes them.
    /// </summary>
    public interface IDataSenderConstraintValidator
    {
        /// <summary>
        /// return items which have invalid based on time of health that we sent
        /// </summary>
        /// <param name="storedData"></param>
        /// <returns></returns>
        IEnumerable<StorageDataDBRepresentation> GetInvalidBasedOnAge(List<StorageDataDBRepresentation> storedData);

        /// <summary>
        /// return invalid based on version mismatch for now
        /// </summary>
        /// <param name="storedData"></param>
        /// <returns></returns>
        IEnumerable<StorageDataDBRepresentation> GetInvalidBasedOnConstraints(List<StorageDataDBRepresentation> storedData);

        /// <summary>
        /// return invalid based on size leave the data
        /// </summary>
        /// <param name="storedData"></param>
        /// <returns></returns>
        IEnumerable<StorageDataDBRepresentation> GetInvalidBasedOnSize(List<StorageDataDBRepresentation> storedData);
    }
}
