/*
 * Exposes three commands, each of which queues one request for the left ear on a shared HiCommand
 * queue and names a callback to run once that request has been processed. Each callback writes the
 * returned value into a bindable property, and that property's setter raises a change
 * notification. The two gain lists take a result only when it is exactly a GainValueCollection.
 * The broadband limit takes any result and shows it as text. The constructor creates the commands
 * after it has stored the queue and the factory, because the command delegates use the queue.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    public class ChannelGainViewModel : PropertyChangedHandlerBase
    {
        #region Fields

        /// <summary>
        /// Every request from this view model goes through this queue. Results never come back from
        /// the enqueue call, only through the callbacks.
        /// </summary>
        private readonly IHiCommandQueue _hiCommandQueue;
        private readonly ICommandFactoryService _commandFactoryService;

        /// <summary>
        /// Holds the ToString text of whatever result came back, not a parsed number.
        /// </summary>
        private string _broadbandGainLimit;
        private ObservableCollection<GainValue> _gainLimitOffsets;
        private ObservableCollection<GainValue> _physicalGains;
        #endregion

        #region Properties

        #region Commands

        public ICommand GetBroadbandGainLimitCommand { get; set; }
        public ICommand GetGainLimitOffsetsCommand { get; set; }
        public ICommand GetPhysicalGainsCommand { get; set; }
        #endregion

        #region Bindings

        public string BroadbandGainLimit
        {
            get { return _broadbandGainLimit; }
            // The string must stay equal to the property name, so renaming the property means
            // changing it too.
            set { SetValue(ref _broadbandGainLimit, value, "BroadbandGainLimit"); }
        }

        public ObservableCollection<GainValue> GainLimitOffsets
        {
            get { return _gainLimitOffsets; }
            // Each result replaces the whole collection rather than editing its items, so this
            // setter's notification is what refreshes the list.
            set { SetValue(ref _gainLimitOffsets, value, "GainLimitOffsets"); }
        }

        public ObservableCollection<GainValue> PhysicalGains
        {
            get { return _physicalGains; }
            set { SetValue(ref _physicalGains, value, "PhysicalGains"); }
        }

        #endregion

        #endregion

        #region Methods

        public ChannelGainViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
        {
            _hiCommandQueue = hiCommandQueue;
            _commandFactoryService = commandFactoryService;
            // Must run after both fields are set, because the created command delegates rely on
            // them.
            ResolveCommands();
        }

        private void ResolveCommands()
        {
            GetBroadbandGainLimitCommand = _commandFactoryService.Create(GetBroadbandGainLimit);
            GetGainLimitOffsetsCommand = _commandFactoryService.Create(GetGainLimitOffsets);
            GetPhysicalGainsCommand = _commandFactoryService.Create(GetPhysicalGains);
        }

        private void GetPhysicalGains()
        {
            // Only the left ear is requested, so the right ear's physical gains are never fetched
            // here.
            var physicalGainsEarLeftCommand = new GetPhysicalGainsHiCommandBuilder()
                .WithEarSide(EnumEarSide.Left)
                .Build();

            // Bundles the single command with the callback that later fills PhysicalGains.
            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(physicalGainsEarLeftCommand)
                .WithCommandProcessedCallback(PhysicalGainsReceived)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Handles the receipt of Physical Gains Data
        /// </summary>
        /// <param name="obj"> </param>
        private void PhysicalGainsReceived(HiCommandProcessedArgs<object> obj)
        {
            // A result of any other type, such as an error value, is dropped and the old list
            // stays on screen. A null result is skipped the same way.
            if (obj.CommandResultValue?.GetType() != typeof(GainValueCollection))
                return;

            // The exact type check above makes this cast safe. A subclass of GainValueCollection
            // fails that check and is dropped.
            var resultValue = (GainValueCollection)obj.CommandResultValue;

            var gainValues = ResolveGainsCollectionFromResult(resultValue);

            PhysicalGains = gainValues;
        }

        private void GetGainLimitOffsets()
        {
            var gainLimitOffsetsEarLeftHiCommand = new GetGainLimitOffsetsHiCommandBuilder()
                .WithEarSide(EnumEarSide.Left)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(gainLimitOffsetsEarLeftHiCommand)
                .WithCommandProcessedCallback(GainlimitOffsetsReceived)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Handles the receipt of gain limit offsets
        /// </summary>
        /// <param name="obj"></param>
        private void GainlimitOffsetsReceived(HiCommandProcessedArgs<object> obj)
        {
            // A null result or one of any other type returns early, so the previous offsets stay
            // in place.
            if (obj.CommandResultValue?.GetType() != typeof(GainValueCollection))
                return;

            var resultValue = (GainValueCollection)obj.CommandResultValue;

            var gainValues = ResolveGainsCollectionFromResult(resultValue);

            GainLimitOffsets = gainValues;
        }

        /// <summary>
        /// Resolves a GainValueCollection to an observable collection of gain values.
        /// </summary>
        /// <param name="objCommandResultValue"></param>
        private ObservableCollection<GainValue> ResolveGainsCollectionFromResult(GainValueCollection objCommandResultValue)
        {
            // The ObservableCollection constructor copies the items, so later changes to the
            // source list do not reach the bound view. A null GainValues throws here.
            return new ObservableCollection<GainValue>(objCommandResultValue.GainValues);
        }

        /// <summary>
        /// Gets the broadband gain limit
        /// </summary>
        private void GetBroadbandGainLimit()
        {
            // Like the other two requests, this one asks only for the left ear.
            var broadbandGainLimitHiCommand = new GetBroadbandGainLimitHiCommandBuilder()
                .WithEarSide(EnumEarSide.Left)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(broadbandGainLimitHiCommand)
                .WithCommandProcessedCallback(BroadbandGainLimitReceived)
                .Build();

            // The value arrives later through BroadbandGainLimitReceived, not from this call.
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Sets the broadband gain limit
        /// </summary>
        /// <param name="obj"></param>
        private void BroadbandGainLimitReceived(HiCommandProcessedArgs<object> obj)
        {
            // No type check is made here. Whatever the result is, even an error object, shows as
            // its ToString text, and a null result leaves it empty.
            BroadbandGainLimit = obj.CommandResultValue?.ToString();
        }

        #endregion
    }
}
