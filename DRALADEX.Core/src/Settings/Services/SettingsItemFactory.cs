/*
 * Maps a settings cell id to the list model shown for that cell. On every call it resolves the
 * matching item class through BasicLocator.CurrentBasic and asks that item to build its model.
 */
using DRALADEX.Core.Help.SettingsItem;
using DRALADEX.Core.Menu.MenuItem;
using DRALADEX.Core.Settings.Contracts;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Utilities;
using WSA.Foundation.Locator.Basic;

namespace DRALADEX.Core.Settings.Services
{
    public class SettingsItemFactory : ISettingsItemFactory
    {
        public SettingsListModel GetSettingsListModel(SettingsCellId settingsCellId)
        {
            // The item is looked up on every call rather than kept, so the result reflects
            // whatever the locator returns at that moment. Any id without its own case falls back
            // to the Professional item's model instead of failing.
            return settingsCellId switch
            {
                SettingsCellId.Introduction => BasicLocator.CurrentBasic.CreateInstance<IntroductionItem>().CreateSettingsListModel(),
                SettingsCellId.Professional => BasicLocator.CurrentBasic.CreateInstance<ProfessionalItem>().CreateSettingsListModel(),
                SettingsCellId.DigitalAssistantSpeech => BasicLocator.CurrentBasic.CreateInstance<DigitalAssistantItem>().CreateSettingsListModel(),
                SettingsCellId.UserGuide => BasicLocator.CurrentBasic.CreateInstance<UserGuideItem>().CreateSettingsListModel(),
                SettingsCellId.Faq => BasicLocator.CurrentBasic.CreateInstance<FaqItem>().CreateSettingsListModel(),
                SettingsCellId.HowToVideos => BasicLocator.CurrentBasic.CreateInstance<HowToVideosItem>().CreateSettingsListModel(),
                SettingsCellId.ContactUs => BasicLocator.CurrentBasic.CreateInstance<ContactUsItem>().CreateSettingsListModel(),
                SettingsCellId.ActivateStreaming => BasicLocator.CurrentBasic.CreateInstance<ActivateStreamingItem>().CreateSettingsListModel(),
                _ => BasicLocator.CurrentBasic.CreateInstance<ProfessionalItem>().CreateSettingsListModel()
            };
        }
    }
}
