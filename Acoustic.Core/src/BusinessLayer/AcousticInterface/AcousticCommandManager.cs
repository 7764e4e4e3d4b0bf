/*
 * Turns a generic command into an acoustic command through the command factory, then plays its
 * tone on one or both hearing instruments through the acoustic adapter. The sides are chosen from
 * the paired side in the configuration and the side the command asks for. When both sides get the
 * tone, the right side plays first and the left side plays after a blocking pause. After playing,
 * the adapter's play status goes to every command processor callback resolved from the service
 * locator at construction, unless that status is NoAvailable.
 */
using System.Collections.Generic;
using Acoustic.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.AcousticSupport;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.CommandProcessor;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.ServiceLocator;
using System.Threading.Tasks;

namespace Acoustic.Core.BusinessLayer.AcousticInterface
{
    public class AcousticCommandManager : IAcousticCommandManager
    {
        private readonly IAcousticAdapter _acousticAdapter;
        private readonly CommandFactory _commandFactory;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        /// <summary>
        /// Stays null when no ICommandProcessorCallback is registered at construction, and
        /// ExecuteCommand then notifies nobody. Resolution happens once, so callbacks registered
        /// later are not picked up.
        /// </summary>
        private IEnumerable<ICommandProcessorCallback> _commandProcessorCallbacks;
        

        public AcousticCommandManager(IAcousticAdapter acousticAdapter,CommandFactory commandFactory,IFoundationConfigurationManager foundationConfigManager)
        {
            _acousticAdapter = acousticAdapter;
            _commandFactory = commandFactory;
            _foundationConfigurationManager = foundationConfigManager;
			
            // Resolve container objects
            ResolveContainerObjects();
        }

        public void ExecuteCommand(ICommand command)
        {
            // A null result means the factory has no acoustic form for this command, and the
            // method then does nothing at all, including no callback.
            var acousticCommand = _commandFactory.GetCommand(command);

            if (acousticCommand != null)
            {
                if (_foundationConfigurationManager.PairedHiSide == EnumEarSide.Both)
                {
                    if (command.HiSide == EnumEarSide.Both)
                    {
                        // When both configured addresses are equal, the tone is played once,
                        // tagged Left, instead of once per side.
                        if (_foundationConfigurationManager.AcousticAddressLeft == _foundationConfigurationManager.AcousticAddressRight)
                        {
                            ExecuteCommandForEarSide(acousticCommand, EnumEarSide.Left);
                        }
                        else
                        {
                            ExecuteCommandForEarSide(acousticCommand, EnumEarSide.Right);
                            // The pause between the right and left tones blocks the calling
                            // thread: 5500 ms after a pairing request and 1000 ms for any other
                            // command. A dual-side pairing call therefore takes at least 5.5
                            // seconds.
                            if (acousticCommand.Classifier == EnumCommandClassifier.PairingRequest)
                            {
                                Task.Delay(5500).Wait();
                            }
                            else
                            {
                                Task.Delay(1000).Wait();
                            }
                            ExecuteCommandForEarSide(acousticCommand, EnumEarSide.Left);
                        }
                    }
                    else if (command.HiSide == EnumEarSide.Left)
                    {
                        ExecuteCommandForEarSide(acousticCommand, EnumEarSide.Left);
                    }
                    else if (command.HiSide == EnumEarSide.Right)
                    {
                        ExecuteCommandForEarSide(acousticCommand, EnumEarSide.Right);
                    }
                }
                else if (_foundationConfigurationManager.PairedHiSide == EnumEarSide.Left)
                {
                    ExecuteCommandForEarSide(acousticCommand, EnumEarSide.Left);
                }
                else if ( _foundationConfigurationManager.PairedHiSide == EnumEarSide.Right)
                {
                    ExecuteCommandForEarSide(acousticCommand, EnumEarSide.Right);
                }                

                // Status is read once, after all sides have played. A command whose HiSide matches
                // no branch, or a paired side other than Both, Left or Right, plays nothing but
                // still reports whatever status the adapter holds.
                var processingStatus = _acousticAdapter.GetPlayStatus();
                if (processingStatus != CommandProcessingStatus.NoAvailable)
                {
                    if (_commandProcessorCallbacks != null)
                    {
                        foreach (var commandProcessorCallback in _commandProcessorCallbacks)
                        {
                            commandProcessorCallback.CommandProcessed(processingStatus, command);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tags the command with the given side and plays its tone. It returns without playing when
        /// the adapter already reports FailedTransaction or FailedAbort, so in the both-sides path
        /// a failed right tone also stops the left tone.
        /// </summary>
        private void ExecuteCommandForEarSide(AcousticCommand acousticCommand, EnumEarSide earSide)
        {
            if (_acousticAdapter.GetPlayStatus() == CommandProcessingStatus.FailedTransaction || _acousticAdapter.GetPlayStatus() == CommandProcessingStatus.FailedAbort)
            {
                return;
            }
            var auxAcousticCommand = acousticCommand;
            auxAcousticCommand.HiSide = earSide;
            //let tone variable start not null to do a change and generate the tone correctly
            auxAcousticCommand.Tone = null;
            auxAcousticCommand.Tone = acousticCommand.Tone;           
            
            // Only the tone bytes reach the adapter; the side set above is not passed to PlayTone.
            _acousticAdapter.PlayTone(auxAcousticCommand.Tone);
        }

        private void ResolveContainerObjects()
        {
            var locator = Locator.Current;

            // Checking registration first leaves the field null instead of resolving a type that
            // was never registered.
            if (locator.IsRegistered<ICommandProcessorCallback>())
            {
                _commandProcessorCallbacks = locator.Resolve<IEnumerable<ICommandProcessorCallback>>();
            }
        }
    }
}
