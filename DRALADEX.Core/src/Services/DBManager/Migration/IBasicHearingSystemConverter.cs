using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using RtProgram = Component.RemoteControl.Models.Program;
using Foundation.Core.Models;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.DBManager.Migration
{
    /// <summary>
    /// Converts in both directions between the stored config file and programs and the basic
    /// hearing system model.
    /// </summary>
    public interface IBasicHearingSystemConverter
    {
        /// <summary>
        /// Convert <see cref="RtConfigFile"/> to <see cref="IBasicHearingSystem{T}"/>
        /// </summary>
        IBasicHearingSystem<IBasicHearingAid> ConvertToBasicHearingSystem(IFoundationConfigurationManager foundationConfiguration, RtConfigFile configFile);

        /// <summary>
        /// Convert <see cref="RtProgram"/> to <see cref="IBasicHearingSystem{T}"/>
        /// </summary>
        IBasicHearingSystem<IBasicHearingAid> ConvertToBasicHearingSystem(IFoundationConfigurationManager foundationConfiguration, IEnumerable<RtProgram> programs);

        /// <summary>
        /// Transfer data from <see cref="IBasicHearingSystem"/> to <see cref="RtConfigFile"/> and <see cref="RtProgram"/> objects
        /// and marked them if they have changed
        /// </summary>
        void ConvertFromBasicHearingSystem(IFoundationConfigurationManager foundationConfiguration,
            RtConfigFile configFile,
            IBasicHearingSystem<IBasicHearingAid> basicHearingSystem);

        /// <summary>
        /// Transfer data from <see cref="IBasicHearingSystem"/> to <see cref="RtConfigFile"/> and <see cref="RtProgram"/> objects
        /// and marked them if they have changed
        /// </summary>
        void ConvertFromBasicHearingSystem(RtConfigFile configFile, IBasicHearingSystem<IBasicHearingAid> basicHearingSystem);

        /// <summary>
        /// Maps a stored integer brand code to a Brand value.
        /// </summary>
        Brand ConvertToBrand(int brandCode);
    }
}
