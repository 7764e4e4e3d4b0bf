/*
 * Binding converter that turns text into a byte. It falls back to a bindable ValueIfInvalid, zero
 * by default, when the input is not a string or does not parse. Converting back returns the value
 * unchanged.
 */
using Xamarin.Forms;
using System;
using System.Globalization;

namespace FoundationUI.Core.Converter {
    public class StringToByteConverter : BindableObject, IValueConverter {
        public BindableProperty ValueIfInvalidProperty =
            BindableProperty.Create("ValueIfInvalid", typeof (byte), typeof (StringToByteConverter), (byte) 0,
                BindingMode.OneWay);

        public byte ValueIfInvalid {
            get { return (byte) GetValue(ValueIfInvalidProperty); }
            set { SetValue(ValueIfInvalidProperty, value); }
        }

        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture) {
            if (!(value is string)) {
                return ValueIfInvalid;
            }

            byte result = 0;
            // For example, "42" gives 42, while "256" overflows a byte and "abc" fails to parse,
            // so both give ValueIfInvalid.
            return byte.TryParse(value.ToString(), out result) ? result : ValueIfInvalid;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture) {
            return value;
        }
    }
}
