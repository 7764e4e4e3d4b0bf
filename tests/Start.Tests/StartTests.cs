using System.Diagnostics;
using System.IO;
using System.Threading;
using AndroidHost;
using Component.Core.Forms.Views;
using DRALADEX.Core.Views.PairingSetup;
using Xunit;

namespace Start.Tests
{
    public class StartTests
    {
        /// <summary>
        /// A fresh install: Android creates RTApplication and starts MainActivity, the app loads and its launch manager
        /// shows the first page, the setup selection (nothing is paired yet).
        /// </summary>
        [Fact]
        public void AFreshInstallStartsOnTheSetupSelection()
        {
            var phone = Phone.Start(Directory.CreateTempSubdirectory("draladex-start").FullName);
            try
            {
                var shown = Stopwatch.StartNew();
                while (Screen.CurrentPage is not MauiPageHost && shown.ElapsedMilliseconds < 5000)
                {
                    Thread.Sleep(100);
                }

                var host = Assert.IsType<MauiPageHost>(Screen.CurrentPage);
                Assert.IsType<SetupSelectionPage>(host.HostedPage);
            }
            finally
            {
                phone.Stop();
            }
        }
    }
}
