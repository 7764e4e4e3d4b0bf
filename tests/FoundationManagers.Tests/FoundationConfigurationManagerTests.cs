/*
 * Checks that FoundationConfigurationManager stores its properties in the SQLite file. Values set
 * through one connection are read back by a new manager over a second connection to the same
 * randomly named temp file.
 */
using System.IO;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using SQLite;
using Xunit;

namespace FoundationManagers.Tests
{
    public class FoundationConfigurationManagerTests
    {
        [Fact]
        public void Settings_SurviveARestart()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            using (var connection = new SQLiteConnection(path))
            {
                IFoundationConfigurationManager configuration = new FoundationConfigurationManager(connection);
                configuration.PairedHiSide = EnumEarSide.Right;
                // The first connection is disposed before the file is reopened. The values must
                // therefore be in the database by then, not only in the first manager's memory.
                configuration.RfAddressLeft = "00:11";
            }

            using (var connection = new SQLiteConnection(path))
            {
                IFoundationConfigurationManager configuration = new FoundationConfigurationManager(connection);
                Assert.Equal(EnumEarSide.Right, configuration.PairedHiSide);
                Assert.Equal("00:11", configuration.RfAddressLeft);
            }

            // The file is deleted only after both connections are disposed.
            File.Delete(path);
        }
    }
}
