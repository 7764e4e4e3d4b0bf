/*
 * Copies left and right slider values into a DecoupledValueModel according to ear side. Left sets
 * only the left value, Right sets only the right value, and Both or any other value sets both. A
 * null model is logged and ignored.
 */
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Managers
{
    public class SliderValueUpdaterService : ISliderValueUpdaterService
    {
        public void UpdateSliderValueBasesOnEarSide(DecoupledValueModel decoupledSliderModel, int leftSliderValue, int rightSliderValue, EarSide eaSide)
        {

            if (decoupledSliderModel == null)
            {
                Log.Message("DecoupledValueModel is null.", "");
                return;
            }
            Log.Message($"Received Ear Side : {eaSide}"); 
            // For example, Right with values 5 and 9 sets RightSliderValue to 9 and leaves the
            // left value unchanged.
            switch (eaSide)
            {
                case EarSide.Left:
                    decoupledSliderModel.LeftSliderValue = leftSliderValue;
                    Log.Message("Updated the Left slider value");
                    break;
                case EarSide.Right:
                    decoupledSliderModel.RightSliderValue = rightSliderValue;
                    Log.Message("Updated the Right slider value");
                    break;
                case EarSide.Both:
                default:
                    decoupledSliderModel.LeftSliderValue = leftSliderValue;
                    decoupledSliderModel.RightSliderValue = rightSliderValue;
                    Log.Message("Updated both Left and Right slider value");
                    break;
            }
        }
    }
}
