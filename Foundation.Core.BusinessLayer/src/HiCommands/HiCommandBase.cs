using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// Base of every HiCommand: holds the hearing aids or the ear side the command is meant for.
    /// </summary>
    public abstract class HiCommandBase : IHiCommand
    {
        protected HiCommandBase(EnumEarSide earSide)
        {
            EarSide = earSide;
        }

        /// <summary>
        /// The ear side follows from the hearing aids given: both present means both ears,
        /// otherwise the side of the one given.
        /// </summary>
        protected HiCommandBase(IBasicHearingAid left, IBasicHearingAid right)
        {
            Left = left;
            Right = right;

            if (left != null && right != null)
            {
                EarSide = EnumEarSide.Both;
            }
            else
            {
                EarSide = HearingAidEarSide.Of(left ?? right);
            }
        }

        public IBasicHearingAid Left { get; }

        public IBasicHearingAid Right { get; }

        public EnumEarSide EarSide { get; }

        public override string ToString() => $"{GetType().Name} ({EarSide})";
    }
}
