/*
 * Debug settings entry that flips the hearing adapter's IsConnected flag through reflection on the
 * adapter's runtime type. For example, a writable property that reads true becomes false. If the
 * concrete property is read-only nothing changes, yet Invoke still reports success; the chat is
 * not restarted.
 */
using System.Threading.Tasks;
using Component.DigitalAssistant.Wrapper.Adapter;

namespace Component.DigitalAssistant.Chat.MenuEntries
{
    public class ToggleHiConnectionMenuEntry : MenuEntry
    {
        private readonly IHearingSystemAdapter _hearingSystemAdapter;

        public ToggleHiConnectionMenuEntry(IHearingSystemAdapter hearingSystemAdapter) : base("Toggle connection")
        {
            _hearingSystemAdapter = hearingSystemAdapter;
        }

        public override Task<bool> Invoke()
        {
            ToggleIsConnectedCircumventingTheSetterIsNotInTheInterface();
            return Task.FromResult(true);
        }

        private void ToggleIsConnectedCircumventingTheSetterIsNotInTheInterface()
        {
            var propertyName = "IsConnected";
            var property = _hearingSystemAdapter.GetType().GetProperty(propertyName);
            if (property.CanWrite)
            {
                property.SetValue(_hearingSystemAdapter, !_hearingSystemAdapter.IsConnected);
            }
        }
    }
}
