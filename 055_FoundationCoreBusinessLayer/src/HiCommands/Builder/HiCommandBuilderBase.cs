using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// What every HiCommand builder takes: the hearing aids the command goes to, or else the ear
    /// side.
    /// </summary>
    public abstract class HiCommandBuilderBase<TBuilder> where TBuilder : HiCommandBuilderBase<TBuilder>
    {
        protected IBasicHearingAid Left { get; private set; }

        protected IBasicHearingAid Right { get; private set; }

        protected EnumEarSide EarSide { get; private set; } = EnumEarSide.Both;

        protected bool HasHearingAids => Left != null || Right != null;

        /// <summary>
        /// The hearing aid takes the place of its side; one on neither side is taken as the left.
        /// </summary>
        public TBuilder ForHearingAid(IBasicHearingAid hearingAid)
        {
            if (hearingAid?.Side == Side.Right)
            {
                Right = hearingAid;
            }
            else
            {
                Left = hearingAid;
            }

            return (TBuilder)this;
        }

        public TBuilder ForHearingSystem(IBasicHearingSystem<IBasicHearingAid> hearingSystem)
        {
            Left = hearingSystem?.Left;
            Right = hearingSystem?.Right;
            return (TBuilder)this;
        }

        public TBuilder WithEarSide(EnumEarSide earSide)
        {
            EarSide = earSide;
            return (TBuilder)this;
        }
    }
}
