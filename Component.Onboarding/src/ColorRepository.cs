/*
 * Keeps app-set colours in memory, keyed by ColorKey.Id, and returns a key's default until a
 * colour is set for it. The concurrent dictionary lets reads and sets come from different threads.
 */
using System.Collections.Concurrent;
using System.Drawing;
using System.Threading.Tasks;

namespace Component.Onboarding
{
    public class ColorRepository : IColorRepository
    {
        private readonly ConcurrentDictionary<string, Color> _colors = new ConcurrentDictionary<string, Color>();

        public Task<Color> Retrieve(ColorKey key)
        {
            return Task.FromResult(_colors.TryGetValue(key.Id, out var color) ? color : key.DefaultColor);
        }

        public void Set(ColorKey key, Color color)
        {
            // A later Set for the same id replaces the earlier colour.
            _colors[key.Id] = color;
        }
    }
}
