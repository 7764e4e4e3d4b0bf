/*
 * Returns the HiCrosType and whether CROS is enabled for a program. RtProgram here is the
 * remote-control Program, not the database RtProgram model.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using RtProgram = Component.RemoteControl.Models.Program;

namespace DRALADEX.Core.Services.CrosBicros
{
    public interface ICrosBicrosService
    {
        HiCrosType GetHiType();

        bool IsCrosEnabledForProgram(RtProgram program);
    }
}
