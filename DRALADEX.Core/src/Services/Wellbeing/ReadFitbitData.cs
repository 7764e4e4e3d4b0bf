/*
 * Logs a message each time the Fitbit package repository raises its new-package event. The
 * repository is resolved from ComponentsStartup.ServiceProvider in the constructor, so that
 * provider must be built before this class is created.
 */
using Component.Contracts;
using Foundation.Core.BusinessLayer.Logger;
using Microsoft.Extensions.DependencyInjection;
using DRALADEX.Core.Components;
using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Wellbeing
{
    public class ReadFitbitData : IReadFitbitData
    {
        private readonly IFitbitPackageRepository _fitbitPackageRepository;

        public ReadFitbitData()
        {
            _fitbitPackageRepository = ComponentsStartup.ServiceProvider.GetService<IFitbitPackageRepository>();
        }

        public Task SubscribeToNewFitbitPackageReceived()
        {
            // Each call attaches one more handler, so calling twice logs twice for each package.
            _fitbitPackageRepository.NewFitbitPackageReceived += NewFitbitPackageReceived;
            return Task.CompletedTask;
        }

        private void NewFitbitPackageReceived(object sender, EventArgs e)
        {
            Log.Message($"[{nameof(IReadFitbitData)}] New Well Being Data Received============>");
        }
    }
}
