/*
 * Prepares one lesson for a detail page. Setup copies the heading, the image URL and three texts
 * from CurrentLesson.lesson into bindable properties, sets three fixed icon file names, and pushes
 * the lesson's stored answer rating into the emoticon. CurrentLesson must be assigned before Setup
 * runs; without it only the icons are set. The three text getters put a localized label in front
 * of the stored value on every read, so they return more than was assigned.
 */
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Views.Utilities;

namespace DRALADEX.Core.ViewModels
{
    public class LessonDetailsViewModel : BaseViewModel
    {
        private readonly IColors _colors;
        private LessonRow _currentLesson;
        private string _goalImage;
        private string _heading;
        private string _howToImage;
        private string _howToString;
        private string _lessonImage;
        /// <summary>
        /// Created once in the constructor; Setup changes this same instance in place through
        /// UpdateRating instead of assigning a new one.
        /// </summary>
        private DailySatisfactionEmoticon _ratingEmoticon;
        private string _taskImage;
        private string _taskString;
        private string _whatToExpectString;

        public LessonDetailsViewModel(IColors colors)
        {
            _colors = colors;
            _ratingEmoticon = new DailySatisfactionEmoticon(colors);
        }

        public LessonRow CurrentLesson
        {
            get
            {
                return _currentLesson;
            }

            set
            {
                SetValue(ref _currentLesson, value);
            }
        }

        public string Heading
        {
            get
            {
                return _heading;
            }

            set
            {
                SetValue(ref _heading, value);
            }
        }

        public string LessonImage
        {
            get
            {
                return _lessonImage;
            }

            set
            {
                SetValue(ref _lessonImage, value);
            }
        }

        public string TaskImage
        {
            get
            {
                return _taskImage;
            }

            set
            {
                SetValue(ref _taskImage, value);
            }
        }

        public string TaskString
        {
            get
            {
                // Reading builds "label value" from the localized label and the stored text: if
                // the label were "Task:" and the value "Walk", this returns "Task: Walk". A null
                // value leaves just the label followed by a space.
                return $"{UpdateLocalizedText(AppResources.TaskString)} {_taskString}";
            }
            set
            {
                SetValue(ref _taskString, value);
            }
        }

        public string GoalImage
        {
            get
            {
                return _goalImage;
            }

            set
            {
                SetValue(ref _goalImage, value);
            }
        }

        public string WhatToExpectString
        {
            get
            {
                // WhatToExpectString and HowToString follow the same label-plus-value pattern as
                // TaskString, each with its own localized label.
                return $"{UpdateLocalizedText(AppResources.WhatToExpectString)} {_whatToExpectString}";
            }
            set
            {
                SetValue(ref _whatToExpectString, value);
            }
        }

        public string HowToImage
        {
            get
            {
                return _howToImage;
            }

            set
            {
                SetValue(ref _howToImage, value);
            }
        }

        public string HowToString
        {
            get
            {
                return $"{UpdateLocalizedText(AppResources.HowToDoItString)} {_howToString}";
            }
            set
            {
                SetValue(ref _howToString, value);
            }
        }

        public DailySatisfactionEmoticon RatingEmoticon
        {
            get
            {
                return _ratingEmoticon;
            }

            set
            {
                SetValue(ref _ratingEmoticon, value);
            }
        }

        /// <summary>
        /// Can be called again after CurrentLesson changes, because every property it sets is
        /// overwritten except the rating, which is handled below.
        /// </summary>
        public void Setup()
        {
            if (CurrentLesson != null)
            {
                _lessonImage = CurrentLesson.lesson.MediaItem.Url;
            }

            // These icon names are fixed and are set even when no lesson is assigned.
            TaskImage = "CheckTask_black.png";
            GoalImage = "Goal_black.png";
            HowToImage = "Info_black.png";

            if (CurrentLesson != null)
            {
                Heading = CurrentLesson.lesson.Heading;
                TaskString = CurrentLesson.lesson.Description;
                WhatToExpectString = CurrentLesson.lesson.Summary;
                HowToString = CurrentLesson.lesson.HowTo;

                Answer answer = CurrentLesson.lesson.Answer;
                // A lesson without an answer leaves the emoticon as it was, so it keeps any rating
                // an earlier Setup call applied.
                if (answer != null)
                {
                    UpdateRating(answer.LessonRating);
                }
            }
        }

        /// <summary>
        /// Forwards to the emoticon created in the constructor. RatingEmoticon's setter is not
        /// used, so the bound object reference stays the same.
        /// </summary>
        private void UpdateRating(Rating dailySatisfactionRating)
        {
            _ratingEmoticon.UpdateSatisfactionRating(dailySatisfactionRating);
        }
    }
}
