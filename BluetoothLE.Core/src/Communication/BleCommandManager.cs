/*
 * Runs one command on the paired devices over BLE. ExecuteCommand maps the incoming ICommand to a
 * BleCommand through CommandFactory. For each device on the command's side, it looks up the
 * service and characteristic on the device and then either writes the command string or starts
 * notifications, depending on the operation. Command processor callbacks are resolved once from
 * the service locator and told when execution fails with a BluetoothLeException. After an advanced
 * control command the active program info timer is started.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using BluetoothLE.Core.BusinessLayer;
using BluetoothLE.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Configuration;

using Foundation.Core.BusinessLayer.BleSupport;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.CommandProcessor;
using Foundation.Core.BusinessLayer.ServiceLocator;

using Plugin.BLE.Abstractions.Contracts;

using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more", false)]
    public class BleCommandManager : IBleCommandManager
    {
        private const string LogTag = "BleCommandManager";

        private readonly IActiveProgramInfoManager _activeProgramInfoManager;
        private readonly Lazy<IBleAdapter> _bleAdapterObj;
        private readonly CommandFactory _commandFactory;
        private readonly PairedHis _pairedHis;
        /// <summary>
        /// Null if no ICommandProcessorCallback was registered when this instance was built.
        /// </summary>
        private IEnumerable<ICommandProcessorCallback> _commandProcessorCallbacks;
        /// <summary>
        /// Set just before each device's operation and kept between calls, so the timer check after
        /// the loop sees the last command that reached a device, even one from an earlier call.
        /// </summary>
        private BleCommand _currentcommand;

        public BleCommandManager(Lazy<IBleAdapter> bleAdapter, CommandFactory commandFactory, PairedHis pairedHis, IActiveProgramInfoManager activeProgramInfoManager)
        {
            _bleAdapterObj = bleAdapter;
            _commandFactory = commandFactory;
            _activeProgramInfoManager = activeProgramInfoManager;
            _pairedHis = pairedHis;
            ResolveContainerObjects();
        }

        private IBleAdapter _bleAdapter
        {
            get
            {
                try
                {
                    return _bleAdapterObj.Value;
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                    return null;
                }
            }
        }

        public async Task<bool> ExecuteCommand(ICommand command)
        {
            // Stays false when the side has no devices. With several devices the last one decides:
            // for Both, a left write returning true followed by a right write returning false
            // gives false.
            var cmdExecutionStatus = false;
            var bleCommand = _commandFactory.GetCommand(command);
            // A command the factory cannot map returns false without logging or callbacks.
            if (bleCommand == null)
                return false;
            try
            {
                Log.Message("BleCommandManager ExecuteCommand method is called");
                Log.Message(string.Format("{0} ExecuteCommand for HI Side {1}", LogTag, command.HiSide));
                Log.TestAutomation("RRC " + bleCommand);

                var hiDevices = _pairedHis.GetList(command.HiSide);
                foreach (var pairedHi in hiDevices)
                {
                    if (pairedHi != null)
                    {
                        var service = await _bleAdapter.GetService(pairedHi, bleCommand.ServiceUuid);
                        var characteristic =
                            await _bleAdapter.GetCharacteristic(service, bleCommand.CharacteristicUuid);
                        _currentcommand = bleCommand;
                        switch (bleCommand.Operation)
                        {
                            case EnumBleOperation.Write:
                                cmdExecutionStatus =
                                    await _bleAdapter.Write(characteristic, bleCommand.GetCommandString());
                                break;
                            case EnumBleOperation.Read:
                                // Read and ReadAndWrite both only subscribe, with a null handler;
                                // nothing is read or written here.
                                cmdExecutionStatus = await _bleAdapter.StartNotify(characteristic, null);

                                break;
                            case EnumBleOperation.ReadAndWrite:
                                cmdExecutionStatus = await _bleAdapter.StartNotify(characteristic, null);
                                break;
                        }
                        Log.Message("BleCommandManager Executed Command on HI : " + pairedHi.Id.ToString());
                    }
                }
                if (_currentcommand != null && TaltalinHiService.AdvancedControlCommand == _currentcommand.CharacteristicUuid)
                {
                    _activeProgramInfoManager.StartActiveProgramInfoTimer();
                }

            }
            catch (BluetoothLeException be)
            {
                // Only BluetoothLeException is caught. The returned status is whatever earlier
                // devices produced: if the left write returns true and the right device throws,
                // true is still returned after every callback is told CommandExecutionFailed.
                Log.Exception(be);
                if (_commandProcessorCallbacks != null)
                    foreach (var cmdProcessCallback in _commandProcessorCallbacks)
                        cmdProcessCallback?.CommandProcessed(CommandProcessingStatus.CommandExecutionFailed, command);
            }
            return cmdExecutionStatus;
        }

        /// <summary>
        /// Called from the constructor, so the set of callbacks is fixed for the lifetime of this
        /// instance.
        /// </summary>
        private void ResolveContainerObjects()
        {
            var locator = Locator.Current;
            if (locator.IsRegistered<ICommandProcessorCallback>())
            {
                _commandProcessorCallbacks = locator.Resolve<IEnumerable<ICommandProcessorCallback>>();
            }
        }
    }
}
