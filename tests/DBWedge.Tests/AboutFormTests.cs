/*
 * Checks that the About dialog opened from the main window shows the assembly version and the
 * trial notice, with each modal dialog answered through TestSupport.OnModal.
 */
using System.Windows.Forms;
using Xunit;

namespace DBWedge.Tests
{
    public class AboutFormTests
    {
        public AboutFormTests()
        {
            TestSupport.Reset();
        }

        [Fact]
        public void AboutButtonShowsTheVersionAndTheTrial()
        {
            MainForm main = null;
            // Building MainForm brings up the licence dialog, which is closed without a key so the
            // run stays a trial for the final assertion.
            TestSupport.OnModal<LicenseForm>(f => f.Close(), () => main = new MainForm());
            main.Show();
            string version = null;
            bool trial = false;
            TestSupport.OnModal<AboutForm>(about =>
            {
                version = TestSupport.Get<Label>(about, "VersionLabel").Text;
                trial = TestSupport.Get<Label>(about, "TrialLabel").Visible;
                TestSupport.Click(about, "OKButton");
            }, () => TestSupport.Click(main, "AboutButton"));
            main.Close();

            Assert.Equal("バージョン " + typeof(MainForm).Assembly.GetName().Version, version);
            Assert.True(trial);
        }
    }
}
