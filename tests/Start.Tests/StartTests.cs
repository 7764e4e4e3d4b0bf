using System.IO;
using AndroidHost;
using Xunit;

namespace Start.Tests
{
    public class StartTests
    {
        /// <summary>
        /// A fresh install: Android creates RTApplication, starts MainActivity, the app loads and shows its first page,
        /// the setup (no hearing aid is paired yet).
        /// </summary>
        [Fact]
        public void FirstRunShowsTheSetupPage()
        {
            var phone = Phone.Start(Directory.CreateTempSubdirectory("draladex").FullName);

            var page = phone.Screen.Describe();

            Assert.Contains("SetupSelection", Screen.CurrentPage.GetType().Name + ((Component.Core.Forms.Views.MauiPageHost)Screen.CurrentPage).HostedPage.GetType().Name);
            phone.Stop();
        }
    }
}
