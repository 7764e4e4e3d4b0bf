/*
 * Maps an Activity value to the glyph string of an icon font, so a Xamarin.Forms binding can show
 * the matching icon; conversion runs one way only.
 */
using System;
using Xamarin.Forms;
using Component.Wellbeing.NormeVan.Forms.Helper;
using Component.Wellbeing.Contracts.Models;

namespace Component.Wellbeing.NormeVan.Forms.Converters
{
    public class ActivityToIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is cast directly, so a null or non-Activity value throws before any case
            // is checked. Wearing maps to the hearing-activity glyph, and any other enum member
            // falls to the default case and throws ArgumentOutOfRangeException.
            switch ((Activity)value)
            {
                case Activity.FastMovement:
                    return NormeVanFontIcons.FastMovement;
                case Activity.ModerateMovement:
                    return NormeVanFontIcons.ModerateMovement;
                case Activity.Wearing:
                    return NormeVanFontIcons.HearingActivity;
                case Activity.Social:
                    return NormeVanFontIcons.SocialActivity;
                default:
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding back from a glyph to an activity is not supported, so a two-way binding
            // would throw here.
            throw new NotImplementedException();
        }
    }
}
