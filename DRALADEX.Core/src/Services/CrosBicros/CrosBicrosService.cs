/*
 * Answers CROS questions in two ways. GetHiType maps the hearing instrument type from the stored
 * config file to the foundation enum. IsCrosEnabledForProgram checks the left and right flags of a
 * remote-control program.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using RtProgram = Component.RemoteControl.Models.Program;
using DRALADEX.Core.EnumTypes;
using HiCrosType = Foundation.Core.BusinessLayer.DataStructures.Configuration.HiCrosType;

namespace DRALADEX.Core.Services.CrosBicros
{
    public class CrosBicrosService : ICrosBicrosService
    {
        private readonly IConfigFileManager _configFileManager;

        public CrosBicrosService(IConfigFileManager configFileManager)
        {
            _configFileManager = configFileManager;
        }
        
        public HiCrosType GetHiType()
        {
            // When no config file is stored, the null-conditional yields null and the result falls
            // back to HiCrosType.Unknown.
            return _configFileManager.GetConfigFile()?.HiType.ToFoundationHiCrosType() ?? 
                   HiCrosType.Unknown;
        }

        public bool IsCrosEnabledForProgram(RtProgram program)
        {
            // True if either side has CROS on; a null program throws NullReferenceException.
            return program.CrosEnabledLeft || program.CrosEnabledRight;
        }
    }
}
