/*
 * Tests the notification form's handling of its argument array and the database flag that marks a
 * form slot as in use. The constructor points Database at a new temporary SQLite file.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomNotification;
using Xunit;

namespace Tests
{
    public class CustomNotificationTests
    {
        public CustomNotificationTests()
        {
            // xUnit creates a new instance for every test, so each test gets its own database
            // file.
            Database.connectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "noti-" + System.Guid.NewGuid().ToString("N") + ".sqlite") + ";Version=3;";
        }

        [Fact]
        public void ArgumentsGiveTextTypeColourAndInterval()
        {
            int warn = Color.FromArgb(255, 10, 20, 30).ToArgb();
            // Per the asserts, %20 is decoded to a space, the sixth argument is the ARGB
            // background colour, and "3" becomes an interval of 3000.
            var form = new Form_Alert(new[] { "Paper%20low", "w", "-1", "-1", "-1", warn.ToString(), "3" });
            try
            {
                var text = form.Controls.Find("lblMsg", true).Single();
                Assert.Equal("Paper low", text.Text);
                Assert.Equal(3000, form.interval);
                Assert.Equal(warn, form.BackColor.ToArgb());
                Assert.False(form.IsDisposed);
            }
            finally
            {
                // Closing in finally keeps the form from staying open when an assertion fails.
                form.Close();
            }
        }

        [Fact]
        public void SlotIsTakenUntilReleased()
        {
            Database.CreateNotiTblTable();
            var db = new Database();
            // The first check finds slot 4 free and the second finds it taken, so the check itself
            // claims the slot; only UpdateFormIsVisibleOff frees it again.
            Assert.False(db.CheckFormIsVisible("4"));
            Assert.True(db.CheckFormIsVisible("4"));
            db.UpdateFormIsVisibleOff("4");
            Assert.False(db.CheckFormIsVisible("4"));
        }
    }
}
