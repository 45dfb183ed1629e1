/*
 * Drives LicenseForm with no valid key and checks that neither a refused key nor the trial button
 * stores anything in the ini file or clears MainForm.isTrial.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DBWedge.Tests
{
    /// <summary>
    /// The licence dialog's refusals and its trial button. No valid key is used: the tests run as the trial.
    /// </summary>
    public class LicenseFormTests
    {
        public LicenseFormTests()
        {
            TestSupport.Reset();
        }

        /// <summary>
        /// True when there is no ini file or its text lacks the licenseKey entry name.
        /// </summary>
        static bool NoLicenseKeyStored()
        {
            return !File.Exists(TestSupport.IniPath) || !File.ReadAllText(TestSupport.IniPath).Contains("licenseKey");
        }

        [Fact]
        public void EmptyAndWrongKeysAreRefusedAndNothingIsStored()
        {
            using (LicenseForm form = new LicenseForm())
            {
                form.Show();
                TextBox keyBox = TestSupport.Get<TextBox>(form, "LicenseKeyTextBox");

                // Each case must raise exactly its one message and leave the dialog open and
                // shown.
                foreach ((string key, string message) in new[]
                {
                    ("", "ライセンスキーを入力してください"),
                    ("WRONG-KEY-1234", "ライセンスキーが正しくありません"),
                })
                {
                    keyBox.Text = key;
                    // Message boxes are answered with OK, and the returned list holds their texts
                    // in order.
                    List<string> messages = TestSupport.AnswerMessageBoxes(DialogResult.OK, () => TestSupport.Click(form, "AuthButton"));

                    Assert.Equal(new[] { message }, messages);
                    Assert.False(form.IsDisposed);
                    Assert.True(form.Visible);
                    Assert.True(MainForm.isTrial);
                    Assert.True(NoLicenseKeyStored());
                }
            }
        }

        [Fact]
        public void TrialButtonClosesTheDialogAndKeepsTheTrial()
        {
            // Not wrapped in using, because the trial button is expected to dispose the form
            // itself.
            LicenseForm form = new LicenseForm();
            form.Show();
            // A wrong key in the box must be ignored by the trial button: no message is shown and
            // nothing is stored.
            TestSupport.Get<TextBox>(form, "LicenseKeyTextBox").Text = "WRONG-KEY-1234";

            List<string> messages = TestSupport.AnswerMessageBoxes(DialogResult.OK, () => TestSupport.Click(form, "TrialButton"));

            Assert.Empty(messages);
            Assert.True(form.IsDisposed);
            Assert.True(MainForm.isTrial);
            Assert.True(NoLicenseKeyStored());
        }
    }
}
