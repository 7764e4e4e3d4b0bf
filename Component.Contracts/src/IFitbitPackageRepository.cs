using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Stores the activity packages read from the hearing aid.
    /// </summary>
    public interface IFitbitPackageRepository
    {
        /// <summary>
        /// Raised after new packages were stored.
        /// </summary>
        event EventHandler NewFitbitPackageReceived;

        /// <summary>
        /// All stored packages, with their times in the given time zone.
        /// </summary>
        Task<IEnumerable<FitbitPackage>> GetAll(TimeZoneInfo deviceTimeZone);

        Task SaveAll(IEnumerable<FitbitPackage> fitbitPackages);
    }
}
