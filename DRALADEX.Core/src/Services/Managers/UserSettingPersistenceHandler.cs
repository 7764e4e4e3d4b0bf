/*
 * Copies the tinnitus, sound balance and CROS slider values read from the hearing system over BLE
 * into the stored record of the active program, and saves only when some value differed. The entry
 * method reads the active program id from the master side and loads that program. Three updaters
 * then change the record in place, each returning whether it changed anything. One save follows
 * when any of them did. Every exception is logged and swallowed.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using EarSide = DRALADEX.Core.EnumTypes.EarSide;

namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// To implement communication between BLE and Mobile Database implementation
/// </summary>
/// <seealso cref="IUserSettingPersistenceHandler"/>
public class UserSettingPersistenceHandler : IUserSettingPersistenceHandler
{
    /// <summary>
    /// Loads and saves the program records that the updaters change.
    /// </summary>
    private readonly IProgramRepository _programRepository;

    /// <summary>
    /// Constructor for UserSettingPersistenceHandler
    /// </summary>
    public UserSettingPersistenceHandler(IProgramRepository programRepository)
    {
        _programRepository = programRepository;
    }

    /// <summary>
    /// Function to update user settings in database
    /// </summary>
    public async void UpdateUserSettingsInDatabase(IHearingSystem bleHearingSystem, EarSide earSide)  
    {
        // A missing hearing system returns silently without touching the database.
        if (bleHearingSystem == null) return;

        // Because the method returns void, callers cannot await it or see its errors, so every
        // failure is caught and logged here.
        try
        {

            var programId = await bleHearingSystem.Program().GetAsync(bleHearingSystem.MasterSide);
            // The program id reported by the master side selects which stored program is updated.
            var program = _programRepository.GetProgram((int)programId);
            
            bool isTinnitusUpdated = await UpdateTinnitusSettingsInProgramAsync(program, bleHearingSystem, earSide);
            bool isSoundBalanceUpdated = await UpdateSoundBalanceSettingsInProgramAsync(program, bleHearingSystem);
            bool isCrosScUpdated = await UpdateCrosSettingsInProgramAsync(program, bleHearingSystem);

            // All three updaters have already run by this point, so each value is brought up to
            // date before the single save.
            if (isTinnitusUpdated || isSoundBalanceUpdated || isCrosScUpdated)
            {
                _programRepository.SaveProgram(program);
            }
            
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }
        
    }

    private static async Task<bool> UpdateTinnitusSettingsInProgramAsync(Component.RemoteControl.Models.Program program, IHearingSystem bleHearingSystem, EarSide earSide)
    {
        bool isTinnitusUpdatedInProgram = false;
        // A missing slider value is stored as 0.
        int sliderValueRight = (await bleHearingSystem.Tinnitus().GetAsync(Side.Right)).SliderValue ?? 0;
        int sliderValueLeft = (await bleHearingSystem.Tinnitus().GetAsync(Side.Left)).SliderValue ?? 0;
        
        // When the ears are decoupled, only the ear named by earSide is compared and written.
        if (await bleHearingSystem.Tinnitus().IsDecoupledAsync(bleHearingSystem.MasterSide))
        {
            if (EarSide.Right == earSide && program.TinnitusValueRight != sliderValueRight)
            {
                program.TinnitusValueRight = sliderValueRight;
                isTinnitusUpdatedInProgram = true;
            }
            else if(EarSide.Left == earSide && program.TinnitusValueLeft != sliderValueLeft)
            {
                program.TinnitusValueLeft = sliderValueLeft;
                isTinnitusUpdatedInProgram = true;
            }
        }
        else if (program.TinnitusValueRight != sliderValueRight || program.TinnitusValueLeft != sliderValueLeft)
        {
            // When coupled, both ears take the master side's value. Example: master Left, device
            // left 3 and right 5, stored 3/3; the right values differ, so both are written as 3.
            program.TinnitusValueRight = program.TinnitusValueLeft = 
                bleHearingSystem.MasterSide == Side.Left? sliderValueLeft : sliderValueRight;
            isTinnitusUpdatedInProgram = true;
        }

        return isTinnitusUpdatedInProgram;
    }
    
    private static async Task<bool> UpdateSoundBalanceSettingsInProgramAsync(Component.RemoteControl.Models.Program program, IHearingSystem bleHearingSystem)
    {
        bool isSoundBalanceUpdatedInProgram = false;
        // Sound balance is read from the master side only, and a missing value becomes 0.
        var sliderValue = (await bleHearingSystem.SoundBalance().GetAsync(bleHearingSystem.MasterSide)).SliderValue ?? 0;
        if (program.ScValue != sliderValue)
        {
            program.ScValue = sliderValue;
            isSoundBalanceUpdatedInProgram = true;
        }

        return isSoundBalanceUpdatedInProgram;
    }
    
    private static async Task<bool> UpdateCrosSettingsInProgramAsync(Component.RemoteControl.Models.Program program, IHearingSystem bleHearingSystem)
    {
        bool isCrossVolumeUpdatedInProgram = false;
        // CROS volume follows the same rule: master side only, with a missing value treated as 0.
        var sliderValue = (await bleHearingSystem.CrosVolume().GetAsync(bleHearingSystem.MasterSide)).SliderValue ?? 0;
        if (program.CrossVcValue != sliderValue)
        {
            program.CrossVcValue = sliderValue;
            isCrossVolumeUpdatedInProgram = true;
        }

        return isCrossVolumeUpdatedInProgram;
    }
    
}
