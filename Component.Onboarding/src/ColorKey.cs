using System.Drawing;

namespace Component.Onboarding
{
    /// <summary>
    /// A brandable colour of the onboarding pages and the colour it has until the app sets one.
    /// </summary>
    public class ColorKey
    {
        public ColorKey(string group, string name, Color defaultColor)
        {
            Group = group;
            Name = name;
            DefaultColor = defaultColor;
        }

        public string Group { get; }

        public string Name { get; }

        public Color DefaultColor { get; }

        public string Id => $"{Group}.{Name}";
    }
}
