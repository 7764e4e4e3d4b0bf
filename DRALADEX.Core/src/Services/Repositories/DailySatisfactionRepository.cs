/*
 * Provides the daily satisfaction questions and the user's last rating from a local cache that is
 * refreshed from the remote data manager. GetAsync serves cached data at once and starts Sync in
 * the background, or waits for Sync when nothing is cached. Sync combines two remote calls into
 * one object and stores the questions as a JSON string, which GetAsync deserializes on every read.
 * Posting a rating goes directly to the remote data manager.
 */
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Local;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.Services.Remote;
using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Repositories
{
    public class DailySatisfactionRepository : IDailySatisfactionRepository
    {
        private readonly IDailySatisfactionLocalDataManager _dailySatisfactionLocalDataManager;
        private readonly IDailySatisfactionRemoteDataManager _dailySatisfactionRemoteDataManager;
        private readonly ISerializationService _serializationService;
        
        public DailySatisfactionRepository(IDailySatisfactionLocalDataManager dailySatisfactionLocalDataManager, IDailySatisfactionRemoteDataManager dailySatisfactionRemoteDataManager, ISerializationService serializationService)
        {
            _dailySatisfactionLocalDataManager = dailySatisfactionLocalDataManager;
            _dailySatisfactionRemoteDataManager = dailySatisfactionRemoteDataManager;
            _serializationService = serializationService;
        }

        public async Task<DailySatisfactionWrapper> GetAsync()
        {
            try
            {
                string message = string.Empty;
                var state = default(Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState);

                //Get Cached Data
                var dailySatisfaction = _dailySatisfactionLocalDataManager.Get();
                if (null == dailySatisfaction)
                { //If Data is Null, Sync wait to get new data
                    var result = await Sync();
                    message = result.Message;
                    state = result.ResultState;
                    dailySatisfaction = result.DailySatisfaction;
                }
                else //If Data is available, Then sync background for next time update
                {
                    // The started task is not awaited, so GetAsync returns the cached value before
                    // the remote calls finish, and state and message keep their defaults.
                    var response = Task.Factory.StartNew(() => Sync());
                }

                //to return data immediately
                if (null != dailySatisfaction)
                {
                    // Questions are rebuilt from QuestionsJson in both branches, because the cache
                    // keeps only the JSON form.
                    dailySatisfaction.Questions = _serializationService.DeserializeJsonString<System.Collections.Generic.List<DailySatisfactionQuestion>>(dailySatisfaction.QuestionsJson);
                }
                else
                {
                    // A null result becomes an empty object, so callers never receive null.
                    dailySatisfaction = new DailySatisfaction();
                }

                return new DailySatisfactionWrapper(dailySatisfaction, state, message);
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return new DailySatisfactionWrapper(new DailySatisfaction(), default(Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState));
            }
        }

        private async Task<DailySatisfactionWrapper> Sync()
        {
            // The two requests run one after the other. The rating and its date from the second
            // request are copied onto the questions result, which is the one returned.
            var result = await _dailySatisfactionRemoteDataManager.GetQuestionsAsync();
            var dailySatisfactionResult = await _dailySatisfactionRemoteDataManager.GetRatingAsync();
            result.DailySatisfaction.Rating = dailySatisfactionResult.DailySatisfaction.Rating;
            result.DailySatisfaction.RatingDate = dailySatisfactionResult.DailySatisfaction.RatingDate;


            // Only the questions request's result state, checked against the numeric value 200,
            // decides whether the merged object is cached.
            if (200 == (int)result.ResultState)
            {
                var jsonQuestions = _serializationService.SerializeJsonString(result.DailySatisfaction.Questions, false);
                result.DailySatisfaction.QuestionsJson = jsonQuestions;
                _dailySatisfactionLocalDataManager.Set(result.DailySatisfaction);
            }
            return result;
        }

        public async Task<PostModelResult> PostRatingAsyc(SatisfactionResponse response)
        {
            return await _dailySatisfactionRemoteDataManager.PostRatingAsyc(response);
        }
    }
}
