/*
 * Stores the app's data in a SQLite-style store through ISqLiteConnection, with a get, save and
 * delete group for each table and a string-keyed configuration store backed by an in-memory cache.
 * The constructor creates all tables before any other call can run, so each method can assume its
 * table exists. Most save methods follow one pattern: insert when no row matches the record's key,
 * otherwise update unless defaultRecord is set; the chat and data-sender saves only insert. Most
 * public methods catch exceptions, log them and return a neutral value (null, 0, false, an empty
 * list or the caller's default) instead of throwing. Key-value reads and writes go through a
 * static cache shared by every instance; reads and writes fill it, and deletes clear it.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Chat;
using DRALADEX.Core.Models.Config;
using DRALADEX.Core.Models.DataSender;
using DRALADEX.Core.Models.HearingLesson;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.DBUpdate;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.DBManager
{
    public class DraladexDatabaseService : IDraladexDatabaseService
    {
        private readonly ISqLiteConnection _databaseConnection;
        private readonly ILogger<DraladexDatabaseService> _logger;

        /// <summary>
        /// Format with two placeholders, the table or type name and then the method name, which the
        /// logger receives as structured arguments.
        /// </summary>
        private const string ErrorTemplate = "{0} => Exception at {1}";
        /// <summary>
        /// Single-placeholder variant for the data-sender methods: the table name is fixed in the
        /// text, so only the method name is passed.
        /// </summary>
        private const string StorageDataDbRepresentationExceptionMessageFormat = "StorageDataDBRepresentation => Exception at {0}";

        public DraladexDatabaseService(ISqLiteConnection connection, ILogger<DraladexDatabaseService> logger)
        {
            _databaseConnection = connection;
            _logger = logger;
            // The tables are created during construction, so no query on this instance can run
            // before its table exists.
            CreateTables();
        }

        private void CreateTables()
        {
            _databaseConnection.CreateTable<Models.Configuration>();
            _databaseConnection.CreateTable<ZentanixInformation>();
            _databaseConnection.CreateTable<UserCredentials>();
            _databaseConnection.CreateTable<DailySatisfaction>();
            _databaseConnection.CreateTable<HearingProductDataRaw>();
            _databaseConnection.CreateTable<ChatInformation>();
            _databaseConnection.CreateTable<HearingLessonDetail>();
            _databaseConnection.CreateTable<KeyValueConfiguration>();
            _databaseConnection.CreateTable<HearingLessonRating>();
            _databaseConnection.CreateTable<StorageDataDBRepresentation>();
        }

        #region app configuration
        public Models.Configuration? GetConfiguration(int id)
        {
            try
            {
                // Returns the first row, or null when the table is empty. SaveConfiguration
                // inserts only into an empty table, so this is the row it wrote.
                return _databaseConnection.Table<Models.Configuration>().FirstOrDefault();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(Configuration),
                    nameof(GetConfiguration));
            }
            return null;
        }

        public int SaveConfiguration(Models.Configuration? record, bool defaultRecord = false)
        {
            try
            {
                var execution = 0;

                // The check covers the whole table, not a key: the first record is inserted and
                // every later call takes the update branch. Example: on an empty table with
                // defaultRecord true, the record is inserted and the insert result is returned;
                // once a row exists, defaultRecord true writes nothing and returns 0.
                if (!_databaseConnection.Table<Models.Configuration>().Any())
                {
                    execution = _databaseConnection.Insert(record);
                }
                else
                {
                    // With defaultRecord set, this method only seeds the table and never
                    // overwrites a stored row.
                    if (!defaultRecord)
                    {
                        execution = _databaseConnection.Update(record);
                    }
                }
                return execution;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(Configuration),
                    nameof(SaveConfiguration));
            }
            return 0;
        }

        #endregion
        #region KeyValueConfiguration

        /// <summary>
        /// Delete the configuration with the given key
        /// </summary>
        /// <param name="configKey">Key of configuration</param>
        /// <returns>Count of deleted configs</returns>
        public async Task<int> DeleteConfigurationValueAsync(string configKey)
        {
            var res = 0;
            try
            {
                // The delegate runs synchronously inside BuildAndEnqueueGetResult, and its delete
                // count becomes the result.
                return await BuildAndEnqueueGetResult(() =>
                {
                    var deleteCount =
                        _databaseConnection.Table<KeyValueConfiguration>()
                            .Delete(v => v.ConfigKey == configKey);
                    // The cache entry is removed only when at least one database row was deleted.
                    // A key that is cached but has no row therefore stays in the cache.
                    if (deleteCount == 0 || !_cache.ContainsKey(configKey))
                        return deleteCount;
                    _cache.TryRemove(configKey, out _);
                    return deleteCount;
                });
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(KeyValueConfiguration),
                    nameof(DeleteConfigurationValueAsync));
            }
            return res;
        }

        /// <summary>
        /// Gets the configuration with the given key
        /// </summary>
        /// <typeparam name="T">Type of default value</typeparam>
        /// <param name="configKey">Key of configuration</param>
        /// <param name="defaultValue">if no value is stored, this value is returned</param>
        /// <returns>Value of configuration</returns>
        public Task<T> GetConfigurationValueAsync<T>(string configKey, T defaultValue = default)
        {
            try
            {
                // A cache hit returns without querying the database. The cast throws
                // InvalidCastException if the key was cached as a different type, and the catch
                // below then returns defaultValue.
                if (_cache.TryGetValue(configKey, out var resultValue))
                    return Task.FromResult((T)resultValue);

                // A missing row returns the caller's default and does not cache anything, so later
                // reads query the database again.
                var item = _databaseConnection.Table<KeyValueConfiguration>().FirstOrDefault(v => v.ConfigKey == configKey);

                if (item == null)
                    return Task.FromResult(defaultValue);

                // Values are stored as JSON text. For example, a stored "5" read as int gives 5,
                // and it is then cached so the next read skips both the query and the parse.
                var configValue = JsonConvert.DeserializeObject<T>(item.ConfigValue);
                _cache[configKey] = configValue;
                return Task.FromResult(configValue);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "KeyValueConfiguration => Exception at {MethodName} for key {ConfigurationKey}", nameof(GetConfigurationValueAsync), configKey);
            }
            // Reached only after an exception was logged.
            return Task.FromResult(defaultValue);
        }

        /// <summary>
        /// Contains a key-value configuration entry in the DB
        /// </summary>
        /// <param name="configKey">Key of configuration</param>
        /// <returns></returns>
        public Task<bool> ContainsConfigurationAsync(string configKey)
        {
            // Short-circuit evaluation: the database is queried only on a cache miss. Exceptions
            // from that query are not caught here and reach the caller.
            return Task.FromResult(CheckIfCacheHasConfig(configKey) || CheckIfDatabaseConfig(configKey));
        }

        private static bool CheckIfCacheHasConfig(string configKey)
        {
            return _cache.ContainsKey(configKey);
        }

        private bool CheckIfDatabaseConfig(string configKey)
        {
            return _databaseConnection.Table<KeyValueConfiguration>().FirstOrDefault(x => x.ConfigKey == configKey) != null;
        }

        /// <summary>
        /// Sets the configuration with the given key
        /// </summary>
        /// <typeparam name="T">Type of default value</typeparam>
        /// <param name="configKey">Key of configuration</param>
        /// <param name="configValue">Value of configuration</param>
        /// <returns>True, if the value has changed</returns>
        public async Task<bool> SetConfigurationValueAsync<T>(string configKey, T configValue)
        {
            var key = configKey;
            var valueChanged = false;

            try
            {
                // The delegate runs synchronously, so valueChanged is already set through the
                // closure when the await returns.
                await BuildAndEnqueueGetResult(() =>
                {
                    var existingItem = _databaseConnection.Table<KeyValueConfiguration>().FirstOrDefault(v => v.ConfigKey == key);
                    int execute;
                    var newValueJson = JsonConvert.SerializeObject(configValue);
                    // A null value marks that no row existed. Because SerializeObject always
                    // yields text ("null" even for a null value), an insert always counts as
                    // changed.
                    string lastConfigValue = null;
                    if (existingItem != null)
                    {
                        lastConfigValue = existingItem.ConfigValue;
                        existingItem.ConfigValue = newValueJson;
                        _databaseConnection.Update(existingItem);
                        // On update, execute holds the row's ConfigId; on insert, it holds the
                        // Insert result. The caller ignores this value and returns valueChanged.
                        execute = existingItem.ConfigId;
                    }
                    else
                    {
                        execute = _databaseConnection.Insert(new KeyValueConfiguration()
                        {
                            ConfigValue = newValueJson,
                            ConfigKey = configKey,
                        });
                    }

                    // The JSON texts are compared. Setting 5 over a stored "5" gives false, and
                    // over "4" gives true. The row is written in both cases.
                    valueChanged = lastConfigValue != newValueJson;
                    // The object passed in is cached, not a JSON round trip of it, so for
                    // reference types later reads return this same instance.
                    _cache[configKey] = configValue;
                    return execute;
                });

                return valueChanged;
            }
            catch (Exception ex)
            {
                // This path logs through the static Log helper on the default channel instead of
                // _logger.
                Log.Exception(ex, channel:LogChannels.Default ,message:"KeyValueConfiguration => Exception at SetConfigurationValueAsync");
            }
            return false;
        }
        #endregion
        public ZentanixInformation GetZentanixData()
        {
            try
            {
                // Returns the first row, or null when none is stored.
                return _databaseConnection.Table<ZentanixInformation>().FirstOrDefault();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(ZentanixInformation),
                    nameof(GetZentanixData));
            }
            return null;
        }

        public int SaveZentanixData(ZentanixInformation record, bool defaultRecord = false)
        {
            try
            {
                var execution = 0;

                // Same insert-or-update pattern as SaveConfiguration, but matched on Id, so rows
                // with different Ids can exist side by side.
                if (_databaseConnection.Table<ZentanixInformation>().Count(v => v.Id == record.Id) == 0)
                {
                    execution = _databaseConnection.Insert(record);
                }
                else
                {
                    if (!defaultRecord)
                    {
                        execution = _databaseConnection.Update(record);
                    }
                }
                return execution;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(ZentanixInformation),
                    nameof(SaveZentanixData));
            }
            return 0;
        }

        public int DeleteZentanixInformation()
        {
            try
            {
                // Removes every row and returns the connection's delete count.
                return _databaseConnection.DeleteAll<ZentanixInformation>();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(ZentanixInformation),
                    nameof(GetZentanixData));
            }
            return 0;
        }

        #region hearing lessons

        public IList<HearingLessonDetail> GetHearingLessonData()
        {
            try
            {
                // The identity Select followed by ToList copies all rows into a new list. A
                // failure yields an empty list rather than null.
                return _databaseConnection.Table<HearingLessonDetail>().Select(hearingLesson => hearingLesson).ToList();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(HearingLessonDetail),
                    nameof(GetHearingLessonData));
            }
            return new List<HearingLessonDetail>();
        }

        public int SaveHearingLessonData(HearingLessonDetail record, bool defaultRecord = false)
        {
            try
            {
                var execution = 0;

                // Matched on LessonId, so repeated saves for one lesson update it instead of
                // adding rows, unless defaultRecord keeps the stored one.
                if (_databaseConnection.Table<HearingLessonDetail>().Count(v => v.LessonId == record.LessonId) == 0)
                {
                    execution = _databaseConnection.Insert(record);
                }
                else
                {
                    if (!defaultRecord)
                    {
                        execution = _databaseConnection.Update(record);
                    }
                }
                return execution;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(HearingLessonDetail),
                    nameof(SaveHearingLessonData));
            }
            return 0;
        }

        public int DeleteHearingLessonData()
        {
            try
            {
                return _databaseConnection.DeleteAll<HearingLessonDetail>();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(HearingLessonDetail),
                    nameof(DeleteHearingLessonData));
            }
            return 0;
        }

        #endregion

        #region hearing lesson rating

        public IList<HearingLessonRating> GetHearingLessonRating()
        {
            try
            {
                // Same materialisation as GetHearingLessonData: all rows, or an empty list on
                // error.
                return _databaseConnection.Table<HearingLessonRating>().Select(hearingLesson => hearingLesson).ToList();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(HearingLessonRating),
                    nameof(GetHearingLessonRating));
            }
            return new List<HearingLessonRating>();
        }

        public int SaveHearingLessonRating(HearingLessonRating record, bool defaultRecord = false)
        {
            try
            {
                var execution = 0;

                // One rating per LessonId. With defaultRecord true, an existing rating is kept and
                // 0 is returned.
                if (_databaseConnection.Table<HearingLessonRating>().Count(v => v.LessonId == record.LessonId) == 0)
                {
                    execution = _databaseConnection.Insert(record);
                }
                else
                {
                    if (!defaultRecord)
                    {
                        execution = _databaseConnection.Update(record);
                    }
                }
                return execution;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(HearingLessonRating),
                    nameof(SaveHearingLessonRating));
            }
            return 0;
        }

        public int DeleteHearingLessonRating()
        {
            try
            {
                return _databaseConnection.DeleteAll<HearingLessonRating>();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(HearingLessonRating),
                    nameof(DeleteHearingLessonRating));
            }
            return 0;
        }

        #endregion

        #region UserCredentials

        public UserCredentials GetUserData()
        {
            try
            {
                // Takes the last row the query yields, so when several credential rows exist, the
                // final one is returned.
                return _databaseConnection.Table<UserCredentials>().LastOrDefault();
            }
            catch (NullReferenceException)
            {
                return null;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(UserCredentials),
                    nameof(GetUserData));
            }
            return null;
        }

        public int SaveUserData(UserCredentials record, bool defaultRecord = false)
        {
            try
            {
                var execution = 0;
                // Matched on Id. Saving a record with a new Id adds a row, and GetUserData then
                // returns whichever row comes last.
                if (_databaseConnection.Table<UserCredentials>().Count(v => v.Id == record.Id) == 0)
                {
                    execution = _databaseConnection.Insert(record);
                }
                else
                {
                    if (!defaultRecord)
                    {
                        execution = _databaseConnection.Update(record);
                    }
                }
                return execution;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(UserCredentials),
                    nameof(SaveUserData));
            }
            return 0;
        }

        public int DeleteUserData()
        {
            try
            {
                return _databaseConnection.DeleteAll<UserCredentials>();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(UserCredentials),
                    nameof(DeleteUserData));
            }
            return 0;
        }
        #endregion

        #region  Daily Satisfaction

        public DailySatisfaction GetDailySatisfaction()
        {
            try
            {
                // Returns the first row, or null when none exists.
                return _databaseConnection.Table<DailySatisfaction>().FirstOrDefault();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(DailySatisfaction),
                    nameof(GetDailySatisfaction));
            }
            return null;
        }

        public int SaveDailySatisfaction(DailySatisfaction record, bool defaultRecord = false)
        {
            try
            {
                var execution = 0;

                // Same Id-matched insert-or-update; defaultRecord true leaves an existing row
                // unchanged and returns 0.
                if (_databaseConnection.Table<DailySatisfaction>().Count(v => v.Id == record.Id) == 0)
                {
                    execution = _databaseConnection.Insert(record);
                }
                else
                {
                    if (!defaultRecord)
                    {
                        execution = _databaseConnection.Update(record);
                    }
                }
                return execution;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(DailySatisfaction),
                    nameof(SaveDailySatisfaction));
            }
            return 0;
        }

        public int DeleteDailySatisfaction()
        {
            try
            {
                return _databaseConnection.DeleteAll<DailySatisfaction>();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(DailySatisfaction),
                    nameof(DeleteDailySatisfaction));
            }
            return 0;
        }

        #endregion


        #region HearingProductDataRaw

        public HearingProductDataRaw? GetHearingProductDataRaw(EarSide earSide)
        {
            try
            {
                // Looks up the row for one ear side, or returns null when that side has nothing
                // stored.
                return _databaseConnection.Table<HearingProductDataRaw>().FirstOrDefault(v => v.earSide == earSide);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(HearingProductDataRaw), nameof(GetHearingProductDataRaw));
            }

            return null;
        }

        public int SaveHearingProductDataRaw(HearingProductDataRaw record, bool defaultRecord = false)
        {
            try
            {
                var execution = 0;

                // Keyed by earSide, so this method writes at most one row per side. Example:
                // saving a Left record twice with defaultRecord false inserts it first and updates
                // it the second time.
                if (_databaseConnection.Table<HearingProductDataRaw>().Count(v => v.earSide == record.earSide) == 0)
                {
                    execution = _databaseConnection.Insert(record);
                }
                else
                {
                    if (!defaultRecord)
                    {
                        execution = _databaseConnection.Update(record);
                    }
                }

                return execution;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(HearingProductDataRaw),
                    nameof(SaveHearingProductDataRaw));
            }

            return 0;
        }

        public int DeleteHearingProductDataRaw()
        {
            try
            {
                return _databaseConnection.DeleteAll<HearingProductDataRaw>();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(HearingProductDataRaw),
                    nameof(DeleteHearingProductDataRaw));
            }

            return 0;
        }

        #endregion

        #region Chat
        public IList<ChatInformation> GetChatMessages()
        {
            try
            {
                // Returns all stored messages as a new list, or an empty list on error.
                return _databaseConnection.Table<ChatInformation>().Select(i => i).ToList();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(ChatInformation),
                    nameof(GetChatMessages));
            }
            return new List<ChatInformation>();
        }

        public int SaveChatMessages(ChatInformation chatInformation, bool defaultRecord = false)
        {
            try
            {
                var execution = 0;

                // Insert-only: a message whose Id is already stored stays as it is, and 0 is
                // returned.
                if (_databaseConnection.Table<ChatInformation>().Count(v => v.Id == chatInformation.Id) == 0)
                {
                    execution = _databaseConnection.Insert(chatInformation);
                }

                return execution;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(ChatInformation),
                    nameof(SaveChatMessages));
            }
            return 0;
        }

        public int DeleteChatMessages()
        {
            try
            {
                return _databaseConnection.DeleteAll<ChatInformation>();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorTemplate, nameof(ChatInformation),
                    nameof(DeleteChatMessages));
            }
            return 0;
        }

        #endregion

        #region data sender

        public IList<StorageDataDBRepresentation> GetDataSenderData()
        {
            try
            {
                // Returns all queued entries as a new list, or an empty list on error.
                return _databaseConnection.Table<StorageDataDBRepresentation>().Select(i => i).ToList();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, StorageDataDbRepresentationExceptionMessageFormat,
                    nameof(GetDataSenderData));
            }
            return new List<StorageDataDBRepresentation>();
        }

        public int SaveDataSenderDataToDb(StorageDataDBRepresentation storageData, bool defaultRecord = false)
        {
            try
            {
                var execution = 0;

                // Insert-only by ID: an entry that already exists is not rewritten, and 0 is
                // returned.
                if (_databaseConnection.Table<StorageDataDBRepresentation>().Count(v => v.ID == storageData.ID) == 0)
                {
                    execution = _databaseConnection.Insert(storageData);
                }

                return execution;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, StorageDataDbRepresentationExceptionMessageFormat,
                    nameof(SaveDataSenderDataToDb));
            }
            return 0;
        }

        public int DeleteDataSenderData()
        {
            try
            {
                return _databaseConnection.DeleteAll<StorageDataDBRepresentation>();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, StorageDataDbRepresentationExceptionMessageFormat,
                    nameof(DeleteDataSenderData));
            }
            return 0;
        }

        public int DeleteDataSenderData(StorageDataDBRepresentation item)
        {
            try
            {
                // Deletes the single row whose primary key is item.ID and returns the connection's
                // delete count.
                return _databaseConnection.Delete<StorageDataDBRepresentation>(item.ID);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, StorageDataDbRepresentationExceptionMessageFormat,
                    nameof(DeleteDataSenderData));
            }
            return 0;
        }
        #endregion

        #region Misc

        /// <summary>
        /// Runs the delegate at once on the calling thread and wraps its result in a completed
        /// task, so awaiting it never yields. An exception from the delegate is thrown before any
        /// task exists and reaches the caller's try/catch directly.
        /// </summary>
        private static Task<TReturn> BuildAndEnqueueGetResult<TReturn>(Func<TReturn> functionToEnqueue)
        {
            return Task.FromResult(functionToEnqueue());
        }

        /// <summary>
        /// Static, so every instance of the service shares it. Keys map to values stored as object
        /// with the type they were last set or read as.
        /// </summary>
        private static readonly ConcurrentDictionary<string, object> _cache = new();

        #endregion
    }
}
