using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// What every HiCommand builder takes: the hearing aids the command goes to, or else the ear
    /// side. With both, the command goes to the hearing aid of a single ear side given.
    /// </summary>
    public abstract class HiCommandBuilderBase<TBuilder> where TBuilder : HiCommandBuilderBase<TBuilder>
    {
        private IBasicHearingAid _left;
        private IBasicHearingAid _right;

        protected IBasicHearingAid Left { get => EarSide == EnumEarSide.Right ? null : _left; private set => _left = value; }

        protected IBasicHearingAid Right { get => EarSide == EnumEarSide.Left ? null : _right; private set => _right = value; }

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
