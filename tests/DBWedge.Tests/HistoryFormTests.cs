/*
 * Drives HistoryForm against the database that TestSupport.Reset prepares. Edits, deletes and the
 * confirmed delete-all in the grid must show up in READ_DATA_TABLE at once. ExportLog must write
 * CSV lines whose date and time columns and encoding follow the saved settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DBWedge.Data;
using DBWedge.Util;
using Xunit;

namespace DBWedge.Tests
{
    public class HistoryFormTests
    {
        public HistoryFormTests()
        {
            TestSupport.Reset();
        }

        /// <summary>
        /// Column 1 of each READ_DATA_TABLE row is the code, returned in insertion order.
        /// </summary>
        private static string[] Codes()
        {
            return DBUtil.SelectAll("READ_DATA_TABLE").Select(r => r[1]).ToArray();
        }

        [Fact]
        public void ListsTheReadsAndEditDeleteAndDeleteAllChangeTheTable()
        {
            DBUtil.InsertData("A001");
            DBUtil.InsertData("B002");
            DBUtil.InsertData("C003");
            using (HistoryForm form = new HistoryForm())
            {
                form.Show();
                DataGridView grid = TestSupport.Get<DataGridView>(form, "HistoryDataGridView");
                Assert.Equal(new[] { "A001", "B002", "C003" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["CodeColumn"].Value));
                // Column 2 of the row holds the timestamp, shown unchanged in DateTimeColumn.
                Assert.Equal(DBUtil.SelectAll("READ_DATA_TABLE")[0][2], grid.Rows[0].Cells["DateTimeColumn"].Value);

                // コードを編集すると保存される
                grid.CurrentCell = grid.Rows[0].Cells["CodeColumn"];
                grid.BeginEdit(false);
                grid.EditingControl.Text = "A999";
                // EndEdit alone writes the new code to the table; no save button is pressed.
                grid.EndEdit();
                Assert.Equal(new[] { "A999", "B002", "C003" }, Codes());

                // 選択行の削除
                grid.CurrentCell = grid.Rows[1].Cells["CodeColumn"];
                TestSupport.Click(form, "DeleteButton");
                Assert.Equal(new[] { "A999", "C003" }, Codes());
                // The grid is reloaded after the delete, and the counts here and below show it has
                // no empty new-row line.
                Assert.Equal(2, grid.Rows.Count);

                // 全削除は確認で「いいえ」なら何もしない
                TestSupport.AnswerMessageBoxes(DialogResult.No, () => TestSupport.Click(form, "DeleteAllButton"));
                Assert.Equal(2, Codes().Length);
                // AnswerMessageBoxes returns the texts it answered, so this also proves exactly
                // one confirmation is asked.
                Assert.Equal(new[] { "全てのログを削除しますか？" }, TestSupport.AnswerMessageBoxes(DialogResult.Yes, () => TestSupport.Click(form, "DeleteAllButton")));
                Assert.Empty(Codes());
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void ExportWritesDateAndTimeOnlyWhenOnInTheChosenEncoding()
        {
            DBUtil.InsertData("日本語コード");
            // The stored timestamp has one space between its date and time parts; the export is
            // expected to write whichever part is switched on.
            string[] dateTime = DBUtil.SelectAll("READ_DATA_TABLE")[0][2].Split(' ');
            string file = Path.Combine(TestSupport.SettingPath, "log.csv");

            SettingData s = new SettingData();
            s.logDate = true;
            s.logTime = false;
            s.logEncode = "Shift-JIS";
            s.SaveSettingData();
            using (HistoryForm form = new HistoryForm())
            {
                // ExportLog reads the settings on each call, as the second export below follows
                // the changed file without a new form.
                form.ExportLog(file);
                Assert.Equal(Encoding.GetEncoding("shift_jis").GetBytes(dateTime[0] + ",日本語コード" + Environment.NewLine), File.ReadAllBytes(file));

                s.logDate = false;
                s.logTime = true;
                s.logEncode = "UTF-8";
                s.SaveSettingData();
                form.ExportLog(file);
                // Comparing whole bytes also shows that no UTF-8 byte-order mark is written and
                // that lines end with Environment.NewLine.
                Assert.Equal(Encoding.UTF8.GetBytes(dateTime[1] + ",日本語コード" + Environment.NewLine), File.ReadAllBytes(file));
            }
        }
    }
}
