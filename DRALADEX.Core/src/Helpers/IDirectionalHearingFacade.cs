using Foundation.Core.BusinessLayer.Commands;

namespace DRALADEX.Core.Helpers
{
    /// <summary>
    /// Directional hearing (SLNF) of the connected hearing aids.
    /// </summary>
    public interface IDirectionalHearingFacade
    {
        bool IsDirectionalHearingAvailable();

        void SetSlnfState(EnumSlnfState slnfState);
    }
}
