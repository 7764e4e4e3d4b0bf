/*
 * Carries fetched hearing lessons with the HTTP result state, an optional message and the response
 * headers.
 */
using System.Collections;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.HttpManager;
using System.Net.Http.Headers;

namespace DRALADEX.Core.Models.HearingLesson
{    
    public class HearingLessonDataWrapper
    {
        /// <summary>
        /// state defaults to Success and msg to null; Headers is not a parameter, so it stays null
        /// until it is set later.
        /// </summary>
        public HearingLessonDataWrapper(IList<HearingLessonDetail> lessons, HttpOperationResultState state = HttpOperationResultState.Success, string msg = null)
        {
            HearingLessons = lessons;
            ResultState = state;
            Message = msg;
		}

        public IList<HearingLessonDetail> HearingLessons { get; set; }

        public string Message { get; set; }

        public HttpOperationResultState ResultState { get; set; }

        public HttpResponseHeaders Headers { get; set; }
    }
}
