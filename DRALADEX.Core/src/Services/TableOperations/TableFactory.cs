/*
 * Resolves the table operation object for a model type and builds it on first use. The constructor
 * seeds a dictionary with thirteen model types, each mapped to null. GetTableOperations first
 * returns any cached entry. Otherwise a chain of exact type comparisons picks the table class,
 * asks the basic locator to create it, stores it under that type and returns it. A type with no
 * branch gets null and is never cached.
 */
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Chat;
using DRALADEX.Core.Models.HearingLesson;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

using Component.RemoteControl.Models;

namespace DRALADEX.Core.Services.TableOperations
{
    /// <summary>
    /// Maps each model type to the table operation that migrates it, creating each operation once
    /// and caching it.
    /// </summary>
    public class TableFactory : ITableFactory
    {
        /// <summary>
        /// Keyed by exact model type. A null value means the type is known but its operation is not
        /// yet built. Every creating branch matches one of the constructor's keys, so no call adds
        /// a new key.
        /// </summary>
        private readonly Dictionary<Type, ITableOperations> _tableOperation;

        /// <summary>
        /// Constructs TableFactory class object
        /// </summary>
        public TableFactory()
        {
            // Entries start as null and are filled on first request; the keys list which types the
            // factory knows.
            this._tableOperation = new Dictionary<Type, ITableOperations>
            {
                { typeof(Configuration), null },
                { typeof(ZentanixInformation), null },
                { typeof(UserCredentials), null },
                { typeof(DailySatisfaction), null },
                { typeof(HearingProductDataRaw), null },
                { typeof(ChatInformation), null },
                { typeof(HearingLessonDetail), null },
                { typeof(RtFoundationConfiguration), null },
                { typeof(RtProgram), null },
                { typeof(RtConfigFile), null },
                { typeof(RtDeviceInformation), null },
                { typeof(RtFb4HCalculationDetails), null },
                { typeof(RtFb4HSummary), null }
            };
        }

        /// <summary>
        /// Gets the TableOperations for the given DataType
        /// </summary>
        /// <param name="type">The DataType required</param>
        /// <returns>TableOperation associated with the given DataType</returns>
        public ITableOperations GetTableOperations(Type type)
        {
            // A cached operation is returned as is, so each table operation is built at most once
            // per factory.
            if (_tableOperation.ContainsKey(type) && _tableOperation[type] is not null)
            {
                return _tableOperation[type];
            }

            // Equals matches only the exact type, so a subclass of one of these models skips every
            // branch and ends in the final else with null.
            if (type.Equals(typeof(Configuration)))
            {
                // Storing the created object under its type makes the cache check above return
                // this same instance on every later call for Configuration.
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<ConfigurationTable>();
            }
            else if (type.Equals(typeof(ZentanixInformation)))
            {
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<ZentanixInformationTable>();
            }
            else if (type.Equals(typeof(UserCredentials)))
            {
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<UserCredentialsTable>();
            }
            else if (type.Equals(typeof(DailySatisfaction)))
            {
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<DailySatisfactionTable>();
            }
            else if (type.Equals(typeof(HearingProductDataRaw)))
            {
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<HearingProductRawTable>();
            }
            else if (type.Equals(typeof(ChatInformation)))
            {
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<ChatInformationTable>();
            }
            else if (type.Equals(typeof(RtFoundationConfiguration)))
            {
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<FoundationConfigurationTable>();
            }
            else if (type.Equals(typeof(RtProgram)))
            {
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<ProgramTable>();
            }
            else if (type.Equals(typeof(RtConfigFile)))
            {
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<ConfigTable>();
            }
            else if (type.Equals(typeof(RtDeviceInformation)))
            {
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<DeviceInfoTable>();
            }
            else if (type.Equals(typeof(RtFb4HCalculationDetails)))
            {
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<Fb4HCalculationDetailsTable>();
            }
            else if (type.Equals(typeof(RtFb4HSummary)))
            {
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<Fb4HSummaryTable>();
            }
            else if (type.Equals(typeof(HearingLessonDetail)))
            {
                // HearingLessonDetail is tested last although it sits seventh in the constructor.
                // The order does not change the result, because each branch matches one distinct
                // type.
                _tableOperation[type] = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<HearingLessonDetailTable>();
            }
            else
            {
                // Unknown types are not stored, so every later call with them walks the whole
                // chain again and still returns null.
                return null;
            }

            // This returns the value just stored. If the locator gave null, the entry stays null,
            // so the cache check fails next time and creation is tried again.
            return _tableOperation[type];
        }
    }
}
