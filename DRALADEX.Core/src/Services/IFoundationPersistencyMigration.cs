/*
 * Migrates stored foundation data for one Side and device GUID. Configuration is migrated from an
 * RtConfigFile, optionally with an arcAddress byte, and directional hearing is migrated by a
 * separate method from the same config file type. Each call is cancellable and returns a bool.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using System;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services;

public interface IFoundationPersistencyMigration
{
    Task<bool> MigrateConfigurationAsync(Side side, Guid guid, RtConfigFile configuration, CancellationToken cancellationToken);

    Task<bool> MigrateConfigurationAsync(Side side, Guid guid, RtConfigFile configuration, byte arcAddress, CancellationToken cancellationToken);

    Task<bool> MigrateDirectionalHearing(Side side, Guid guid, RtConfigFile configFile, CancellationToken cancellationToken);
}
