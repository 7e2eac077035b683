/*
 * Checks that UserSettingsManager stores a form's position and size under the form's Name and
 * gives them back to a later form with the same name. A GUID-based application name keeps settings
 * from earlier runs out. The first manager writes and persists; a second manager fetched by the
 * same application name reads what was saved. A form with a different name keeps its own size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pelleria.com.au.UserSettings;
using Xunit;

namespace tt.Tests
{
    public class UserSettingsTests
    {
        [Fact]
        public void FormGetsBackItsSavedPositionAndSize()
        {
            string strApplication = "ttusersettings" + Guid.NewGuid().ToString("N");
            using (Form form = new Form { Name = "frmLocations", StartPosition = FormStartPosition.Manual })
            {
                // StartPosition Manual keeps the form from being moved when it is shown, so the
                // bounds set next are the ones saved.
                form.Show();
                form.Bounds = new Rectangle(40, 50, 420, 330);
                UserSettingsManager manager = UserSettingsManager.GetUserSettingsManager(strApplication);
                manager.WriteFormSettings(form);
                // Persist comes after WriteFormSettings so the second manager below can read the
                // values.
                manager.Persist();
            }

            using (Form form = new Form { Name = "frmLocations" })
            {
                UserSettingsManager.GetUserSettingsManager(strApplication).ReadFormSettings(form);
                form.Show();
                Assert.Equal(new Point(40, 50), form.Location);
                Assert.Equal(new Size(420, 330), form.Size);
            }

            using (Form other = new Form { Name = "frmViewStatus3", Size = new Size(200, 100) })
            {
                UserSettingsManager.GetUserSettingsManager(strApplication).ReadFormSettings(other);
                // No settings were saved under this name, so its size stays 200 by 100.
                Assert.Equal(new Size(200, 100), other.Size);
            }
        }
    }
}
