/*
 * A view model for a debug page that lists every nonzero HiCommandChannels value with its
 * availability and priority, both read from IHiChannelManager. Each command receives a
 * ChannelRegistration row, changes the manager, and then rereads the manager to refresh the row's
 * flags instead of assuming the change worked. The constructor creates the commands before the
 * rows are built, so the bindings are available once the page appears.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.Ui.MVVM;

namespace Foundation.Core.Ui.HiCommands
{
    public class CommandQueueConfigurationViewModel : PropertyChangedHandlerBase
    {
        private IHiChannelManager _hiChannelManager;
        private ICommand _registerChannelCommand;
        private ICommand _unregisterChannelCommand;
        private ICommand _priorityChangedCommand;
        private ICommand _registerChannelPriorityCommand;
        private ICommand _unregisterChannelPriorityCommand;
        /// <summary>
        /// Filled once in the constructor with one row per nonzero channel. The manager holds the
        /// real state and these rows mirror it. Neither this property nor Title passes a name to
        /// SetValue, unlike the command properties.
        /// </summary>
        public ObservableCollection<ChannelRegistration> RegisteredChannels { get; set; }

        public string Title { get; set; }

        public ICommand RegisterChannelCommand
        {
            get { return _registerChannelCommand; }
            set { SetValue(ref _registerChannelCommand, value, "RegisterChannelCommand"); }
        }

        public ICommand UnregisterChannelCommand
        {
            get { return _unregisterChannelCommand; }
            set { SetValue(ref _unregisterChannelCommand, value, "UnregisterChannelCommand"); }
        }

        public ICommand PriorityChangedCommand
        {
            get { return _priorityChangedCommand; }
            set { SetValue(ref _priorityChangedCommand, value, "PriorityChangedCommand"); }
        }

        public ICommand RegisterChannelPriorityCommand
        {
            get { return _registerChannelPriorityCommand; }
            set { SetValue(ref _registerChannelPriorityCommand, value, "RegisterChannelPriorityCommand"); }
        }

        public ICommand UnregisterChannelPriorityCommand
        {
            get { return _unregisterChannelPriorityCommand; }
            set { SetValue(ref _unregisterChannelPriorityCommand, value, "UnregisterChannelPriorityCommand"); }
        }

        /// <summary>
        /// hiChannelManager is stored before InitAvailableChannels runs, because that method
        /// queries it for every row.
        /// </summary>
        public CommandQueueConfigurationViewModel(IHiChannelManager hiChannelManager, ICommandFactoryService commandFactoryService)
        {
            RegisteredChannels = new ObservableCollection<ChannelRegistration>();
            Title = "Command Queue Configuration";
            _hiChannelManager = hiChannelManager;
            InitCommands(commandFactoryService);
            InitAvailableChannels();
        }

        private void InitCommands(ICommandFactoryService commandFactoryService)
        {
            RegisterChannelCommand = commandFactoryService.Create(RegisterChannelPressed);
            UnregisterChannelCommand = commandFactoryService.Create(UnregisterChannelPressed);
            PriorityChangedCommand = commandFactoryService.Create(PriorityChanged);
            RegisterChannelPriorityCommand = commandFactoryService.Create(RegisterChannelPriorityPressed);
            UnregisterChannelPriorityCommand = commandFactoryService.Create(UnregisterChannelPriorityPressed);
        }

        /// <summary>
        /// Builds a priority object equal to the row's channel and current Priority and asks the
        /// manager to remove it.
        /// </summary>
        private void UnregisterChannelPriorityPressed(object param)
        {
            var channelRegistration = param as ChannelRegistration;
            if (channelRegistration == null)
            {
                return;
            }

            var channelPriority = new HiChannelPriorityBuilder().WithChannel(channelRegistration.Channel).WithPriority(channelRegistration.Priority).Build();
            _hiChannelManager.UnregisterChannelPriority(channelPriority);

            // IsPrioritized is set by searching AvailableChannelPriorities with Equals. It stays
            // true if the manager still holds a matching entry, for example when the row's
            // Priority no longer matches the registered value.
            channelRegistration.IsPrioritized = _hiChannelManager.AvailableChannelPriorities.FirstOrDefault(x => x.Equals(channelPriority)) != null;
        }

        private void RegisterChannelPriorityPressed(object param)
        {
            var channelRegistration = param as ChannelRegistration;
            if (channelRegistration == null)
            {
                return;
            }

            var channelPriority = new HiChannelPriorityBuilder().WithChannel(channelRegistration.Channel).WithPriority(channelRegistration.Priority).Build();
            _hiChannelManager.RegisterChannelPriority(channelPriority);

            // The same Equals lookup confirms that the new priority is present before the row is
            // marked as prioritized.
            channelRegistration.IsPrioritized = _hiChannelManager.AvailableChannelPriorities.FirstOrDefault(x => x.Equals(channelPriority)) != null;
        }

        private void PriorityChanged(object param)
        {
            var channelRegistration = param as ChannelRegistration;
            if (channelRegistration == null)
            {
                return;
            }

            // The lookup matches on channel only, not on the priority value, because this method
            // is meant to change the value.
            var channelPriority = _hiChannelManager.AvailableChannelPriorities.FirstOrDefault(x => x.HiChannel.Equals(channelRegistration.Channel));
            if (channelPriority != null)
            {
                // The manager's existing priority object is changed in place. When the channel has
                // no priority entry, nothing changes in the manager and the new value lives only
                // on the row.
                channelPriority.Priority = channelRegistration.Priority;
            }
        }

        private void RegisterChannelPressed(object param)
        {
            var channelRegistration = param as ChannelRegistration;
            if (channelRegistration == null)
            {
                return;
            }

            var channel = channelRegistration.Channel;
            _hiChannelManager.RegisterChannelAvailability(channel);
            // IsRegistered is read back from the manager instead of being set to true, so the row
            // shows what the manager actually accepted.
            channelRegistration.IsRegistered = _hiChannelManager.IsChannelAvailable(channel);
        }

        private void UnregisterChannelPressed(object param)
        {
            var channelRegistration = param as ChannelRegistration;
            if (channelRegistration == null)
            {
                return;
            }

            var channel = channelRegistration.Channel;
            _hiChannelManager.UnregisterChannelAvailability(channel);
            channelRegistration.IsRegistered = _hiChannelManager.IsChannelAvailable(channel);
        }

        private void InitAvailableChannels()
        {
            // Every member of HiCommandChannels becomes a candidate row, in the order
            // Enum.GetValues returns them.
            var channels = System.Enum.GetValues(typeof(HiCommandChannels)).Cast<HiCommandChannels>();
            foreach (var c in channels)
            {
                // The member whose value is zero is skipped, so it never appears as a configurable
                // row.
                if (c == 0)
                {
                    continue;
                }

                var channelRegistration = new ChannelRegistration();
                // The enum value is converted to Channel by a cast, which keeps its numeric value.
                channelRegistration.Channel = (Channel)c;
                channelRegistration.IsRegistered = _hiChannelManager.IsChannelAvailable((Channel)c);
                var priorityChannel =
                    _hiChannelManager.AvailableChannelPriorities.FirstOrDefault(
                        x => x.HiChannel.Equals(channelRegistration.Channel));

                // A channel without a priority entry shows 0 and is not marked as prioritized. A
                // channel with an entry whose priority is 5 shows 5 and is marked as prioritized.
                channelRegistration.Priority = priorityChannel?.Priority ?? 0;
                channelRegistration.IsPrioritized = priorityChannel != null;
                RegisteredChannels.Add(channelRegistration);
            }
        }
    }
}
