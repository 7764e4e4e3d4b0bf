/*
 * Holds physical activity results as a fixed list of daily entries that can be filled but not
 * replaced.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Component.Snippet.Models
{
    public class PhysicalActivityModel
    {
        public List<DailyActivity> Days { get; } = new List<DailyActivity>();
    }

    public class DailyActivity
    {
    }
}
