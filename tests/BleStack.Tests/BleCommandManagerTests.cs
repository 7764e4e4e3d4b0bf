/*
 * Sends a device-neutral SetVolume command through BleCommandManager to one simulated aid paired
 * as the left side. It then checks the bytes written to the aid's advanced control characteristic
 * and the calls made on the active program info manager. Setup order matters: the global locator
 * and firmware version are set first, the aid is connected and paired, and only then is the
 * manager built. The manager receives a recording proxy for IActiveProgramInfoManager, so its
 * calls can be checked without a real manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.Configuration;
using DryIoc;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Locator.DryIoc;
using Plugin.BLE;
using Xunit;

namespace BleStack.Tests
{
    /// <summary>
    /// Through BluetoothLE.Core's command manager, a device-neutral volume command reaches the paired aid as an
    /// advanced control command, and the active program info timer is started.
    /// </summary>
    [Collection("Ble")]
    public class BleCommandManagerTests
    {
        [Fact]
        public async Task VolumeCommand_IsWrittenToThePairedAid_AndStartsTheActiveProgramInfoTimer()
        {
            // A fresh container replaces any global locator left by earlier tests in the
            // collection.
            BasicLocator.Initialize(new DryIocLocatorAdapter(new Container()));
            // The firmware version is global state, set before the command is built.
            HiInformation.FirmwareVersion = new Version(6, 1);
            // The cast only works while the Plugin.BLE adapter is the simulated one.
            var adapter = (SimulatedAdapter)CrossBluetoothLE.Current.Adapter;
            var aid = adapter.AddSimulatedHearingAid("Simulated command manager left");
            // The advanced control characteristic starts with five zero bytes, and its
            // WrittenValues record every write.
            var advanced = aid.AddCharacteristic(SimulatedHearingSystem.HiServiceId, SimulatedHearingSystem.AdvancedControlCommandId, new byte[5]);
            await adapter.ConnectToDeviceAsync(aid);
            var pairedHis = new PairedHis();
            // Only the left side is paired, matching the ear side of the command.
            pairedHis.SetHi(EnumEarSide.Left, aid);
            // DispatchProxy.Create builds an IActiveProgramInfoManager whose calls are all routed
            // to CallRecorder.Invoke.
            var activeProgramInfo = DispatchProxy.Create<IActiveProgramInfoManager, CallRecorder>();
            // The adapter is wrapped in Lazy, so BleAdapter is only created when the manager first
            // uses it.
            var manager = new BleCommandManager(new Lazy<IBleAdapter>(() => new BleAdapter()), new CommandFactory(), pairedHis, activeProgramInfo);

            Assert.True(await manager.ExecuteCommand(new Command(EnumCommand.SetVolume, 5, EnumEarSide.Left)));

            // The volume is sent inverted against the maximum level (16).
            Assert.Equal(new byte[] { (byte)EnumCommandClassifier.EnumMasterSetting, 0x03, 0x00, 0x00, 16 - 5 }, advanced.WrittenValues.Last());
            // Single fails if the manager made any other call, or more than one.
            Assert.Equal(nameof(IActiveProgramInfoManager.StartActiveProgramInfoTimer), ((CallRecorder)(object)activeProgramInfo).Calls.Single());
        }

        /// <summary>
        /// Records each interface method called on the proxy, by name and in call order.
        /// </summary>
        public class CallRecorder : DispatchProxy
        {
            public List<string> Calls { get; } = new List<string>();

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                Calls.Add(targetMethod.Name);
                // Every call returns null, so only methods returning void or a reference type can
                // be recorded without failing.
                return null;
            }
        }
    }
}
