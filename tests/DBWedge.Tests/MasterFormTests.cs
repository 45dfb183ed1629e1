/*
 * Covers master data import and registration. ImportMaster reads a CSV file in the saved encoding
 * and either replaces MASTER_TABLE or adds to it, leaving the table as it was on the failures
 * tested here. MasterRegisterForm stores a code and name pair that is typed in or received over a
 * serial port. The settings each import uses are first written to the ini file through
 * SaveMasterSetting.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DBWedge.Data;
using DBWedge.Util;
using Xunit;

namespace DBWedge.Tests
{
    public class MasterFormTests
    {
        public MasterFormTests()
        {
            TestSupport.Reset();
        }

        /// <summary>
        /// Formats each row as code=name from columns 1 and 2, so the table contents compare as
        /// plain strings.
        /// </summary>
        private static string[] Pairs()
        {
            return DBUtil.SelectAll("MASTER_TABLE").Select(r => r[1] + "=" + r[2]).ToArray();
        }

        private static void SaveMasterSetting(bool overwrite, string encode)
        {
            SettingData s = new SettingData();
            s.masterOverwrite = overwrite;
            s.masterEncode = encode;
            s.SaveSettingData();
        }

        [Fact]
        public void ImportOverwritesOrAddsShiftJisLines()
        {
            DBUtil.InsertMaster("OLD", "古い");
            string file = Path.Combine(TestSupport.SettingPath, "master.csv");
            // The quoted second field keeps its comma, giving the name "み,かん".
            File.WriteAllText(file, "A001,りんご\r\nA002,\"み,かん\"\r\n", Encoding.GetEncoding("shift_jis"));
            SaveMasterSetting(true, "Shift-JIS");
            using (MasterForm form = new MasterForm())
            {
                form.Show();
                form.ImportMaster(file);
                // With overwrite on, the earlier OLD row is gone and only the file's two rows
                // remain.
                Assert.Equal(new[] { "A001=りんご", "A002=み,かん" }, Pairs());
                Assert.Equal(2, TestSupport.Get<DataGridView>(form, "MasterDataGridView").Rows.Count);

                File.WriteAllText(file, "B001,ぶどう\r\n", Encoding.GetEncoding("shift_jis"));
                SaveMasterSetting(false, "Shift-JIS");
                form.ImportMaster(file);
                // With overwrite off, the new row is added after the existing ones.
                Assert.Equal(new[] { "A001=りんご", "A002=み,かん", "B001=ぶどう" }, Pairs());
            }
        }

        [Fact]
        public void ImportWithADuplicateLeavesTheTableAsItWas()
        {
            DBUtil.InsertMaster("OLD", "古い");
            string file = Path.Combine(TestSupport.SettingPath, "master.csv");
            File.WriteAllText(file, "B001,x\nB002,y\nB001,z\n");
            SaveMasterSetting(true, "UTF-8");
            using (MasterForm form = new MasterForm())
            {
                // The third CSV line repeats the key B001, so the message names that line,
                // counting from 1, and quotes it as read.
                Assert.Equal(new[] { "3行目のデータを登録できませんでした" + Environment.NewLine + "B001,z" },
                    TestSupport.AnswerMessageBoxes(DialogResult.OK, () => form.ImportMaster(file)));
                // Even OLD, which the overwrite would have removed, is still there: the rows added
                // before the failure are undone along with the deletion.
                Assert.Equal(new[] { "OLD=古い" }, Pairs());
            }
            // 取り込み後の共有接続は閉じられている
            DBUtil.InsertMaster("NEW", "新");
            Assert.Equal(new[] { "OLD=古い", "NEW=新" }, Pairs());

            // 別の接続が読み取り中のため、コミットできない
            File.WriteAllText(file, "C001,x\n");
            using (SQLiteConnection other = new SQLiteConnection("Data Source=" + Path.Combine(TestSupport.SettingPath, "DBWedge.db")))
            {
                other.Open();
                using (SQLiteDataReader reader = new SQLiteCommand("SELECT * FROM MASTER_TABLE;", other).ExecuteReader())
                using (MasterForm form = new MasterForm())
                {
                    // Keeps the other connection's read open while the import tries to commit.
                    reader.Read();
                    Assert.Equal(new[] { "マスタの取り込みに失敗しました" }, TestSupport.AnswerMessageBoxes(DialogResult.OK, () => form.ImportMaster(file)));
                }
            }
            Assert.Equal(new[] { "OLD=古い", "NEW=新" }, Pairs());
        }

        [Fact]
        public void RegisterStoresATypedPairAndRefusesEmptyAndDuplicate()
        {
            // The shared instance is disposed in the finally block, so the next Instance call
            // builds a fresh form.
            MasterRegisterForm f = MasterRegisterForm.Instance;
            TextBox from = TestSupport.Get<TextBox>(f, "MasterFromTextBox");
            TextBox to = TestSupport.Get<TextBox>(f, "MasterToTextBox");
            try
            {
                to.Text = "りんご";
                // With only the name filled in, the empty code is refused with a message and
                // nothing is stored.
                Assert.Equal(new[] { "変換前データが入力されていません" }, TestSupport.AnswerMessageBoxes(DialogResult.OK, () => TestSupport.Click(f, "RegisterButton")));
                Assert.Empty(Pairs());

                from.Text = "A001";
                Assert.Empty(TestSupport.AnswerMessageBoxes(DialogResult.OK, () => TestSupport.Click(f, "RegisterButton")));
                Assert.Equal("りんご", DBUtil.SelectMasterData("A001")[0][0]);
                // After a successful registration the code box is cleared for the next entry.
                Assert.Equal("", from.Text);

                from.Text = "A001";
                to.Text = "みかん";
                // A second pair with the same code is refused, and the first name is kept.
                Assert.Equal(new[] { "同一データがマスタに登録されています" }, TestSupport.AnswerMessageBoxes(DialogResult.OK, () => TestSupport.Click(f, "RegisterButton")));
                Assert.Equal(new[] { "A001=りんご" }, Pairs());
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void RegisterMovesOnOnlyAtTheEndOfAScanSplitOverSeveralReads()
        {
            string folder = Path.Combine(Path.GetTempPath(), "dbwedge-register-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // StartScanner returns a process linking the two paths, so bytes written to the
            // scanner path arrive at the port path saved below.
            Process socat = TestSupport.StartScanner(folder + "/port", folder + "/scanner");
            SettingData settings = new SettingData();
            settings.portName = folder + "/port";
            settings.SaveSettingData();
            MasterRegisterForm f = MasterRegisterForm.Instance;
            try
            {
                f.Show();
                Assert.True(TestSupport.Activate(f));
                TestSupport.Click(f, "ReadButton");
                System.IO.Ports.SerialPort port = TestSupport.Get<System.IO.Ports.SerialPort>(f, "SerialPort");
                // A scan is finished only by CR: A0 and then 01 with CR fill the code box with
                // A001 and move on, then B and 2 with CR fill the name box with B2.
                foreach (string piece in new[] { "A0", "01\r", "B", "2\r" })
                {
                    File.WriteAllText(folder + "/scanner", piece);
                    // Waits until the whole piece is buffered, so each handler call sees exactly
                    // that piece.
                    TestSupport.WaitFor(() => port.BytesToRead == piece.Length);
                    // Mono は DataReceived を起こさないので、受信時の処理を直接呼ぶ
                    TestSupport.Call(f, "SerialPort_DataReceived", null, null);
                }
                Assert.Equal("A001", TestSupport.Get<TextBox>(f, "MasterFromTextBox").Text);
                Assert.Equal("B2", TestSupport.Get<TextBox>(f, "MasterToTextBox").Text);
            }
            finally
            {
                f.Dispose();
                socat.Kill();
            }
        }
    }
}
