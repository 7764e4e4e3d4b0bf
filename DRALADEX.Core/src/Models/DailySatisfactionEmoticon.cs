/*
 * Drives a five-emoticon daily satisfaction picker: each emoticon's state, rating, image names and
 * tint live in a private record, and bindable properties read and write that record's fields
 * through SetValue. UpdateSatisfactionRating first resets all five emoticons to their passive
 * image and ControlEventsColor tint. It then gives the emoticon matching the rating its active
 * image and PrimaryAppColor tint, and sets SelectedEmoticon. Two dictionaries built in the
 * constructor supply image names by Rating and translate EmoticonState to Rating for GetRating.
 * Emoticon is the image-pair type stored in the first dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.Ui.BaseTypes;
using DRALADEX.Core.Views.Utilities;
using Xamarin.Forms;
using DRALADEX.Core.Interfaces.Views.Utilities;
using IColors = DRALADEX.Core.Views.Utilities.IColors;

namespace DRALADEX.Core.Models
{
    public class DailySatisfactionEmoticon : BaseModel
    {
        /// <summary>
        /// Mutable record for one emoticon. Its members are fields rather than properties so the
        /// outer setters can pass them to SetValue by ref. PassiveImage also serves as the image
        /// currently shown: the outer image properties read and write it, so after a selection it
        /// holds the active image name.
        /// </summary>
        private class EmoticonCompleteState 
        {
            public EmoticonState State;
            public Rating EmoticonRating;
            public string PassiveImage;
            /// <summary>
            /// The constructor does not set this, so it holds the default Color until ClearEmoticon
            /// or a tint setter assigns it.
            /// </summary>
            public Color RatingImageTintColor;
            public string ActiveImage;

            public EmoticonCompleteState(EmoticonState emoticonState, string passiveImage, string activeImage, Rating rating)
            {
                PassiveImage = passiveImage;
                ActiveImage = activeImage;
                EmoticonRating = rating;
                State = emoticonState;
                
            }
        }
        
        /// <summary>
        /// Keyed by Rating One to Five. ClearEmoticon and UpdateSatisfactionRating index it
        /// directly, so a replacement dictionary must contain all five keys or those calls throw
        /// KeyNotFoundException.
        /// </summary>
        public IDictionary<Rating, Emoticon> DailySatisfactionIcons { get;  set; }
        /// <summary>
        /// Maps each of the five states to its rating, for example Neutral to Three; GetRating
        /// reads it.
        /// </summary>
        public IDictionary<EmoticonState, Rating> EmoticonRatingMapping { get; set; }

        /// <summary>
        /// The ten image and tint properties write into the shared records, so
        /// UpdateSatisfactionRating and ClearEmoticon change what they return. An image property
        /// holds the passive name after clearing and the active name after selection.
        /// </summary>
        public string UnsatisfiedRatingImage
        {
            get => _unsatisfiedEmoticonCompleteState.PassiveImage;
            set => SetValue(ref _unsatisfiedEmoticonCompleteState.PassiveImage, value, nameof(UnsatisfiedRatingImage));
        }
        
        public Color UnsatisfiedRatingImageTintColor
        {
            get => _unsatisfiedEmoticonCompleteState.RatingImageTintColor;
            set => SetValue(ref _unsatisfiedEmoticonCompleteState.RatingImageTintColor, value, nameof(UnsatisfiedRatingImageTintColor));
        }

        public string UnhappyRatingImage
        {
            get => _unhappyEmoticonCompleteState.PassiveImage;
            set => SetValue(ref _unhappyEmoticonCompleteState.PassiveImage, value, nameof(UnhappyRatingImage));
        }
        
        public Color UnhappyRatingImageTintColor
        {
            get => _unhappyEmoticonCompleteState.RatingImageTintColor;
            set => SetValue(ref _unhappyEmoticonCompleteState.RatingImageTintColor, value, nameof(UnhappyRatingImageTintColor));
        }
        
        public string NeutralRatingImage
        {
            get => _neutralEmoticonCompleteState.PassiveImage;
            set => SetValue(ref _neutralEmoticonCompleteState.PassiveImage, value, nameof(NeutralRatingImage));
        }
        
        public Color NeutralRatingImageTintColor
        {
            get => _neutralEmoticonCompleteState.RatingImageTintColor;
            set => SetValue(ref _neutralEmoticonCompleteState.RatingImageTintColor, value, nameof(NeutralRatingImageTintColor));
        }
        
        public string HappyRatingImage
        {
            get => _happyEmoticonCompleteState.PassiveImage;
            set => SetValue(ref _happyEmoticonCompleteState.PassiveImage, value, nameof(HappyRatingImage));
        }
        
        public Color HappyRatingImageTintColor
        {
            get => _happyEmoticonCompleteState.RatingImageTintColor;
            set => SetValue(ref _happyEmoticonCompleteState.RatingImageTintColor, value, nameof(HappyRatingImageTintColor));
        }
        
        public string SatisfiedRatingImage
        {
            get => _satisfiedEmoticonCompleteState.PassiveImage;
            set => SetValue(ref _satisfiedEmoticonCompleteState.PassiveImage, value, nameof(SatisfiedRatingImage));
        }
        
        public Color SatisfiedRatingImageTintColor
        {
            get => _satisfiedEmoticonCompleteState.RatingImageTintColor;
            set => SetValue(ref _satisfiedEmoticonCompleteState.RatingImageTintColor, value, nameof(SatisfiedRatingImageTintColor));
        }

        /// <summary>
        /// Each state property returns the EmoticonState stored in its record at construction.
        /// Setting one overwrites the record's State, but the two dictionaries were built once and
        /// do not see the change.
        /// </summary>
        public EmoticonState Unsatisfied
        {
            get => _unsatisfiedEmoticonCompleteState.State;
            set => SetValue(ref _unsatisfiedEmoticonCompleteState.State, value , nameof(Unsatisfied));
        } 

        public EmoticonState Unhappy
        {
            get => _unhappyEmoticonCompleteState.State;
            set => SetValue(ref _unhappyEmoticonCompleteState.State, value , nameof(Unhappy));
        }

        public EmoticonState Neutral
        {
            get => _neutralEmoticonCompleteState.State;
            set => SetValue(ref _neutralEmoticonCompleteState.State, value , nameof(Neutral));
        }

        public EmoticonState Happy
        {
            get => _happyEmoticonCompleteState.State;
            set => SetValue(ref _happyEmoticonCompleteState.State, value , nameof(Happy));
        }

        public EmoticonState Satisfied
        {
            get => _satisfiedEmoticonCompleteState.State ;
            set => SetValue(ref _satisfiedEmoticonCompleteState.State, value , nameof(Satisfied));
        }

        /// <summary>
        /// Stored in its own field, outside the records. ClearEmoticon leaves it untouched, so it
        /// changes only when a rating from One to Five is applied or it is set directly.
        /// </summary>
        public EmoticonState SelectedEmoticon
        {
            get => _selectedEmoticon ;
            set => SetValue(ref _selectedEmoticon, value , nameof(SelectedEmoticon));
        }
        
        /// <summary>
        /// Readonly only fixes which record each field points to; the records' own fields stay
        /// writable through the properties above.
        /// </summary>
        private readonly EmoticonCompleteState _happyEmoticonCompleteState;
        private readonly EmoticonCompleteState _neutralEmoticonCompleteState;
        private readonly EmoticonCompleteState _satisfiedEmoticonCompleteState;
        private readonly EmoticonCompleteState _unhappyEmoticonCompleteState;
        private readonly EmoticonCompleteState _unsatisfiedEmoticonCompleteState;
        /// <summary>
        /// Supplies PrimaryAppColor for the selected emoticon and ControlEventsColor for the rest.
        /// </summary>
        private IColors _colors;

        public DailySatisfactionEmoticon(IColors colors)
        {
            // Each record pairs a state with one rating: Unsatisfied with One, Unhappy with Two,
            // Neutral with Three, Happy with Four and Satisfied with Five.
            _happyEmoticonCompleteState = new EmoticonCompleteState(EmoticonState.Happy, "Smilie_happy_black", "Smilie_happy_active",Rating.Four);
            _neutralEmoticonCompleteState = new EmoticonCompleteState(EmoticonState.Neutral, "Smilie_neutral_black", "Smilie_neutral_active",Rating.Three);
            _satisfiedEmoticonCompleteState = new EmoticonCompleteState(EmoticonState.Satisfied, "Smilie_satisfied_black", "Smilie_satisfied_active",Rating.Five);
            _unhappyEmoticonCompleteState = new EmoticonCompleteState(EmoticonState.Unhappy, "Smilie_unhappy_black", "Smilie_unhappy_active",Rating.Two);
            _unsatisfiedEmoticonCompleteState = new EmoticonCompleteState(EmoticonState.Unsatisfied, "Smilie_unsatisfied_black", "Smilie_unsatisfied_active",Rating.One);
            _colors = colors;
            
            // List order does not matter here; the list only feeds the two ToDictionary calls,
            // which throw ArgumentException if two records share a rating or a state.
            var list = new List<EmoticonCompleteState>
            {
                _happyEmoticonCompleteState,
                _neutralEmoticonCompleteState, 
                _satisfiedEmoticonCompleteState,
                _unhappyEmoticonCompleteState,
                _unsatisfiedEmoticonCompleteState,
            };
            
            // Each Emoticon takes the image names as they are at this moment. Later writes to a
            // record's PassiveImage therefore leave the dictionary unchanged, which lets
            // ClearEmoticon restore the original passive names.
            DailySatisfactionIcons = list.ToDictionary(x => x.EmoticonRating, x => new Emoticon {ActiveImageIcon = x.ActiveImage, PassiveImageIcon = x.PassiveImage});
            EmoticonRatingMapping =  list.ToDictionary(x => x.State, x => x.EmoticonRating);
        }

        public void UpdateSatisfactionRating(Rating rating)
        {
            // Clearing first ensures at most one emoticon appears active. Without it, a previously
            // chosen emoticon would keep its active image and tint.
            ClearEmoticon();
            // Example: Rating.Three leaves four emoticons passive with ControlEventsColor, sets
            // NeutralRatingImage to the neutral active image, tints it PrimaryAppColor and sets
            // SelectedEmoticon to Neutral.
            switch (rating)
            {
                case Rating.One:
                    UnsatisfiedRatingImage = DailySatisfactionIcons[rating].ActiveImageIcon;
                    SelectedEmoticon = EmoticonState.Unsatisfied;
                    UnsatisfiedRatingImageTintColor = _colors.PrimaryAppColor;
                    break;
                case Rating.Two:
                    UnhappyRatingImage = DailySatisfactionIcons[rating].ActiveImageIcon;
                    SelectedEmoticon = EmoticonState.Unhappy;
                    UnhappyRatingImageTintColor = _colors.PrimaryAppColor;
                    break;
                case Rating.Three:
                    NeutralRatingImage = DailySatisfactionIcons[rating].ActiveImageIcon;
                    SelectedEmoticon = EmoticonState.Neutral;
                    NeutralRatingImageTintColor = _colors.PrimaryAppColor;
                    break;
                case Rating.Four:
                    HappyRatingImage = DailySatisfactionIcons[rating].ActiveImageIcon;
                    SelectedEmoticon = EmoticonState.Happy;
                    HappyRatingImageTintColor = _colors.PrimaryAppColor;
                    break;
                case Rating.Five:
                    SatisfiedRatingImage = DailySatisfactionIcons[rating].ActiveImageIcon;
                    SelectedEmoticon = EmoticonState.Satisfied;
                    SatisfiedRatingImageTintColor = _colors.PrimaryAppColor;
                    break;
                // A value outside One to Five leaves all five emoticons cleared and
                // SelectedEmoticon at its previous value.
                default: break;
            }
        }

        /// <summary>
        /// Resets every emoticon to its passive image from DailySatisfactionIcons and to the
        /// ControlEventsColor tint, going through the property setters rather than the record
        /// fields.
        /// </summary>
        private void ClearEmoticon()
        {
            UnsatisfiedRatingImage = DailySatisfactionIcons[Rating.One].PassiveImageIcon;
            UnhappyRatingImage = DailySatisfactionIcons[Rating.Two].PassiveImageIcon;
            NeutralRatingImage = DailySatisfactionIcons[Rating.Three].PassiveImageIcon;
            HappyRatingImage = DailySatisfactionIcons[Rating.Four].PassiveImageIcon;
            SatisfiedRatingImage = DailySatisfactionIcons[Rating.Five].PassiveImageIcon;

            UnsatisfiedRatingImageTintColor = _colors.ControlEventsColor;
            UnhappyRatingImageTintColor = _colors.ControlEventsColor;
            NeutralRatingImageTintColor = _colors.ControlEventsColor;
            HappyRatingImageTintColor = _colors.ControlEventsColor;
            SatisfiedRatingImageTintColor = _colors.ControlEventsColor;
        }

        /// <summary>
        /// Throws KeyNotFoundException for a state that has no entry in EmoticonRatingMapping.
        /// </summary>
        public Rating GetRating(EmoticonState emoticonState)
        {
           return  EmoticonRatingMapping[emoticonState];
        }

        private EmoticonState _selectedEmoticon;
    }

    /// <summary>
    /// Image pair stored in DailySatisfactionIcons; the constructor fills only ActiveImageIcon and
    /// PassiveImageIcon.
    /// </summary>
    public class Emoticon
    {
       public EmoticonState EmoticonState { get; set; }
       public string ActiveImageIcon { get; set; }
        
       public string PassiveImageIcon { get; set; }
    }


}
