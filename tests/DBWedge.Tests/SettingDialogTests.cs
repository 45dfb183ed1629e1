/*
 * Drives SettingForm and its helper dialogs, reached through their static Instance properties, by
 * setting list selections and raising clicks through reflection. The test then confirms the
 * settings and checks that a freshly built SettingData reads back what the dialogs put into the
 * boxes.
 */
using System;
using System.Windows.Forms;
using DBWedge.Data;
using DBWedge.Util;
using Xunit;

namespace DBWedge.Tests
{
    public class SettingDialogTests
    {
        public SettingDialogTests()
        {
            TestSupport.Reset();
        }

        /// <summary>Selects the list item shown as <paramref name="name"/> and clicks the dialog's button.</summary>
        private static void Choose(Form dialog, string listName, string name, string buttonName = "AddButton")
        {
            ListBox list = TestSupport.Get<ListBox>(dialog, listName);
            // FindStringExact gives -1 for a missing item, which clears the selection before the
            // click.
            list.SelectedIndex = list.FindStringExact(name);
            TestSupport.Click(dialog, buttonName);
        }

        [Fact]
        public void DialogsFillTheSettingBoxesAndConfirmSavesWhatTheyPut()
        {
            SettingForm form = SettingForm.Instance;
            form.Show();

            // 特殊キー: prefix, then the window is closed and opened again for the suffix.
            TestSupport.Click(form, "PreControlCodeButton");
            ControlCodeForm keys = ControlCodeForm.Instance;
            Assert.True(keys.Visible);
            Choose(keys, "KeyListBox", "Tab");
            Choose(keys, "KeyListBox", "F12");
            TestSupport.Click(keys, "CloseButton");
            // Closing disposes the key dialog, so the suffix button yields a new Instance.
            Assert.True(keys.IsDisposed);
            TestSupport.Click(form, "PostControlCodeButton");
            Assert.NotSame(keys, ControlCodeForm.Instance);
            Choose(ControlCodeForm.Instance, "KeyListBox", "Enter");
            Assert.Equal("{TAB}{F12}", form.PreffixTextBox.Text);
            Assert.Equal("{ENTER}", form.SuffixTextBox.Text);

            // 開始/終了コード: one dialog for both boxes, with a clear and a double click.
            TestSupport.Click(form, "StartOfRecordButton");
            RecordSettingForm record = RecordSettingForm.Instance;
            Choose(record, "CodeListBox", "ETX");
            TestSupport.Click(record, "ClearButton");
            Choose(record, "CodeListBox", "STX");
            TestSupport.Click(form, "EndOfRecordButton");
            // One RecordSettingForm serves both buttons; what it writes goes to the box of the
            // button last pressed.
            Assert.Same(record, RecordSettingForm.Instance);
            Choose(record, "CodeListBox", "CR");
            ListBox codes = TestSupport.Get<ListBox>(record, "CodeListBox");
            codes.SelectedIndex = codes.FindStringExact("DEL");
            TestSupport.Call(record, "CodeListBox_DoubleClick", record, EventArgs.Empty);
            // ETX followed by Clear leaves only STX; each code is written as 0xNN followed by a
            // space.
            Assert.Equal("0x02 ", form.StartOfRecordTextBox.Text);
            Assert.Equal("0x0D 0x7F ", form.EndOfRecordTextBox.Text);

            // 置換元: the tag goes in at the caret of the chosen box.
            form.ReplaceFromTextBox2.Text = "AB";
            // The caret sits between A and B, where the <1D> tag is inserted.
            form.ReplaceFromTextBox2.SelectionStart = 1;
            TestSupport.Click(form, "ReplaceFromButton2");
            Choose(ReplaceSettingForm.Instance, "CodeListBox", "GS");
            Assert.Equal("A<1D>B", form.ReplaceFromTextBox2.Text);
            Assert.Equal("", form.ReplaceFromTextBox1.Text);

            TestSupport.Click(form, "SettingEndButton");

            SettingData data = new SettingData();
            Assert.Equal("{TAB}{F12}", data.preffix);
            Assert.Equal("{ENTER}", data.suffix);
            Assert.Equal(new byte[] { 0x02 }, data.startOfRecord);
            Assert.Equal(new byte[] { 0x0D, 0x7F }, data.endOfRecord);
            // The box keeps the tag text; ExpandWithEscape turns <1D> into U+001D.
            Assert.Equal("A\u001DB", CharactorCodeUtil.ExpandWithEscape(data.replaceFrom2));
        }
    }
}
