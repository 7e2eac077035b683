/*
 * Round-trips the settings store through a fresh temporary folder. One instance gets two
 * name/value pairs, an update and a save, and a second instance with the same application name and
 * folder loads them back. The test also pins two behaviours: Update refuses a key that was never
 * added, and GetValueByKey returns the literal text Not Found for an absent key.
 */
using System;
using System.IO;
using pelleria.com.au.PELLERIAAppSettings;
using Xunit;

namespace tt.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsStoreSavesLoadsAndReportsAMissingKey()
        {
            string strFolder = Path.Combine(Path.GetTempPath(), "ttsettings" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strFolder);
            string strError = string.Empty;

            PELLERIAAppSettings saved = new PELLERIAAppSettings { strApplicationName = "ToolTrakka", strSavePath = strFolder };
            saved.alValues.Add(new PELLERIANameValuePair { strName = "DataProvider", strValue = "MySqlConnector" });
            saved.alValues.Add(new PELLERIANameValuePair { strName = "Location", strValue = "1" });
            Assert.True(saved.Update("Location", "2", ref strError));
            Assert.False(saved.Update("NoSuchKey", "x", ref strError));
            Assert.True(saved.Save(ref strError), strError);

            // A new instance with the same application name and path finds the file the first one
            // saved.
            PELLERIAAppSettings loaded = new PELLERIAAppSettings { strApplicationName = "ToolTrakka", strSavePath = strFolder };
            Assert.True(loaded.Load(ref strError), strError);
            Assert.Equal("MySqlConnector", loaded.GetValueByKey("DataProvider"));
            Assert.Equal("2", loaded.GetValueByKey("Location"));
            Assert.Equal("Not Found", loaded.GetValueByKey("PathToData"));
        }
    }
}
