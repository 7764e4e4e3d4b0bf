// Stand-in for DryIoc's Reuse: how long a resolved instance is kept.
namespace DryIoc
{
    public interface IReuse
    {
        ReuseKind Kind { get; }
    }

    public enum ReuseKind
    {
        Transient,
        /// <summary>One instance per opened scope; resolved outside any scope it is kept by the container.</summary>
        Scoped,
        Singleton,
    }

    public static class Reuse
    {
        public static readonly IReuse Transient = new KindReuse(ReuseKind.Transient);
        public static readonly IReuse Scoped = new KindReuse(ReuseKind.Scoped);
        public static readonly IReuse Singleton = new KindReuse(ReuseKind.Singleton);

        private sealed class KindReuse : IReuse
        {
            public KindReuse(ReuseKind kind) => Kind = kind;

            public ReuseKind Kind { get; }

            public override string ToString() => Kind.ToString();
        }
    }
}
