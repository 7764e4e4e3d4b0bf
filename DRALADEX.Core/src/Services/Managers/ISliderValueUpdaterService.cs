/*
 * Sets a decoupled slider model from left and right values according to the EarSide given.
 */
using DRALADEX.Core.Models;
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.Managers
{
    public interface ISliderValueUpdaterService
    {
        void UpdateSliderValueBasesOnEarSide(DecoupledValueModel decoupledSliderModel, int leftSliderValue, int rightSliderValue, EarSide eaSide);
    }
}
