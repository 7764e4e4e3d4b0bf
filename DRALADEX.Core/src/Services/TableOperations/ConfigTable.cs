/*
 * Carries ConfigFile rows from the existing database into the config file manager, one record at a
 * time. GetTable reads the column names the ConfigFile table has, builds a select over just those
 * columns with QueryBuilder, and returns the helper's row list. CopyTableData casts that list to
 * RtConfigFile records and saves a field-by-field copy of each one. CreateTable and DeleteTable do
 * no database work here and return success values directly. The SQL helper and the lazily resolved
 * config manager are the only state the methods share.
 */
using System.Text;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.DBManager;
using WSA.Foundation.Logger;
namespace DRALADEX.Core.Services.TableOperations
{
    public class ConfigTable : ITableOperations
    {
        /// <summary>
        /// Resolved on first use, inside CopyConfigurationData.
        /// </summary>
        private readonly Lazy<IConfigFileManager> _configFileManager;
        private readonly ISqlConnectionHelper<RtConfigFile> _sqlConnectionHelper;
        public ConfigTable(Lazy<IConfigFileManager> configFileManager, ISqlConnectionHelper<RtConfigFile> sqlConnectionHelper)
        {
            _configFileManager = configFileManager;
            _sqlConnectionHelper = sqlConnectionHelper;
        }

        /// <summary>
        /// Reports Created without touching the database, so a caller treating every
        /// ITableOperations alike sees success.
        /// </summary>
        public SQLite.CreateTableResult CreateTable()
        {
            return SQLite.CreateTableResult.Created;
        }

        /// <summary>
        /// Returns 1 without dropping anything, so ConfigFile is left in place.
        /// </summary>
        public int DeleteTable()
        {
            return 1;
        }

