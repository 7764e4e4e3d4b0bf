// ReSharper disable once CheckNamespace

namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    /// <summary>
    /// Six numbered, nullable integer values carried in the acoustic context; a null entry means no
    /// value was given.
    /// </summary>
    public class Classes
    {
        public int? Class1 { get; set; }

        public int? Class2 { get; set; }

        public int? Class3 { get; set; }

        public int? Class4 { get; set; }

        public int? Class5 { get; set; }

        public int? Class6 { get; set; }
    }
}
