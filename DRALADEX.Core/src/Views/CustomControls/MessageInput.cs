namespace DRALADEX.Core.Views.CustomControls
{
    using System.Windows.Input;
    using Xamarin.Forms;

    /// <summary>
    /// Message input
    /// </summary>
    public class MessageInput : ContentView
    {
        #region Properties

        /// <summary>
        /// Text
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(propertyName: "Text", returnType: typeof(string), declaringType: typeof(MessageInput), defaultValue: null, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Command
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(propertyName: "Command", returnType: typeof(ICommand), declaringType: typeof(MessageInput), defaultValue: null, defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Scroll to bottom command
        /// </summary>
        public static readonly BindableProperty ScrollToBottomProperty = BindableProperty.Create(propertyName: "ScrollToBottom", returnType: typeof(ICommand), declaringType: typeof(MessageInput), defaultValue: null, defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// The primary color property.
        /// </summary>
        public static readonly BindableProperty PrimaryColorProperty = BindableProperty.Create(propertyName: nameof(PrimaryColor), returnType: typeof(Color), declaringType: typeof(ChatView), defaultValue: Color.FromHex("FA405A"), defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            // Two-way by default, so typing in the control writes back to the bound view model
            // property without extra binding setup.
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        /// <summary>
        /// Gets or sets the command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand Command
        {
            // Read from the bindable store on every call, so a command rebound after construction
            // is picked up; the value may be null when nothing is bound.
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// Gets or sets the scroll to bottom.
        /// </summary>
        /// <value>The scroll to bottom.</value>
        public ICommand ScrollToBottom
        {
            // Optional like Command; callers must allow for a null value when no command is bound.
            get => (ICommand)GetValue(ScrollToBottomProperty);
            set => SetValue(ScrollToBottomProperty, value);
        }

        /// <summary>
        /// Gets or sets the color of the primary.
        /// </summary>
        /// <value>The color of the primary.</value>
        public Color PrimaryColor {
            // Falls back to the hex default when unset; the property is registered against
            // ChatView rather than this class, so the cast relies on the stored value staying a
            // Color.
            get => (Color)GetValue(PrimaryColorProperty);
            set => SetValue(PrimaryColorProperty, value);
        }

        #endregion
    }
}
