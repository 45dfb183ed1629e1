/*
 * Drives MainForm end to end, with a socat pty pair standing in for the scanner. Each test saves
 * its settings, builds the main window and clears the licence dialog so the trial stays on, then
 * presses スタート. It writes bytes into the scanner end and checks the text boxes, status labels,
 * clipboard or READ_DATA_TABLE. Send only writes a chunk. Scan also waits until the program has
 * drained the port and re-armed ReceiveTimer, so assertions made after it see the finished read.
 * Every test instance owns its own folder and socat process, and Dispose tears both down.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DBWedge.Data;
using DBWedge.Util;
using Xunit;

namespace DBWedge.Tests
{
    /// <summary>
    /// Scans through MainForm: a socat pty pair stands in for the scanner, the program opens one
    /// end as its serial port and the test writes reads into the other.
    /// </summary>
    public class ScanTests : IDisposable
    {
        /// <summary>
        /// A Guid in "N" form (32 hex digits) keeps each instance's pty links apart from those of
        /// other runs.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "dbwedge-scan-" + Guid.NewGuid().ToString("N"));
        readonly Process socat;
        MainForm form;

        public ScanTests()
        {
            // Reset comes first so that config.ini is gone, the template database is copied in and
            // MainForm.isTrial is true before anything reads them.
            TestSupport.Reset();
            Directory.CreateDirectory(folder);
            // "port" is the end MainForm opens as its serial port and "scanner" is the end Send
            // writes into; StartScanner returns only once the scanner link exists.
            socat = TestSupport.StartScanner(folder + "/port", folder + "/scanner");
        }

        public void Dispose()
        {
            // form stays null when a test fails before Start, hence the null check.
            form?.Close();
            socat.Kill();
        }

        SettingData Settings()
        {
            SettingData settings = new SettingData();
            // Only portName is set here; every other field keeps what the SettingData constructor
            // gives, and since Reset deleted config.ini those are defaults.
            settings.portName = folder + "/port";
            return settings;
        }

        /// <summary>Starts the program's main window (the licence dialog left as the trial) and presses スタート.</summary>
        void Start(SettingData settings, bool active = true)
        {
            // Settings are written to config.ini before MainForm is built.
            settings.SaveSettingData();
            // The MainForm constructor shows LicenseForm modally; OnModal's timer closes it, which
            // leaves the trial, and the assignment to form happens inside the action.
            TestSupport.OnModal<LicenseForm>(f => f.Close(), () => form = new MainForm());
            form.Show();
            if (active)
            {
                // Tests that check output outside the main window pass active = false, so the
                // window is never given focus.
                Assert.True(TestSupport.Activate(form));
            }
            // ReadButton toggles between start and stop; this first click starts reading.
            TestSupport.Click(form, "ReadButton");
        }

        /// <summary>Stops, saves other settings and starts again, as a user does between reads.</summary>
        void Restart(SettingData settings)
        {
            // The first click stops and the second starts again, so the settings saved in between
            // are the ones in use for the following reads.
            TestSupport.Click(form, "ReadButton");
            settings.SaveSettingData();
            TestSupport.Click(form, "ReadButton");
        }

        /// <summary>Writes one chunk as the scanner sends it.</summary>
        void Send(string data)
        {
            // Each char becomes one byte with no encoding, so "\x02" is sent as 0x02 and only
            // chars below 256 come through unchanged.
            byte[] bytes = data.Select(c => (byte)c).ToArray();
            // Each chunk is its own open, write and close on the scanner link.
            using (FileStream scanner = new FileStream(folder + "/scanner", FileMode.Open, FileAccess.Write))
            {
                scanner.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>Writes one chunk as the scanner sends it and lets the program read it.</summary>
        void Scan(string data)
        {
            Send(data);
            // 読み取られて処理が済むと、タイマーが再開される
            System.IO.Ports.SerialPort port = TestSupport.Get<System.IO.Ports.SerialPort>(form, "SerialPort");
            System.Windows.Forms.Timer timer = TestSupport.Get<System.Windows.Forms.Timer>(form, "ReceiveTimer");
            // This wait holds in either order: bytes still pending in the port, or the program
            // already handling them with the timer off.
            TestSupport.WaitFor(() => port.BytesToRead > 0 || !timer.Enabled, 1000);
            // The read counts as finished once the buffer is empty and the timer is on again;
            // WaitFor's result is ignored, so a timeout here surfaces only in the later
            // assertions.
            TestSupport.WaitFor(() => port.BytesToRead == 0 && timer.Enabled, 1500);
            // The condition never holds, so this is a fixed 50 ms of message pumping for the UI to
            // settle.
            TestSupport.WaitFor(() => false, 50);
        }

        string Box(string name) => TestSupport.Get<TextBox>(form, name).Text;

        string Status(string name) => TestSupport.Get<ToolStripStatusLabel>(form, name).Text;

        /// <summary>
        /// Takes column 1 of each row, in the order SelectAll returns them.
        /// </summary>
        string[] Log() => DBUtil.SelectAll("READ_DATA_TABLE").Select(row => row[1]).ToArray();

        [Fact]
        public void ScanShowsTheReadInTheMainWindowLogsItAndStopClosesThePort()
        {
            SettingData settings = Settings();
            settings.logSave = true;
            Start(settings);
            Assert.Equal("接続成功", Status("ConnectStatusLabel"));
            Assert.Contains("評価版", form.Text);

            // With the default control-code rule (2) the CR is removed from the output but shown
            // as <0D> in the input box, and the log stores the output.
            Scan("ABC\r");
            Assert.Equal("41 42 43 0D", Box("InputByteTextBox"));
            Assert.Equal("ABC<0D>", Box("InputStringTextBox"));
            Assert.Equal("ABC", Box("OutputStringTextBox"));
            Assert.Equal(new[] { "ABC" }, Log());

            // The second click stops: the port must be closed and the settings button usable
            // again.
            TestSupport.Click(form, "ReadButton");
            Assert.False(TestSupport.Get<System.IO.Ports.SerialPort>(form, "SerialPort").IsOpen);
            Assert.True(TestSupport.Get<Button>(form, "SettingButton").Enabled);
        }

        [Fact]
        public void StopWhileAReadIsHandledLeavesTheTimerOff()
        {
            SettingData settings = Settings();
            // readWait of 1000 ms keeps the program busy inside its read long enough for the stop
            // to land during it.
            settings.readWait = 1000;
            Start(settings);
            System.IO.Ports.SerialPort port = TestSupport.Get<System.IO.Ports.SerialPort>(form, "SerialPort");
            Send("ABC\r");
            Assert.True(TestSupport.WaitFor(() => port.BytesToRead > 0));
            // 読み取り処理が入力待ちの間にストップする
            TestSupport.WaitFor(() => false, 300);
            TestSupport.Click(form, "ReadButton");
            Assert.False(port.IsOpen);
            // WaitFor returning false means the timer stayed off for the whole second.
            Assert.False(TestSupport.WaitFor(() => TestSupport.Get<System.Windows.Forms.Timer>(form, "ReceiveTimer").Enabled, 1000));
        }

        [Fact]
        public void APortThatDoesNotExistIsReported()
        {
            SettingData settings = Settings();
            // No pty exists at this path, so opening the port fails.
            settings.portName = folder + "/none";
            Start(settings);
            Assert.Equal("ポートのオープンに失敗しました", Status("ConnectStatusLabel"));
            Assert.True(TestSupport.Get<Button>(form, "SettingButton").Enabled);
        }

        [Fact]
        public void StartAndEndCodesCutTheRecordOutOfSplitReads()
        {
            SettingData settings = Settings();
            settings.startOfRecord = new byte[] { 0x02 };
            settings.endOfRecord = new byte[] { 0x0D, 0x0A };
            Start(settings);

            // Trace: "no start code" has no STX and yields nothing, and "x" before STX is dropped.
            // "AB" is held until "C\rD\r\n" ends the record, so the input shows ABC CR D and the
            // output removes the CR, giving ABCD. "rest" after the end code is not part of it.
            Scan("no start code");
            Scan("x\x02" + "AB");
            Assert.Equal("", Box("OutputStringTextBox"));
            Scan("C\rD\r\nrest");
            Assert.Equal("41 42 43 0D 44", Box("InputByteTextBox"));
            Assert.Equal("ABCD", Box("OutputStringTextBox"));
        }

        [Fact]
        public void AnEmptyRecordDoesNotStopLaterReads()
        {
            SettingData settings = Settings();
            settings.endOfRecord = new byte[] { 0x0D };
            settings.logSave = true;
            Start(settings);
            Scan("R1\r");
            // A lone CR is a record with no data, which is logged as an empty string.
            Scan("\r");
            Scan("R2\r");
            Assert.Equal("R2", Box("OutputStringTextBox"));
            Assert.Equal(new[] { "R1", "", "R2" }, Log());
        }

        [Fact]
        public void ControlCodesAreKeptShownAsTagsOrRemoved()
        {
            SettingData settings = Settings();
            // Traced for "A\tB\r": rule 0 keeps both control codes, 1 turns them into <09> and
            // <0D>, 2 removes them.
            settings.controlCode = 0;
            Start(settings);
            Scan("A\tB\r");
            Assert.Equal("A\tB\r", Box("OutputStringTextBox"));

            settings.controlCode = 1;
            Restart(settings);
            Scan("A\tB\r");
            Assert.Equal("A<09>B<0D>", Box("OutputStringTextBox"));

            settings.controlCode = 2;
            Restart(settings);
            Scan("A\tB\r");
            Assert.Equal("AB", Box("OutputStringTextBox"));
        }

        [Fact]
        public void ExtractionThenReplacementsInOrderWithTagsExpanded()
        {
            SettingData settings = Settings();
            // Trace: from 2 for 4 takes "B\tCD" (1-based). <09> is expanded to a tab and becomes
            // "-", giving "B-CD"; "-C" becomes "+", giving "B+D"; "+" becomes "=", giving "B=D".
            settings.subStringFrom = 2;
            settings.subStringLength = 4;
            settings.replaceFrom1 = "<09>";
            settings.replaceTo1 = "-";
            settings.replaceFrom2 = "-C";
            settings.replaceTo2 = "+";
            settings.replaceFrom3 = "+";
            settings.replaceTo3 = "=";
            Start(settings);
            Scan("AB\tCDE\r");
            Assert.Equal("B=D", Box("OutputStringTextBox"));

            // Length 0 takes the rest, "B\tCDE\r", which goes through the same steps to "B=DE"
            // once the CR is removed.
            settings.subStringLength = 0;
            Restart(settings);
            Scan("AB\tCDE\r");
            Assert.Equal("B=DE", Box("OutputStringTextBox"));

            // A start past the 7-byte read gives an empty result.
            settings.subStringFrom = 9;
            Restart(settings);
            Scan("AB\tCDE\r");
            Assert.Equal("", Box("OutputStringTextBox"));
        }

        [Fact]
        public void TheMasterReplacesAFoundCodeAndReportsAMissingOne()
        {
            DBUtil.InsertMaster("ABC", "商品A");
            SettingData settings = Settings();
            settings.masterUse = true;
            settings.controlCode = 0;
            settings.logSave = true;
            // logData 1 logs the reworked output, so a master hit logs 商品A.
            settings.logData = 1;
            Start(settings);
            Scan("ABC\r");
            Assert.Equal("商品A", Box("OutputStringTextBox"));

            // With the default masterNotFound the program shows a message box, answered OK here;
            // the input box still shows the read, the output stays empty and nothing is logged.
            var messages = TestSupport.AnswerMessageBoxes(DialogResult.OK, () => Scan("XYZ\r"));
            Assert.Equal(new[] { "一致するマスタが見つかりませんでした" }, messages);
            Assert.Equal("マスタが見つかりませんでした", Status("StatusLabel"));
            Assert.Equal("XYZ<0D>", Box("InputStringTextBox"));
            Assert.Equal("", Box("OutputStringTextBox"));
            Assert.Equal(new[] { "商品A" }, Log());

            // masterNotFound 1 passes an unknown code through as read and logs it.
            settings.masterNotFound = 1;
            Restart(settings);
            Scan("XYZ\r");
            Assert.Equal("XYZ", Box("OutputStringTextBox"));
            Assert.Equal(new[] { "商品A", "XYZ" }, Log());
        }

        [Fact]
        public void TheLogStoresTheReadOrTheReworkedDataWithItsControlCodeRule()
        {
            SettingData settings = Settings();
            settings.logSave = true;
            settings.replaceFrom1 = "A";
            settings.replaceTo1 = "Z";
            // First read: logData 0 with logControlCode 0 logs the raw read with the CR as <0D>.
            // Second: 1 and 1 log the replaced "ZB" with the CR removed.
            settings.logData = 0;
            settings.logControlCode = 0;
            Start(settings, false);
            Scan("AB\r");

            settings.logData = 1;
            settings.logControlCode = 1;
            Restart(settings);
            Scan("AB\r");
            Assert.Equal(new[] { "AB<0D>", "ZB" }, Log());
        }

        [Fact]
        public void OutsideTheMainWindowTheReadIsPastedThroughTheClipboard()
        {
            SettingData settings = Settings();
            // outputPattern 1 with no active form sends the read to the clipboard instead of the
            // main window's box.
            settings.outputPattern = 1;
            Start(settings, false);
            Assert.Null(Form.ActiveForm);
            Scan("PASTE\r");
            Assert.Equal("PASTE", Clipboard.GetText());
            Assert.Equal("", Box("OutputStringTextBox"));
        }

        [Fact]
        public void KeyEmulationOfAnEmptyReadStillSendsPrefixAndSuffix()
        {
            SettingData settings = Settings();
            // The lone CR is removed, leaving an empty read, yet prefix and suffix are still typed
            // into the focused box as "PS".
            settings.outputPattern = 2;
            settings.preffix = "P";
            settings.suffix = "S";
            Start(settings, false);
            // 別のウィンドウの入力欄がアクティブな間に、制御コードだけの読み取りが空の文字列になる
            using (Form other = new Form())
            {
                TextBox box = new TextBox();
                other.Controls.Add(box);
                other.Show();
                Assert.True(TestSupport.Activate(other));
                box.Focus();
                Scan("\r");
                Assert.True(TestSupport.WaitFor(() => box.Text == "PS"), box.Text);
            }
        }

        [Fact]
        public void TheTrialStopsReadingAfterItsLimit()
        {
            SettingData settings = Settings();
            settings.logSave = true;
            settings.outputPattern = 0;
            Start(settings, false);
            // The trial accepts 20 reads, each logged.
            for (int i = 0; i < 20; i++)
            {
                Scan("R" + i + "\r");
            }
            Assert.Equal(20, Log().Length);

            // The 21st read raises exactly one limit message, and later reads add nothing to the
            // log.
            var messages = TestSupport.AnswerMessageBoxes(DialogResult.OK, () => Scan("R20\r"));
            Assert.StartsWith("評価版の読取制限回数を超えました。", Assert.Single(messages));
            Scan("R21\r");
            Assert.Equal(20, Log().Length);
        }
    }
}
