/*
 * Bindable answer option for a satisfaction question. IsSelected and ItemBackgroundColor, which
 * starts White, go through SetValue; the id, title and nullable NextQuestionId are plain
 * auto-properties.
 */
using Foundation.Core.Ui.BaseTypes;
using Xamarin.Forms;

namespace DRALADEX.Core.Models
{
    public class DailySatisfactionOption : BaseModel
    {
        private bool _isSelected;
        private Color _itemBackgroundColor = Color.White;
 
        /// <summary>
        /// Setting IsSelected leaves ItemBackgroundColor unchanged; the two are independent.
        /// </summary>
        public bool IsSelected 
        {
            get => _isSelected;
            set => SetValue(ref _isSelected, value, nameof(IsSelected));
        }

        public Color ItemBackgroundColor
        {
            get => _itemBackgroundColor;
            set => SetValue(ref _itemBackgroundColor, value, nameof(ItemBackgroundColor));
        }
        
        public int OptionId { get; set; }
        public string OptionTitle { get; set; }
        public int? NextQuestionId { get; set; }
    }
}
