using DRALADEX.Core.Services.Utilities;
using DryIoc;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Locator.DryIoc;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// The hash the launch stores and tracks for the telecare patient id, from the service BootstrapperBase.RegisterAppClasses registers.
    /// </summary>
    [Collection("Locator")]
    public class PatientIdHashTests
    {
        [Fact]
        public void PatientIdIsHashedWithSha3()
        {
            var container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient().WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace));
            var locator = new DryIocLocatorAdapter(container);
            BasicLocator.Initialize(locator);
            new MiscTests.AppClasses().RegisterAppClasses(locator, container);

            var hashService = locator.Resolve<IHashService>();

            // the SHA3-512 test vector of "abc"
            Assert.Equal("B751850B1A57168A5693CD924B6B096E08F621827444F70D884F5D0240D2712E10E116E9192AF3C91A7EC57647E3934057340B4CF408D5A56592F8274EEC53F0",
                hashService.GetSha3Value("abc"));
        }
    }
}
