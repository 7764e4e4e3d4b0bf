/*
 * Picks an editor template for each MockProperty from its Type. Byte, int and uint get
 * NumberTemplate, and bool gets BoolTemplate. String, every other type and items that are not
 * MockProperty get TextTemplate.
 */
using Xamarin.Forms;

namespace BluetoothLE.Ui.DeviceMock
{
    public class MockPropertyDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate BoolTemplate { get; set; }
        public DataTemplate TextTemplate { get; set; }
        public DataTemplate NumberTemplate { get; set; }

        /// <summary>
        /// The templates are assigned by the owner. An unset template property makes this return
        /// null for that case.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var mockProp = item as MockProperty;

            if (mockProp == null)
            {
                return TextTemplate;
            }

            if (mockProp.Type == typeof(string))
            {
                return TextTemplate;
            }
            // Only these exact types match, so long, double or a nullable int fall through to
            // TextTemplate.
            if (mockProp.Type == typeof(byte) || mockProp.Type == typeof(int) || mockProp.Type == typeof(uint))
            {
                return NumberTemplate;
            }
            if (mockProp.Type == typeof(bool))
            {
                return BoolTemplate;
            }

            return TextTemplate;
        }
    }
}
