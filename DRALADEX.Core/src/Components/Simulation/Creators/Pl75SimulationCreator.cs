/*
 * Builds the data of a simulated hearing system named "PL75 Simulation" by registering one creator
 * per entity type. Each creator lets the base creator fill the left and right entities first and
 * then overrides selected fields. HasSimulator recognises an existing simulation by the discovery
 * name that the discovery creator writes, so both depend on the HearingSystemName constant. The
 * overrides describe a coupled volume, several features and the digital assistant switched off,
 * and a Music default name for the second program.
 */
#nullable disable
using System.Linq;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Creation;
using Component.HearingAidSimulation.Persistency.Entities;
using DryIoc;

namespace DRALADEX.Core.Components.Simulation.Creators;

public class Pl75SimulationCreator : SimulationCreator
{
    /// <summary>
    /// Written to both sides by Pl75DiscoveryInformationCreator and matched by HasSimulator.
    /// Changing it leaves systems created under the old name undetected.
    /// </summary>
    private const string HearingSystemName = "PL75 Simulation";

    public Pl75SimulationCreator(IContainer container, IDatabaseFacade databaseFacade)
        : base(container, databaseFacade)
    {
        // Each registration pairs an entity type with the nested creator that fills it. The
        // digital assistant entity and its base creator come from the Bluetooth digital assistant
        // simulation namespace.
        RegisterCreator<VolumeEntity, Pl75VolumeCreator>();
        RegisterCreator<IsSupportedEntity, Pl75SupportCreator>();
        RegisterCreator<ProgramEntity, Pl75ProgramCreator>();
        RegisterCreator<DiscoveryInformationEntity, Pl75DiscoveryInformationCreator>();
        RegisterCreator<WSA.Foundation.Bluetooth.DigitalAssistant.Simulation.Persistency.DigitalAssistantEntity, Pl75DigitalAssistantCreator>();
    }

    public override async Task<bool> HasSimulator(IFakeHearingSystemFactory hearingSystemFactory)
    {
        var simulators = await hearingSystemFactory.LoadAllHearingSystems();

        // The string comparison is exact and case-sensitive. Any stops at the first match and
        // returns false when no systems are loaded.
        return simulators.Any(
            x => x.DiscoveryInformation().GetName() == HearingSystemName
        );
    }

    #region Entity creators

    #region Discovery information

    internal class Pl75DiscoveryInformationCreator : DiscoveryInformationCreator
    {
        public Pl75DiscoveryInformationCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
            : base(database, hearingSystemEntity)
        {
        }

        protected override void FillEntity(DiscoveryInformationEntity left, DiscoveryInformationEntity right)
        {
            // Base values are filled first, so the assignments below take precedence over them.
            base.FillEntity(left, right);

            left.Name = right.Name = HearingSystemName;
            // Both sides share the name but get distinct serial numbers: PL75LF for left and
            // PL75RT for right.
            left.SerialNumber = "PL75LF";
            right.SerialNumber = "PL75RT";
        }
    }

    #endregion

    #region Volume

    internal class Pl75VolumeCreator : VolumeCreator
    {
        public Pl75VolumeCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
            : base(database, hearingSystemEntity)
        {
        }

        protected override void FillEntity(VolumeEntity left, VolumeEntity right)
        {
            base.FillEntity(left, right);

            // Both sides are marked as coupled and not independently adjustable.
            left.IsDecoupled = right.IsDecoupled = false;
            left.CanAdjustIndependently = right.CanAdjustIndependently = false;
        }
    }

    #endregion

    #region Supported feature

    internal class Pl75SupportCreator : SupportCreator
    {
        public Pl75SupportCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
            : base(database, hearingSystemEntity)
        {
        }

        protected override void FillEntity(IsSupportedEntity left, IsSupportedEntity right)
        {
            // The same seven flags are cleared on each side, and the local function keeps the two
            // sides identical.
            void Update(IsSupportedEntity entity)
            {
                entity.TinnitusSupported = false;
                entity.IntelliZoomSupported = false;
                entity.NeleSupported = false;
                entity.CrosVolumeSupported = false;
                entity.TempHearingAidSettingsSupported = false;
                entity.SlnfSupported = false;
                entity.MaskModeSupported = false;
            }

            // Base filling runs first, so the false values set by Update replace whatever it set.
            base.FillEntity(left, right);

            Update(left);
            Update(right);
        }
    }

    #endregion

    #region DigitalAssistant

    internal class Pl75DigitalAssistantCreator : WSA.Foundation.Bluetooth.DigitalAssistant.Simulation.Persistency.DigitalAssistantCreator
    {
        public Pl75DigitalAssistantCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
            : base (database, hearingSystemEntity)
            {

            }

        protected override void FillEntity(WSA.Foundation.Bluetooth.DigitalAssistant.Simulation.Persistency.DigitalAssistantEntity left, WSA.Foundation.Bluetooth.DigitalAssistant.Simulation.Persistency.DigitalAssistantEntity right)
        {
            base.FillEntity(left, right);

            // After base filling, both sides report the assistant as neither available nor
            // enabled.
            right.IsAvailableAsync = left.IsAvailableAsync = false;
            right.IsEnabled = left.IsEnabled = false;
        }
    }


    #endregion

    #region Programs

    internal class Pl75ProgramCreator : ProgramCreator
    {
        public Pl75ProgramCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
            : base(database, hearingSystemEntity)
        {
        }

        protected override void FillEntity(ProgramEntity left, ProgramEntity right)
        {
            base.FillEntity(left, right);

            // Default program names
            if (CurrentProgramId == WSA.Foundation.Shared.Abstractions.Models.ProgramId.Program2)
            {
                // Only Program2 gets a default name, Music; other program ids keep whatever base
                // filling set.
                left.DefaultName = right.DefaultName = WSA.Foundation.Shared.Abstractions.Models.ProgramNameLabel.Music;
            }
        }
    }

    #endregion

    #endregion
}
