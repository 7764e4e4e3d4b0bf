/*
 * Pairs a DailySatisfaction payload with its HTTP operation result state and an optional message,
 * which stays null unless the constructor is given one.
 */
namespace DRALADEX.Core.Models
{
    public class DailySatisfactionWrapper
    {
        public DailySatisfaction DailySatisfaction { get; set; } 
        public Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState ResultState { get; set; }
        public string Message { get; set; }

        public DailySatisfactionWrapper(DailySatisfaction dailySatisfaction, Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState state, string msg = null)
        {
            DailySatisfaction = dailySatisfaction;
            ResultState = state;
            Message = msg;
        }
    }
}
