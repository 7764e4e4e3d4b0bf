/*
 * Builds a simulated hearing system with paired left and right entities for discovery, support,
 * program and streaming data. The constructor registers four nested creators, one per entity type,
 * with the base SimulationCreator. Each nested creator calls its base FillEntity first and then
 * overwrites selected fields on both sides. HasSimulator finds an existing simulator by the
 * left-side name that the discovery creator writes, so the two must stay in step.
 */
using Component.HearingAidSimulation.Persistency.Creation;
using Component.HearingAidSimulation.Persistency.Entities;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Entities;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;
using DryIoc;
using System.Linq;
using Component.HearingAidSimulation.Abstraction.Persistency;
using WSA.Foundation.Bluetooth.Abstractions;


namespace DRALADEX.Core.Components.Simulation.Creators;

public class Pl200SimulationCreator : SimulationCreator
{
    public override async Task<bool> HasSimulator(IFakeHearingSystemFactory hearingSystemFactory)
    {
        // Only the left side's name is compared, and an empty set of loaded hearing systems gives
        // false.
        return (await hearingSystemFactory.LoadAllHearingSystems()).Any(x => x.DiscoveryInformation().GetName(Side.Left) ==
            HearingSystemName);
    }

    private const string HearingSystemName = "PL200 Simulation";

    public Pl200SimulationCreator(IContainer container, IDatabaseFacade databaseFacade) : base(container, databaseFacade)
    {
        // Pairs each entity type with the nested creator below that customizes it.
        RegisterCreator<IsSupportedEntity, Pl200SupportCreator>();
        RegisterCreator<ProgramEntity, Pl200ProgramCreator>();
        RegisterCreator<DiscoveryInformationEntity, Pl200DiscoveryInformationCreator>();
        RegisterCreator<StreamingEntity, Pl200StreamingCreator>();
    }

    internal class Pl200DiscoveryInformationCreator : DiscoveryInformationCreator
    {
        public Pl200DiscoveryInformationCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity) : base(database, hearingSystemEntity)
        {
        }

        protected override void FillEntity(DiscoveryInformationEntity left, DiscoveryInformationEntity right)
        {
            base.FillEntity(left, right);

            // HasSimulator matches this name, so if the two differ, the bootstrapper would create
            // the simulator again on every start.
            left.Name = right.Name = HearingSystemName;
            // The serial numbers differ so that the left and right devices stay distinguishable.
            left.SerialNumber = "PL200L";
            right.SerialNumber = "PL200R";
        }
    }

    internal class Pl200SupportCreator : SupportCreator
    {
        public Pl200SupportCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity) : base(database, hearingSystemEntity)
        {
        }

        protected override void FillEntity(IsSupportedEntity left, IsSupportedEntity right)
        {
            // The parameter is a reference type passed with in, which blocks reassigning the
            // reference but still allows its fields to be set.
            void Update(in IsSupportedEntity entity)
            {
                entity.IntelliZoomSupported = false;
                entity.SlnfSupported = false;
            }

            // The base runs first so that these false flags override whatever it set.
            base.FillEntity(left, right);

            Update(in left);
            Update(in right);
        }
    }
    
    internal class Pl200ProgramCreator : ProgramCreator
    {
        public Pl200ProgramCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity) : base(database, hearingSystemEntity)
        {
        }

        protected override void FillEntity(ProgramEntity left, ProgramEntity right)
        {
            base.FillEntity(left, right);

            // Program ids not listed here keep the default name that the base assigned.
            switch (CurrentProgramId)
            {
                case ProgramId.ProgramChanger:
                    left.DefaultName = right.DefaultName = ProgramNameLabel.Quiet;
                    break;
                case ProgramId.MernisChica2Shine:
                    left.DefaultName = right.DefaultName = ProgramNameLabel.InCar;
                    break;
                case ProgramId.ComfortAdvanced:
                    left.DefaultName = right.DefaultName = ProgramNameLabel.Restaurant;
                    break;
            }
        }
    }

    internal class Pl200StreamingCreator : StreamingCreator
    {
        public Pl200StreamingCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity) : base(database, hearingSystemEntity)
        {
        }

        protected override void FillEntity(StreamingEntity left, StreamingEntity right)
        {
            base.FillEntity(left, right);

            // Both sides get identical values: no TV boxes, no phone clip, and a fixed current
            // source.
            left.NumberOfTvBoxes = right.NumberOfTvBoxes = 0;
            left.PhoneClipAvailable = right.PhoneClipAvailable = false;
            left.CurrentSource = right.CurrentSource = StreamingSource.AudioShoeboxPro;
        }
    }
}
