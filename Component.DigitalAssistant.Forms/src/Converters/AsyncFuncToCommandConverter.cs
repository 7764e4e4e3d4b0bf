using System;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Component.DigitalAssistant.Forms.Converters
{
    /// <summary>
    /// Lets a button run a chat element's interaction (an asynchronous function) as its command.
    /// </summary>
    public class AsyncFuncToCommandConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Func<Task> interaction ? new Command(async () => await interaction()) : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