        /// <summary>
        /// Returns null when ConfigFile has no columns, the select yields no rows, or any exception
        /// occurs. The exception is neither logged nor rethrown.
        /// </summary>
        public object GetTable()
        {
            try
            {
                    var dataList = _sqlConnectionHelper.GetColumnNameList("ConfigFile");
                    if (dataList != null && dataList.Count > 0)
                    {
                        var query = GetQueryForConfigFileData(dataList);
                        var tableData = _sqlConnectionHelper.GetExistingData(query.ToString());
                        if (tableData != null && tableData.Count > 0)
                            return tableData;
                    }
                return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// A null argument is skipped. An object that is not a List&lt;RtConfigFile&gt; throws on
        /// the cast inside and is logged here, as is any failure while saving. Records saved before
        /// the failure remain saved.
        /// </summary>
        public void CopyTableData(object existingTableData)
        {
            try
            {
                if (existingTableData != null)
                {
                    this.CopyConfigurationData(existingTableData);
                }
            }
            catch (Exception e)
            {
                Log.Message(e.ToString(), "", LogChannels.Core);
            }
        }

        #region Private functions
        /// <summary>
        /// Builds a new RtConfigFile for each source record instead of saving the source object, so
        /// each saved model carries only the properties assigned here. Id is not among them, so the
        /// new model keeps whatever default Id the type gives it, and any other unlisted property
        /// keeps its default too.
        /// </summary>
        private void CopyConfigurationData(object existingTableData)
        {
            foreach (RtConfigFile configFile in (List<RtConfigFile>)existingTableData)
            {
                var dbModel = new RtConfigFile
                {
                    CrcLeft = configFile.CrcLeft,
                    CrcRight = configFile.CrcRight,
                    TemplateMinorVersionLeft = configFile.TemplateMinorVersionLeft,
                    TemplateMinorVersionRight = configFile.TemplateMinorVersionRight,
                    TemplateMajorVersion = configFile.TemplateMajorVersion,
                    ConfigRegisterCount = configFile.ConfigRegisterCount,
                    BrandCode = configFile.BrandCode,
                    NeutralBrandFlag = configFile.NeutralBrandFlag,
                    NeleAvailable = configFile.NeleAvailable,
                    FirmwareMinorVersionLeft = configFile.FirmwareMinorVersionLeft,
                    FirmwareMinorVersionRight = configFile.FirmwareMinorVersionRight,
                    FirmwareMajorVersionLeft = configFile.FirmwareMajorVersionLeft,
                    FirmwareMajorVersionRight = configFile.FirmwareMajorVersionRight,
                    SmartPairingEnabled = configFile.SmartPairingEnabled,
                    BinuaralFitted = configFile.BinuaralFitted,
                    BoostRequested = configFile.BoostRequested,
                    OwnVoiceDetectionTraining = configFile.OwnVoiceDetectionTraining,
                    LockHiUserControl = configFile.LockHiUserControl,
                    StandbyDecoupled = configFile.StandbyDecoupled,
                    CrosStreamingDevice = configFile.CrosStreamingDevice,
                    ClusterFittedDevice = configFile.ClusterFittedDevice,
                    ArcEnabled = configFile.ArcEnabled,
                    DesktopMicEnabled = configFile.DesktopMicEnabled,
                    IntelliLookAvailable = configFile.IntelliLookAvailable,
                    IntelliZoomAvailable = configFile.IntelliZoomAvailable,
                    SideLookAvailable = configFile.SideLookAvailable,
                    ArcPairingAcousticallyDisabled = configFile.ArcPairingAcousticallyDisabled,
                    ArcPairingOverRfDisabled = configFile.ArcPairingOverRfDisabled,
                    ArcPairingOverMiDisabled = configFile.ArcPairingOverMiDisabled,
                    Platform = configFile.Platform,
                    StandbyAppControl = configFile.StandbyAppControl,
                    VcStepSize = configFile.VcStepSize,
                    ScStepSize = configFile.ScStepSize,
                    TinnitusStepSize = configFile.TinnitusStepSize,
                    IntelliZoomMaxPos = configFile.IntelliZoomMaxPos,
                    IntelliZoomDefaultPos = configFile.IntelliZoomDefaultPos,
                    StaticArcAddressLeft = configFile.StaticArcAddressLeft,
                    StaticArcAddressRight = configFile.StaticArcAddressRight,
                    ProgramChangeInd = configFile.ProgramChangeInd,
                    IZoomInd = configFile.IZoomInd,
                    VcChangeInd = configFile.VcChangeInd,
                    VcLimitInd = configFile.VcLimitInd,
                    VcPowerOnPosInd = configFile.VcPowerOnPosInd,
                    LowBatteryInd = configFile.LowBatteryInd,
                    RfOffInd = configFile.RfOffInd,
                    VcDecoupled = configFile.VcDecoupled,
                    TinnitusDecoupled = configFile.TinnitusDecoupled,
                    Aad = configFile.Aad,
                    Ftbr = configFile.Ftbr,
                    Fb4H = configFile.Fb4H,
                    BatteryTypeLeft = configFile.BatteryTypeLeft,
                    BatteryTypeRight = configFile.BatteryTypeRight,
                    EqMode = configFile.EqMode,
                    DeviceTypeLeft = configFile.DeviceTypeLeft,
                    DeviceTypeRight = configFile.DeviceTypeRight,
                    WlsMasterDeviceLeft = configFile.WlsMasterDeviceLeft,
                    WlsMasterDeviceRight = configFile.WlsMasterDeviceRight,
                    HiNameLeft = configFile.HiNameLeft,
                    HiNameRight = configFile.HiNameRight,
                    PricePoint = configFile.PricePoint,
                    HiSide = configFile.HiSide,
                    AppType = configFile.AppType,
                    NumberActivePrograms = configFile.NumberActivePrograms,
                    QrCheckSum = configFile.QrCheckSum,
                    HiType = configFile.HiType
                };
                // Each record is saved as soon as it is built, with one save call per record, so
                // the order of the list decides the order of saves.
                _configFileManager.Value.SaveConfigFile(dbModel);
            }
        }
        /// <summary>
        /// Selects only the columns passed in. For example, Id and Platform give a select of those
        /// two columns from ConfigFile with the condition Id &gt;= ?. The exact SQL text comes from
        /// QueryBuilder.
        /// </summary>
        private static StringBuilder GetQueryForConfigFileData(IEnumerable<string> columnsList)
        {
            return new QueryBuilder().Select(columnsList).From("ConfigFile").Where("Id >= ?").ToStringBuilder();
        }
        #endregion
    }
}
