/*
 * Checks that confirming SettingForm with mostly default values writes every key to config.ini and
 * that a new SettingData reads them back. A socat link at /dev/ttyUSB98 gives the port list an
 * entry. The test types a Japanese prefix, picks the port, then clicks the drop-down again without
 * choosing anything.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DBWedge.Data;
using Xunit;

namespace DBWedge.Tests
{
    public class SettingFormTests
    {
        public SettingFormTests()
        {
            TestSupport.Reset();
        }

        [Fact]
        public void ConfirmWritesTheDefaultsThatTheNextStartReadsBack()
        {
            // 設定画面の COM番号 に出るポート
            Process socat = TestSupport.StartScanner("/dev/ttyUSB98", Path.Combine(TestSupport.ConfigHome, "scanner"));
            SettingForm form = SettingForm.Instance;
            form.Show();
            Assert.Equal("9600", TestSupport.Get<ComboBox>(form, "BaudRateComboBox").Text);
            TestSupport.Get<TextBox>(form, "PreffixTextBox").Text = "日本語のプレフィックス";
            // ポートを選んだ後、プルダウンをもう一度クリックして何も選ばずに閉じる
            ComboBox ports = TestSupport.Get<ComboBox>(form, "PortNameComboBox");
            ports.Text = "/dev/ttyUSB98";
            // OnMouseClick is raised through reflection; the typed port name must survive this
            // click.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ports, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            TestSupport.Click(form, "SettingEndButton");
            socat.Kill();
            // The port is gone before SettingData is read back, so the saved name comes from the
            // ini alone.
            File.Delete("/dev/ttyUSB98");
            Assert.True(form.IsDisposed);

            string ini = File.ReadAllText(TestSupport.IniPath);
            foreach (string key in new[] { "portName", "baudRate", "dataBits", "parity", "stopBits", "handshake", "rts", "dtr", "readWait",
                "preffix", "suffix", "replaceFrom1", "replaceTo1", "replaceFrom2", "replaceTo2", "replaceFrom3", "replaceTo3",
                "subStringFrom", "subStringLength", "startOfRecord", "endOfRecord", "controlCode", "outputPattern", "imeUse",
                "copyPasteDataRetention", "preffixWait", "suffixWait", "logSave", "logData", "logControlCode", "logDate", "logTime",
                "logEncode", "masterUse", "masterOverwrite", "masterEncode", "masterNotFound" })
            {
                // Prefixing both strings with a newline makes each key match only at the start of
                // a line, the first line included.
                Assert.Contains("\n" + key + "=", "\n" + ini);
            }

            // Defaults read back: 9600, なし, control-code rule 2, output pattern 1 and no start
            // code; the Japanese prefix survives the round trip.
            SettingData data = new SettingData();
            Assert.Equal("/dev/ttyUSB98", data.portName);
            Assert.Equal(9600, data.baudRate);
            Assert.Equal("なし", data.parity);
            Assert.Equal(2, data.controlCode);
            Assert.Equal(1, data.outputPattern);
            Assert.Equal("日本語のプレフィックス", data.preffix);
            Assert.Empty(data.startOfRecord);
        }
    }
}
