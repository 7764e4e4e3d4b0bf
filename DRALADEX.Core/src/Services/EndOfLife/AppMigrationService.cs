/*
 * Stores, checks and imports migration data as JSON through the end-of-life file service. Export
 * reads the current app's values through AppMigrator, serializes them and writes them to the file.
 * Import reads the file, rejects null, the literal "NULL" and payloads that deserialize to null,
 * and hands the data to AppMigrator, which shows the status screen. Validation accepts data less
 * than three whole days old. A separate brand check compares the exported sub-brand with the
 * current app brand. Failures in validity, export and import reach callers as
 * MigrationServiceException.
 */
using System;
using System.Globalization;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.EndOfLife.Exceptions;
using DRALADEX.Core.Services.EndOfLife.Model;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.EndOfLife
{
    public class AppMigrationService : IAppMigrationService
    {
        private readonly IEndOfLifeFileService _eolFileService;

        private readonly ISerializationService _serializationService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        private readonly IAppMigrator _appMigrator;

        public AppMigrationService()
        {
            _eolFileService = BasicLocator.CurrentBasic.Resolve<IEndOfLifeFileService>();
            _serializationService = BasicLocator.CurrentBasic.Resolve<ISerializationService>();
            _appMigrator = BasicLocator.CurrentBasic.Resolve<IAppMigrator>();
            _foundationConfigurationManager = BasicLocator.CurrentBasic.Resolve<IFoundationConfigurationManager>();
        }

        public void Apply(MigrationData migrationData)
        {
            _appMigrator.ApplyMigrationData(migrationData);
        }

        public void Delete()
        {
            _eolFileService.Delete();
        }

        public bool IsDataExists()
        {
            return _eolFileService.IsExists();
        }

        /// <summary>
        /// A null or empty argument means the stored file is read instead; any exception inside,
        /// including a bad timestamp, is logged and rethrown as MigrationServiceException.
        /// </summary>
        public bool IsDataValid(string migrationDataJson = null)
        {
            try
            {
                if (string.IsNullOrEmpty(migrationDataJson))
                {
                    migrationDataJson = _eolFileService.Read();
                }

                // The literal text "NULL" is treated as stored data being absent, not as JSON.
                if ("NULL" == migrationDataJson)
                {
                    Log.Message("AppMigrationService : Migration Data is null", "", LogChannels.LegacyCode);
                    return false;
                }

                var data = _serializationService.DeserializeJsonString<MigrationData>(migrationDataJson);

                return IsNewData(data);
            }
            catch (Exception ex)
            {
                Log.Message("AppMigrationService : IsDataValidData Validity failed with : " + ex, "",
                    LogChannels.LegacyCode);
                // Callers such as the page handler catch this single type and treat the data as
                // unusable.
                throw new MigrationServiceException("The data is invalid", ex);
            }
        }

        /// <summary>
        /// Every export failure is wrapped, so a caller sees one exception type whether reading,
        /// serializing or writing failed.
        /// </summary>
        public void ExportMigrationData()
        {
            try
            {
                var data = _appMigrator.ReadMigrationData();

                var dataJson = _serializationService.SerializeJsonString(data);
                _eolFileService.Write(dataJson);
            }
            catch (Exception ex)
            {
                throw new MigrationServiceException("Data export failed", ex);
            }
        }

        public void ImportMigrationData()
        {
            try
            {
                var migrationDataJson = _eolFileService.Read();
                HandleMigrationData(migrationDataJson);
            }
            catch (Exception ex)
            {
                throw new MigrationServiceException("Data import failed", ex);
            }
        }

        /// <summary>
        /// Throws plain exceptions for missing or undeserializable data; ImportMigrationData wraps
        /// them, but direct callers receive them unwrapped.
        /// </summary>
        public void HandleMigrationData(string migrationDataJson)
        {
            if (migrationDataJson == null || migrationDataJson == "NULL")
            {
                Log.Message("AppMigrationService : Migration Data is null", "", LogChannels.LegacyCode);
                throw new Exception("data is null");
            }


            var data = _serializationService.DeserializeJsonString<MigrationData>(migrationDataJson);
            if (data == null)
            {
                Log.Message("AppMigrationService : Serialisation failed.", "", LogChannels.LegacyCode);
                throw new Exception("Invalid Data");
            }

            _appMigrator.ApplyMigrationData(data);
        }


        /// <summary>
        /// A null object counts as not new, while a timestamp that is null or not in the exact
        /// export format makes ParseExact throw.
        /// </summary>
        private bool IsNewData(MigrationData migrationData)
        {
            if (migrationData != null)
            {
                var timestamp =
                    DateTime.ParseExact(migrationData.TimeStamp, "MM/dd/yyyy HH:mm:ss",
                        CultureInfo.InvariantCulture);

                // Days is the whole-day part of the TimeSpan, so 2 days 23 hours gives 2 and still
                // counts as new, while 3 days gives 3 and is rejected; a future timestamp gives a
                // negative value and passes.
                if ((DateTime.Now - timestamp).Days > 2)
                {
                    Log.Message("AppMigrationService : Migration Data is older than 2 days", "",
                        LogChannels.LegacyCode);
                    return false;
                }

                Log.Message("AppMigrationService : Migration Data is less than 2 days old", "",
                    LogChannels.LegacyCode);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Unlike IsDataValid, this method catches nothing, so a read or deserialization error
        /// escapes as whatever exception it raises.
        /// </summary>
        public bool IsMigratedDataBrandSameAsCurrentAppBrand(string migrationDataJson = null)
        {
            if (string.IsNullOrEmpty(migrationDataJson))
            {
                migrationDataJson = _eolFileService.Read();
            }

            var data = _serializationService.DeserializeJsonString<MigrationData>(migrationDataJson);

            // Older sub-brand names are mapped to current brand names before comparing, so
            // "Siemens" and "Evvidor" data match today's AppBrand values.
            if ("Siemens" == data.EvvidorSubBrand)
            {
                // The mappings are checked in order, and the value "Brivivia" matches neither
                // check, so each old name is mapped at most once.
                data.EvvidorSubBrand = "Brivivia";
            }

            if ("Evvidor" == data.EvvidorSubBrand)
            {
                data.EvvidorSubBrand = "Torronix";
            }

            Log.Message("App Migration Service : EvvidorSubBrand" + data.EvvidorSubBrand, "",
                LogChannels.LegacyCode);

            // Compare with the current app brand from the foundation db
            return data.EvvidorSubBrand == _foundationConfigurationManager.AppBrand.ToString();
        }
    }
}
