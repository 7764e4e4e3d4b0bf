/*
 * Maps high-level IHiCommand types to basic commands that each produce a two-byte request. The
 * constructor registers five built-in mappings, and callers can add more. GetCommand finds the
 * first mapping whose type equals the command's exact runtime type, so subclasses do not match. It
 * then calls that mapping's resolve function with the command and a fresh buffer. HasCommand
 * applies the same exact-type test, so callers can check it first; GetCommand throws
 * InvalidOperationException through First when no mapping matches.
 */
#region Includes

using System.Collections.Generic;
using System.Linq;

using Foundation.Core.BusinessLayer.Exceptions;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

#endregion

namespace Fapi.Core.Internals.BasicHiCommand
{
    internal class BasicHiCommandFactory : IHiCommandFactory<BasicHiCommandBase>
    {
        #region Fields

        /// <summary>
        /// Searched in insertion order, and GetCommand takes the first match. A mapping added later
        /// for an already registered type is therefore never used.
        /// </summary>
        private readonly IList<HiCommandFactoryMapping<BasicHiCommandBase>> _commandFactoryMappings;

        #endregion

        #region Constructors and Destructors

        public BasicHiCommandFactory()
        {
            _commandFactoryMappings = new List<HiCommandFactoryMapping<BasicHiCommandBase>>();
            // Runs before any external registration, so the built-in mappings take precedence for
            // their five types.
            RegisterKnownBasicCommands();
        }

        #endregion

        #region Public Methods and Operators

        public IEnumerable<BasicHiCommandBase> GetCommand(IHiCommand hiCommand)
        {
            // The built-in resolvers ignore this buffer and return new arrays.
            IList<BasicHiCommandBase> hiCommandBuffer = new List<BasicHiCommandBase>();
            var hiCommandType = hiCommand.GetType();
            HiCommandFactoryMapping<BasicHiCommandBase> hiCommandFactoryMapping =
                _commandFactoryMappings.First(x => x.HiCommandType == hiCommandType);
            var hiCommandFactoryResolveArgs =
                new HiCommandFactoryResolveArgs<BasicHiCommandBase>
                    { HiCommand = hiCommand, HiCommandBuffer = hiCommandBuffer };
            return hiCommandFactoryMapping.CommandResolveFunc(hiCommandFactoryResolveArgs);
        }

        public bool HasCommand(IHiCommand hiCommand)
        {
            return _commandFactoryMappings.Any(x => x.HiCommandType == hiCommand.GetType());
        }

        public void RegisterCommandFactoryMapping(
            HiCommandFactoryMapping<BasicHiCommandBase> hiCommandFactoryMapping)
        {
            _commandFactoryMappings.Add(hiCommandFactoryMapping);
        }

        public void RegisterCommandFactoryMappings(
            IEnumerable<HiCommandFactoryMapping<BasicHiCommandBase>> hiCommandFactoryMappings)
        {
            foreach (HiCommandFactoryMapping<BasicHiCommandBase> hiCommandFactoryMapping in hiCommandFactoryMappings)
            {
                RegisterCommandFactoryMapping(hiCommandFactoryMapping);
            }
        }

        #endregion

        #region Methods

        private void RegisterKnownBasicCommands()
        {
            _commandFactoryMappings.Add(
                new HiCommandFactoryMapping<BasicHiCommandBase>(
                    typeof(VolumeHiCommand),
                    ResolveVolumeBasicCommand));
            _commandFactoryMappings.Add(
                new HiCommandFactoryMapping<BasicHiCommandBase>(
                    typeof(ProgramHiCommand),
                    ResolveProgramBasicCommand));
            _commandFactoryMappings.Add(
                new HiCommandFactoryMapping<BasicHiCommandBase>(
                    typeof(TinnitusHiCommand),
                    ResolveTinnitusVolumeBasicCommand));
            _commandFactoryMappings.Add(
                new HiCommandFactoryMapping<BasicHiCommandBase>(
                    typeof(SoundBalanceHiCommand),
                    ResolveSoundBalanceBasicCommand));
            _commandFactoryMappings.Add(
                new HiCommandFactoryMapping<BasicHiCommandBase>(
                    typeof(CrossVolumeHiCommand),
                    ResolveCrosVolumeBasicCommand));
        }

        private IEnumerable<BasicHiCommandBase> ResolveCrosVolumeBasicCommand(
            HiCommandFactoryResolveArgs<BasicHiCommandBase> arg)
        {
            // The cast cannot yield null for commands that come through GetCommand, because this
            // resolver is registered only for CrossVolumeHiCommand.
            var crossVolumeHiCommand = arg.HiCommand as CrossVolumeHiCommand;
            // convert value from DEE to Cross in range 0..15
            // this value is inverted
            // 0 - 15
            // 15 - 0
            byte normalisedUnsignedCrosValue = (byte)(15 - crossVolumeHiCommand.Volume);
            // The value is inverted first, then CrosVolumeBasicCommand reads it as a 4-bit signed
            // number and shifts it by 8. For example, Volume 3 becomes 12, which is -4 as 4-bit
            // signed, and that becomes 4 after the shift.
            return new BasicHiCommandBase[] { new CrosVolumeBasicCommand(normalisedUnsignedCrosValue) };
        }

        private IEnumerable<BasicHiCommandBase> ResolveSoundBalanceBasicCommand(
            HiCommandFactoryResolveArgs<BasicHiCommandBase> arg)
        {
            var soundBalanceHiCommand = arg.HiCommand as SoundBalanceHiCommand;
            // The sound balance value passes through unchanged, with no inversion.
            return new BasicHiCommandBase[] { new SoundBalanceBasicCommand(soundBalanceHiCommand.SoundBalanceVolume) };
        }

        private IEnumerable<BasicHiCommandBase> ResolveTinnitusVolumeBasicCommand(
            HiCommandFactoryResolveArgs<BasicHiCommandBase> arg)
        {
            var tinnitusHiCommand = arg.HiCommand as TinnitusHiCommand;
            // convert value from DEE to Tinnitus in range 0..15
            // this value is inverted
            // 0 - 15
            // 15 - 0
            byte normalisedUnsignedTinnitusValue = (byte)(15 - tinnitusHiCommand.Volume);
            // Carries the inverted value: for example, Volume 0 is sent as 15 and Volume 15 as 0.
            return new BasicHiCommandBase[] { new TinnitusVolumeBasicCommand(normalisedUnsignedTinnitusValue) };
        }

        private IEnumerable<BasicHiCommandBase> ResolveProgramBasicCommand(
            HiCommandFactoryResolveArgs<BasicHiCommandBase> arg)
        {
            var programHiCommand = arg.HiCommand as ProgramHiCommand;
            // The program id passes through unchanged.
            return new BasicHiCommandBase[] { new ProgramBasicCommand(programHiCommand.ProgramId) };
        }

        private IEnumerable<BasicHiCommandBase> ResolveVolumeBasicCommand(
            HiCommandFactoryResolveArgs<BasicHiCommandBase> arg)
        {
            var volumeHiCommand = arg.HiCommand as VolumeHiCommand;
            // convert value from DEE in range 0..15
            // this value is inverted
            // 0 - 15
            // 15 - 0
            byte normalisedUnsignedVolumeValue = (byte)(15 - volumeHiCommand.Volume);
            // Carries the inverted value: for example, Volume 10 becomes 5.
            return new BasicHiCommandBase[] { new VolumeBasicCommand(normalisedUnsignedVolumeValue) };
        }

        #endregion
    }
}
