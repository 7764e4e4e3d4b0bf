using System.Drawing;
using System.Threading.Tasks;

namespace Component.Onboarding
{
    /// <summary>
    /// The colours the app's brand gives the onboarding pages.
    /// </summary>
    public interface IColorRepository
    {
        /// <summary>
        /// The colour set for <paramref name="key"/>, else its default.
        /// </summary>
        Task<Color> Retrieve(ColorKey key);

        void Set(ColorKey key, Color color);
    }
}
