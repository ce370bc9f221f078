/*
 * Opens the load-progress form and checks its icon size and default caption text, that the text
 * and progress setters round-trip, and that an out-of-range progress value is rejected.
 */
using System;
using Xunit;

namespace NCP81111.Tests
{
    public class ProgressWindowTests
    {
        [Fact]
        public void OpensWithItsIconAndShowsTextAndProgress()
        {
            using (frmLoadFileProgress form = new frmLoadFileProgress())
            {
                form.Show();
                Assert.Equal(16, form.Icon.Width);
                Assert.Equal("Loading registers...", form.InfoText);
                form.InfoText = "Register 0x10";
                form.ProgressValue = 40;
                Assert.Equal("Register 0x10", form.InfoText);
                Assert.Equal(40, form.ProgressValue);
                // A value above 100 is expected to throw rather than be clamped.
                Assert.Throws<ArgumentOutOfRangeException>(() => form.ProgressValue = 101);
                form.Close();
            }
        }
    }
}
