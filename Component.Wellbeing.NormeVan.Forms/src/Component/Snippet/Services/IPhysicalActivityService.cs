/*
 * Contract for asynchronously fetching physical activity between two dates, optionally with a
 * telemetry client, and for updating a change-over-day health setting.
 */
using Component.Snippet.Models;
using Microsoft.ApplicationInsights;
using System;
using System.Threading.Tasks;

namespace Component.Snippet.Services
{
    public interface IPhysicalActivityService
    {
        Task<PhysicalActivityModel> GetPhysicalActivity(DateTime From, DateTime To, TelemetryClient telemetryClient = null);

        Task<bool> UpdateHealthSetting(int changeOverDaySetting);
    }
}
