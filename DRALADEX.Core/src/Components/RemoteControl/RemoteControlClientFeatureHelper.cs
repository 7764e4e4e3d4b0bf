/*
 * Bridges the remote-control component to the digital assistant and the NormeVan screen. It
 * subscribes to the state handler's support notification when constructed and unsubscribes in its
 * finalizer. Each notification is logged and re-raised as NotifyDigitalAssistantVisibility with
 * the same supported flag. The support query and the two open actions are forwarded, and the query
 * result is logged before it is returned.
 */
using System;
using System.Threading.Tasks;
using Component.DigitalAssistant.Abstractions;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.RemoteControl.Helpers.EventArgs;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Models;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Components.RemoteControl
{
    public class RemoteControlClientFeatureHelper : Component.RemoteControl.Contracts.IRemoteControlClientFeatureHelper
    {
        /// <summary>
        /// Raised only from NotifyDigitalAssistantState, carrying the state handler's supported
        /// flag.
        /// </summary>
        public event EventHandler<DigitalAssistantEventArgs> NotifyDigitalAssistantVisibility;

        private readonly INormeVanHelper _normeVanHelper;
        private readonly IDigitalAssistantComponentStateHandler _digitalAssistantComponentStateHandler;
        private readonly IDigitalAssistantNavigator _digitalAssistantNavigator;

        public RemoteControlClientFeatureHelper(INormeVanHelper normeVanHelper,
            IDigitalAssistantComponentStateHandler digitalAssistantComponentStateHandler,
            IDigitalAssistantNavigator digitalAssistantNavigator)
        {
            _normeVanHelper = normeVanHelper;
            _digitalAssistantComponentStateHandler = digitalAssistantComponentStateHandler;
            _digitalAssistantNavigator = digitalAssistantNavigator;
            // Subscribing here means notifications reach listeners from construction on, with no
            // separate start call.
            _digitalAssistantComponentStateHandler.NotifyDigitalAssistantSupport += NotifyDigitalAssistantState;
        }

        ~RemoteControlClientFeatureHelper()
        {
            // Runs only at finalization, so until then the state handler keeps calling
            // NotifyDigitalAssistantState.
            _digitalAssistantComponentStateHandler.NotifyDigitalAssistantSupport -= NotifyDigitalAssistantState;
        }

        public async Task<bool> IsDigitalAssistantSupported()
        {
            var isDigitalAssistantSupported = await _digitalAssistantComponentStateHandler.IsDigitalAssistantSupported();
            Log.Message($"IsDigitalAssistantSupported : {isDigitalAssistantSupported}");
            return isDigitalAssistantSupported;
        }

        public Task OpenNormeVanAsync()
        {
            // Always opens NormeVan with the ViaIcon navigation value.
            return _normeVanHelper.NavigateToNormeVan(NormeVanNavigation.ViaIcon);
        }

        public Task OpenDigitalAssistantAsync()
        {
            return _digitalAssistantNavigator.NavigateToDigitalAssistant();
        }

        private void NotifyDigitalAssistantState(object sender, DigitalAssistantSupportedEventArgs e)
        {
            Log.Message($"NotifyDigitalAssistantState : {e.IsDigitalAssistantSupported}");
            // The null-conditional invoke makes a notification with no listeners a no-op.
            NotifyDigitalAssistantVisibility?.Invoke(
                this, new DigitalAssistantEventArgs(e.IsDigitalAssistantSupported)
            );
        }
    }
}
