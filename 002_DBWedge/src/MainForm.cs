/*
 * Turns bytes that arrive on a serial port into text, then either shows that text in this form or
 * types it into whichever other window is active. A button click builds SettingData, opens the
 * port and starts a WinForms timer. On each tick, CheckReceivedData runs on a worker task under
 * lockObject: it reads the buffer, cuts a record between optional start and end byte codes,
 * extracts a substring, applies replacements, filters control characters, can look up a master
 * table, and logs the result. When the text goes to another window, SendKey marshals itself onto
 * the UI thread, switches the IME off around the output, and re-enables the timer itself. ReadEnd
 * takes the same lock, so closing the port waits for a check already in progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using IWshRuntimeLibrary;
using WshShell = IWshRuntimeLibrary.WshShell;
using System.Text.RegularExpressions;
using System.IO;
using System.Reflection;
using DBWedge.Util;
using DBWedge.Data;

namespace DBWedge
{
    /// <summary>
    /// Main window of the program; it owns the serial port, the receive timer and the
    /// partial-record state that CheckReceivedData builds up across ticks.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Windows Script Host shell; it is used only by output pattern 99, which sends keys
        /// through its SendKeys.
        /// </summary>
        WshShell shell;
        /// <summary>
        /// Static and starts true; the constructor clears it when the stored key matches
        /// licenseKeyHash, and it is checked again after LicenseForm closes. While it stays true,
        /// each non-empty read counts against trialConut.
        /// </summary>
        public static bool isTrial = true;
        /// <summary>
        /// 製品版ライセンスキーのハッシュ値(LicenseFormの認証でも使用)
        /// </summary>
        internal static readonly string licenseKeyHash = HashUtil.ToEncryptedHashValue("LICENSE-KEY-PLACEHOLDER", "SHA256");
        /// <summary>
        /// Number of non-empty reads allowed while isTrial is true. Each read decrements it before
        /// the check, so with 20 the reads from the first to the twentieth leave it at 0, and the
        /// twenty-first makes it -1 and is refused. Later reads keep it negative and are refused
        /// too.
        /// </summary>
        int trialConut = 20;

        /// <summary>
        /// 設定
        /// </summary>
        SettingData settingData;

        /// <summary>
        /// スキャン中であるか
        /// </summary>
        private bool isScanning;

        /// <summary>
        /// 読み込んだデータリスト
        /// </summary>
        private List<byte> readByteList;

        /// <summary>
        /// 受信開始コードを受信したか否か
        /// </summary>
        private bool isStartCodeReceived;

        /// <summary>
        /// データ受信時の排他制御
        /// </summary>
        private object lockObject = new object();

        #region 日本語変換Off→On判定用
        /// <summary>
        /// Bits of the value that GetImeMode returns: IME_ON_BIT is set when the IME is open, and
        /// IME_OLD_BIT when conversion-mode flag 0x0010 is set. SendKey tests only IME_ON_BIT.
        /// </summary>
        private byte IME_OLD_BIT = 0x01;
        private byte IME_ON_BIT = 0x02;

        #region 構造体
        /// <summary>
        /// Sequential layout matching the Win32 structure. cbSize must be set to the struct size
        /// before GetGUIThreadInfo is called. Rectangle takes four ints, the same size as the
        /// native rectangle, so the size comes out right; only hwndFocus is read afterwards.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct GUITHREADINFO
        {
            public int cbSize;
            public int flags;
            public IntPtr hwndActive;
            public IntPtr hwndFocus;
            public IntPtr hwndCapture;
            public IntPtr hwndMenuOwner;
            public IntPtr hwndMoveSize;
            public IntPtr hwndCaret;
            public Rectangle rcCaret;
        }
        #endregion
        /// <summary>
        /// Returns the default IME window for a given window. Sending WM_IME_CONTROL to it lets
        /// this process query the IME state of a window that belongs to another process.
        /// </summary>
        [DllImport("imm32.dll")]
        private static extern IntPtr ImmGetDefaultIMEWnd(IntPtr hWnd);
        // Api宣言
        [DllImport("User32.dll")]
        private static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// WM_IME_CONTROL is sent to the IME window with an IMC_ code as wParam; GetImeMode uses
        /// the two GET codes and reads the answer from SendMessage's return value.
        /// </summary>
        const uint WM_IME_CONTROL = 0x283;
        const int IMC_GETCONVERSIONMODE = 0x0001;
        const int IMC_SETCONVERSIONMODE = 0x0002;
        const int IMC_GETOPENSTATUS = 0x0005;
        const int IMC_SETOPENSTATUS = 0x0006;

        /// <summary>
        /// With thread id 0, this fills in the info for the foreground thread, which is how the
        /// focused window of another application is found.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool GetGUIThreadInfo(uint dwthreadid, ref GUITHREADINFO lpguithreadinfo);
        #endregion

        /// <summary>
        /// Runs the license check before the window is shown. A matching key stored in the ini file
        /// clears isTrial; otherwise LicenseForm is shown modally first, and the trial title is set
        /// only if isTrial is still true after it closes. If the dialog cleared isTrial, the title
        /// stays the one that InitializeComponent set.
        /// </summary>
        public MainForm()
        {
            // This must run first, because InitializeComponent assigns Text itself and would
            // overwrite the title chosen below.
            InitializeComponent();
            shell = new WshShell();

            // The default "" is returned when no key is stored, so a fresh install never matches
            // and goes to the dialog path.
            if (IniFile.Instance.iniRead("LICENSE", "licenseKey", "").Equals(licenseKeyHash))
            {
                isTrial = false;
                this.Text = "DBWedge™ for brinotia";
            }
            else
            {
                LicenseForm license = new LicenseForm();
                license.ShowDialog();

                if (isTrial)
                {
                    this.Text = "DBWedge™ for brinotia 評価版";
                }
            }
        }

        /// <summary>
        /// Makes sure the temp folder under the settings path exists when the form loads; if it
        /// already exists, its files are handed to FileUtil.DeleteFile so each run starts with an
        /// empty folder.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            String tempPath = MyAppSettings.GetSettingPath() + "/temp";
            if (!Directory.Exists(tempPath))
            {
                //tempフォルダが存在しない場合は作成
                Directory.CreateDirectory(tempPath);
            }
            else
            {
                //フォルダ内のファイルを削除
                FileUtil.DeleteFile(Directory.GetFiles(tempPath), false);
            }
        }
        /// <summary>
        /// スキャンボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadButton_Click(object sender, EventArgs e)
        {
            // All buttons are disabled while the port is being opened or closed.
            // ButtonStatusUpdate(true) then picks the layout that matches the new isScanning
            // value.
            ButtonStatusUpdate(false);
            if (isScanning)
            {
                // Stop path: the timer is disabled first so no new tick is queued, then ReadEnd
                // waits on the lock for any check that is already running.
                ReceiveTimer.Enabled = false;
                ReadEnd();
                ButtonStatusUpdate(true);
                return;
            }

            // A new SettingData is built on every start, and the three replace-from strings are
            // passed through ExpandWithEscape once here, before ReplaceData uses them on each
            // record.
            settingData = new SettingData();
            settingData.replaceFrom1 = CharactorCodeUtil.ExpandWithEscape(settingData.replaceFrom1);
            settingData.replaceFrom2 = CharactorCodeUtil.ExpandWithEscape(settingData.replaceFrom2);
            settingData.replaceFrom3 = CharactorCodeUtil.ExpandWithEscape(settingData.replaceFrom3);
            // The timer starts only when the port opened; on failure, ReadStart has already put
            // the error text in ConnectStatusLabel.
            if (ReadStart())
            {
                ReceiveTimer.Enabled = true;
            }
            ButtonStatusUpdate(true);
        }

        /// <summary>
        /// 読み取り開始
        /// </summary>
        private bool ReadStart()
        {
            // Copies every port parameter from settingData and then opens the port. Any exception,
            // such as an unknown port name or a port already in use, is caught, leaves isScanning
            // false and makes the method return false.
            ConnectStatusLabel.Text = "接続中";
            StatusLabel.Text = "";

            try
            {
                SerialPort.PortName = settingData.portName;
                SerialPort.BaudRate = settingData.baudRate;
                SerialPort.DataBits = settingData.dataBits;
                SerialPort.Parity = settingData.GetParity();
                SerialPort.StopBits = settingData.GetStopBits();
                SerialPort.Handshake = settingData.GetHandshake();
                SerialPort.RtsEnable = settingData.GetRts();
                SerialPort.DtrEnable = settingData.GetDtr();

                SerialPort.Open();
                // This is also where readByteList is first created; CheckReceivedData adds to it
                // only after a successful start. Discarding both buffers right after opening drops
                // bytes that were waiting before the scan began.
                this.ClearReceiveData();
                SerialPort.DiscardInBuffer();
                SerialPort.DiscardOutBuffer();
                isScanning = true;
                ConnectStatusLabel.Text = "接続成功";
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                ConnectStatusLabel.Text = "ポートのオープンに失敗しました";
                isScanning = false;
            }

            return isScanning;
        }

        /// <summary>
        /// 読み込み終了
        /// </summary>
        private void ReadEnd()
        {
            // Taking lockObject makes the close wait for a CheckReceivedData call in progress.
            // isScanning is set to false even when the port was not open, so any pending
            // "ReceiveTimer.Enabled = isScanning" callback leaves the timer off.
            lock (lockObject)
            {
                if (SerialPort.IsOpen)
                {
                    ConnectStatusLabel.Text = "切断中";
                    try
                    {
                        SerialPort.DiscardInBuffer();
                        SerialPort.DiscardOutBuffer();
                        SerialPort.Close();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.ToString());
                    }
                }
                isScanning = false;

                ConnectStatusLabel.Text = "";
                 StatusLabel.Text = "";
            }
        }

        /// <summary>
        /// ボタンの活性状態更新
        /// </summary>
        private void ButtonStatusUpdate(bool isEnable)
        {
            // With false, every button is disabled. With true, the layout follows isScanning:
            // during a scan only ReadButton stays usable, so settings, master data and the log
            // cannot be opened while records are being processed.
            if (!isEnable)
            {
                ReadButton.Enabled = false;
                SettingButton.Enabled = false;
                HistoryButton.Enabled = false;
                MasterButton.Enabled = false;
                AboutButton.Enabled = false;
            }
            else
            {
                if (isScanning)
                {
                    ReadButton.Enabled = true;
                    SettingButton.Enabled = false;
                    HistoryButton.Enabled = false;
                    MasterButton.Enabled = false;
                    AboutButton.Enabled = false;
                    ReadButton.Image = Properties.Resources.ICON_ON;
                }
                else
                {
                    ReadButton.Enabled = true;
                    SettingButton.Enabled = true;
                    HistoryButton.Enabled = true;
                    MasterButton.Enabled = true;
                    AboutButton.Enabled = true;
                    ReadButton.Image = Properties.Resources.ICON_OFF;
                }
            }
        }

        /// <summary>
        /// 設定ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingButton_Click(object sender, EventArgs e)
        {
            // Modal settings dialog on the shared instance, disposed after it closes. A scan in
            // progress is never affected, because this button is disabled while scanning.
            SettingForm.Instance.Owner = this;
            SettingForm.Instance.ShowDialog();
            SettingForm.Instance.Dispose();
        }

        /// <summary>
        /// マスタ管理ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MasterButton_Click(object sender, EventArgs e)
        {
            // Each dialog is created on every click, shown modally, and disposed once it closes.
            MasterForm masterForm = new MasterForm();
            masterForm.ShowDialog();
            masterForm.Dispose();
        }

        /// <summary>
        /// ログボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HistoryButton_Click(object sender, EventArgs e)
        {
            HistoryForm historyForm = new HistoryForm();
            historyForm.ShowDialog();
            historyForm.Dispose();
        }

        /// <summary>
        /// Aboutボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AboutButton_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
            aboutForm.Dispose();
        }

        /// <summary>
        /// タイマー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReceiveTimer_Tick(object sender, EventArgs e)
        {
            ReceiveTimer.Enabled = false;
            // The timer is stopped before the check runs so ticks cannot overlap; the check
            // re-enables it through BeginInvoke on the UI thread when it is done, unless Stop has
            // closed the port meanwhile.
            Task.Run(() => { this.CheckReceivedData(); }); // タスク化して描画処理を妨げない
        }

        /// <summary>
        /// データ受信チェック
        /// </summary>
        private void CheckReceivedData()
        {
            // The whole check runs under lockObject on a worker thread, so ReadEnd cannot close
            // the port in the middle of it. Every path must leave the timer stopped or arrange to
            // re-enable it: returns inside the block post their own re-enable, the tail posts one,
            // and the SendKey path leaves the re-enable to SendKey.
            lock (lockObject)
            {
                // Set to true when the text is handed to SendKey; SendKey then re-enables the
                // timer after typing finishes, so the tail skips it and no new read starts while
                // keys are still being sent.
                bool isLoopNext = false;
                try
                {
                    if (SerialPort.BytesToRead > 0)
                    {
                        // 入力待ちが有効の場合は、その時間待つ
                        if (settingData.readWait > 0)
                        {
                            // readWait pauses with the lock held so that the rest of a burst can
                            // arrive, and the array below is sized after the pause, so those bytes
                            // are read in the same pass.
                            Thread.Sleep(settingData.readWait);
                        }

                        byte[] readBytes = new byte[SerialPort.BytesToRead];

                        SerialPort.Read(readBytes, 0, readBytes.GetLength(0));

                        if (readBytes.Length != 0)
                        {
                            if (isTrial)
                            {
                                trialConut--;
                                if (trialConut < 0)
                                {
                                    MessageBox.Show("評価版の読取制限回数を超えました。" + Environment.NewLine + "プログラムを再起動してください。" + Environment.NewLine + Environment.NewLine + "製品版には回数制限はございません。" + Environment.NewLine + "ご検討ください。", "DBWedge 評価版", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    // Discarding the buffer and returning skips the timer
                                    // re-enable at the end, so no further reads happen until the
                                    // scan is stopped and started again.
                                    SerialPort.DiscardInBuffer();
                                    return;
                                }
                            }

                            #region 受信開始／終了コードが設定されているとき
                            // Framing example with start code {02} and end code {03}. The first
                            // tick reads 02 41 42: the start is found at 0, so startIndex is 1,
                            // the list becomes 41 42, and no end code is found, so the method
                            // waits. The next tick reads 43 03: the start is already received, so
                            // everything is appended, giving 41 42 43 03. The end code is at index
                            // 3, so lastPoint is 2 and the record is 41 42 43.
                            if (settingData.startOfRecord.Length != 0 || settingData.endOfRecord.Length != 0)
                            {
                                int startIndex = 0;
                                if (settingData.startOfRecord.Length != 0)
                                {
                                    // Once the start code has been seen on an earlier tick, each
                                    // later read is appended whole, until ClearReceiveData resets
                                    // the flag.
                                    if (!isStartCodeReceived)
                                    {
                                        #region 受信開始コード
                                        // Bytes before the start code are dropped. If no start
                                        // code is present, this whole read is dropped, since it
                                        // has already been taken from the port.
                                        startIndex = this.Search(readBytes, settingData.startOfRecord, 0);
                                        if (startIndex < 0)
                                        {
                                            Console.WriteLine("受信開始コードと一致するデータが存在しない");
                                            this.BeginInvoke((MethodInvoker)(() =>
                                            {
                                                ReceiveTimer.Enabled = isScanning;
                                            }));
                                            return;
                                        }

                                        //受信開始コードの次の位置
                                        startIndex = startIndex + settingData.startOfRecord.Length;

                                        //受信開始コードを受信した
                                        isStartCodeReceived = true;
                                        #endregion
                                    }
                                }
                                else
                                {
                                    // With only an end code configured, every read counts as part
                                    // of a record.
                                    isStartCodeReceived = true;
                                }

                                for (int i = startIndex; i < readBytes.Length; i++)
                                {
                                    readByteList.Add(readBytes[i]);
                                }
                                #region 受信終了コード
                                // バイト配列へ変換
                                int skipPoint = 0;
                                // Without an end code, lastPoint covers the whole accumulated
                                // list, so every tick that reaches this point turns what has
                                // gathered so far into one record.
                                byte[] readByteArray = readByteList.ToArray();
                                int lastPoint = readByteArray.Length - 1;

                                // The whole accumulated array is searched, not just this read, so
                                // an end code that arrived split across two reads is still found.
                                if (settingData.endOfRecord.Length != 0)
                                {
                                    //総配列数
                                    lastPoint = this.Search(readByteArray, settingData.endOfRecord, skipPoint);
                                    //終了コードの前の位置
                                    lastPoint = lastPoint - 1;

                                    // -1 from Search becomes -2 here and waits for more data.
                                    // Gathered bytes stay in readByteList for the next tick. An end
                                    // code at index 0 gives -1 and ends an empty record.
                                    if (lastPoint < -1)
                                    {
                                        Console.WriteLine("受信終了コードと一致するデータが存在しない");
                                        this.BeginInvoke((MethodInvoker)(() =>
                                        {
                                            ReceiveTimer.Enabled = isScanning;
                                        }));
                                        return;
                                    }
                                }
                                #endregion

                                // skipPoint is 0, so this takes the first lastPoint + 1 bytes.
                                // With the end code at index 5, lastPoint is 4 and the record has
                                // 5 bytes. Bytes after the end code are not kept, because
                                // ClearReceiveData replaces the list afterwards.
                                readBytes = new byte[lastPoint - skipPoint + 1];
                                Array.Copy(readByteArray, skipPoint, readBytes, 0, lastPoint - skipPoint + 1);
                            }
                            #endregion

                            //データ変換処理
                            string receiveString = CharactorCodeUtil.ByteToString(readBytes);
                            // From this point on the record is handled as text; logString keeps
                            // the decoded text from before extraction and replacement.
                            Console.WriteLine("受信データ:" + receiveString);

                            //ログ出力用の文字
                            string logString = receiveString;

                            //文字列からの抽出
                            receiveString = SubStringdata(receiveString);
                            //文字列置換
                            receiveString = ReplaceData(receiveString);

                            // logData 1 logs the processed text; any other value logs the decoded
                            // text as it was received.
                            if (settingData.logData == 1)
                            {
                                logString = receiveString;
                            }

                            // \p{Cc} matches the Unicode control characters, such as CR, LF and
                            // STX. They are removed when controlCode is 2 and always removed when
                            // master lookup is on; with controlCode 1 they become <XX> markers;
                            // otherwise they pass through.
                            if (settingData.controlCode == 2 || settingData.masterUse)
                            {
                                //制御文字除去
                                receiveString = Regex.Replace(receiveString, @"\p{Cc}", "");
                            }
                            else if (settingData.controlCode == 1)
                            {
                                //制御文字を16進数表記に置換
                                receiveString = Regex.Replace(receiveString, @"\p{Cc}", temp => ReplaceControlCode(temp));
                            }

                            //マスタ有効時
                            if (settingData.masterUse)
                            {
                                #region マスタ有効時
                                //マスタ検索
                                string[][] masterRecord = DBUtil.SelectMasterData(receiveString);

                                //データ取得できた
                                if (masterRecord.Length > 0)
                                {
                                    // StatusLabel belongs to the UI thread, so it is changed
                                    // through BeginInvoke. Only column 0 of the first matching row
                                    // replaces the text.
                                    this.BeginInvoke((MethodInvoker)(() =>
                                    {
                                        StatusLabel.Text = "";
                                    }));
                                    receiveString = masterRecord[0][0];
                                }
                                else
                                {
                                    // ステータスバーにマスタが見つからなかった場合のステータス表示
                                    this.BeginInvoke((MethodInvoker)(() =>
                                    {
                                        StatusLabel.Text = "マスタが見つかりませんでした";
                                    }));
                                    // masterNotFound 0 rejects the record: the input is shown if
                                    // this form is active, an error box appears, and buffer and
                                    // framing state are cleared before returning. Any other value
                                    // lets the unmatched text continue to output.
                                    if (settingData.masterNotFound == 0)
                                    {
                                        if (Form.ActiveForm == this)
                                        {
                                            string inputByteData = BitConverter.ToString(readBytes).Replace("-", " ");
                                            string inputStr = Regex.Replace(CharactorCodeUtil.ByteToString(readBytes), @"\p{Cc}", temp => ReplaceControlCode(temp));
                                            OutputToForm(inputByteData, inputStr, "");
                                        }
                                        MessageBox.Show("一致するマスタが見つかりませんでした", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        SerialPort.DiscardInBuffer();
                                        ClearReceiveData();
                                        this.BeginInvoke((MethodInvoker)(() =>
                                        {
                                            ReceiveTimer.Enabled = isScanning;
                                        }));
                                        return;
                                    }
                                }
                                // After a master match, logData 1 logs the master value instead of
                                // the scanned text.
                                if (settingData.logData == 1)
                                {
                                    logString = receiveString;
                                }
                                #endregion
                            }

                            // When this window is itself active, the result is only shown in the
                            // three boxes and is not typed. For bytes 41 0D, the boxes show "41
                            // 0D" and "A<0D>".
                            if (Form.ActiveForm == this)
                            {
                                string inputByteData = BitConverter.ToString(readBytes).Replace("-", " ");
                                string inputStr = Regex.Replace(CharactorCodeUtil.ByteToString(readBytes), @"\p{Cc}", temp => ReplaceControlCode(temp));
                                OutputToForm(inputByteData, inputStr, receiveString);
                            }
                            else
                            {
                                // The text is typed only when another window is active; isLoopNext
                                // hands the timer re-enable to SendKey.
                                isLoopNext = true;
                                SendKey(receiveString);
                            }

                            // Control characters in the log are converted to <XX> (logControlCode
                            // 0) or removed, but only when master lookup is off; with master
                            // lookup on, logString is stored as it stands.
                            if (settingData.logSave)
                            {
                                if (!settingData.masterUse)
                                {
                                    if (settingData.logControlCode == 0)
                                    {
                                        //制御文字を16進数表記に置換
                                        logString = Regex.Replace(logString, @"\p{Cc}", temp => ReplaceControlCode(temp));
                                    }
                                    else
                                    {
                                        //制御文字除去
                                        logString = Regex.Replace(logString, @"\p{Cc}", "");
                                    }
                                }
                                DBUtil.InsertData(logString);
                            }

                            // Ends the record. The start-code flag is reset as well, so the next
                            // record must begin with its own start code.
                            ClearReceiveData();
                        }
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are written to the console; while isScanning is still true, the
                    // tail below re-enables the timer, so one failed read does not end the scan.
                    Console.WriteLine(e.ToString());
                    if (!isScanning)
                    {
                        ReceiveTimer.Enabled = false;
                    }
                }

                if (!isLoopNext)
                {
                    //タイマ再開
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        ReceiveTimer.Enabled = isScanning;
                    }));
                }
            }
        }

        /// <summary>
        /// 受信データのクリア
        /// </summary>
        private void ClearReceiveData()
        {
            // Resets the partial-record state. It is called when the port opens, after each
            // finished record, and after a rejected master lookup.
            readByteList = new List<byte>();
            isStartCodeReceived = false;
        }

        /// <summary>
        /// 制御文字を16進数表記に置換
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        string ReplaceControlCode(Match match)
        {
            // Formats the character's code as two hex digits, so CR becomes "<0D>". Every \p{Cc}
            // character is at most U+009F, so the result is always two digits.
            return String.Format("<{0:X2}>", Convert.ToInt32(match.Value[0]));
        }

        /// <summary>
        /// Formに出力
        /// </summary>
        /// <param name="inputByteData">入力データのバイト配列</param>
        /// <param name="inputStr">入力文字列</param>
        /// <param name="outputStr">出力文字</param>
        private void OutputToForm(string inputByteData, string inputStr, string outputStr)
        {
            // Called from the worker thread; it re-posts itself to the UI thread and returns at
            // once, without waiting for the boxes to update.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    OutputToForm(inputByteData, inputStr, outputStr);
                }));
                return;
            }

            InputByteTextBox.Text = inputByteData;
            InputStringTextBox.Text = inputStr;
            OutputStringTextBox.Text = outputStr;
        }

        /// <summary>
        /// キーリピート
        /// </summary>
        /// <param name="data">送信データ</param>
        private async void SendKey(string data)
        {
            // Called from the worker thread and re-entered on the UI thread. Because it is async
            // void, each await returns control to the message loop while the timer is still
            // stopped, and the timer is re-enabled only at the end, after all output.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    SendKey(data);
                }));
                return;
            }

            // When the focused window's IME is open, one VK_KANJI press before output and another
            // after it switch the IME off and then back on, so the text is not run through
            // conversion.
            try
            {
                //IMEの状態を取得
                int imeMode = GetImeMode();
                //ON:日本語入力
                if ((imeMode & IME_ON_BIT) == IME_ON_BIT)
                {
                    //日本語から英語へ
                    SendKey(VK_KANJI, 0x00);
                }

                // 1 pastes through the clipboard, 2 types UTF-16 units with SendInput, 98 widens
                // half-width katakana and uses SendKeys, 99 uses the WSH SendKeys, and 0 or any
                // other value sends nothing. prefix and suffix are sent as SendKeys syntax without
                // escaping, so they can hold key codes such as {ENTER}.
                switch (settingData.outputPattern)
                {
                    #region 貼り付け
                    case 1:
                        string clipData = null;
                        // Only text is saved. If the clipboard held no text, GetText returns an
                        // empty string, and the clipboard is cleared afterwards instead of being
                        // restored.
                        if (settingData.copyPasteDataRetention)
                        {
                            //クリップボード内の文字列を保持
                            clipData = Clipboard.GetText();
                        }

                        // Clipboard.SetText throws on an empty string, so an empty record is
                        // neither copied nor pasted.
                        if (data != "")
                        {
                            Clipboard.SetText(data);
                        }
                        await Task.Delay(50);
                        if (settingData.preffix != "")
                        {
                            SendKeys.SendWait(settingData.preffix);
                        }
                        //待機時間分待つ
                        if (settingData.preffixWait > 0)
                        {
                            await Task.Delay(settingData.preffixWait);
                        }
                        if (data != "")
                        {
                            SendKeys.SendWait("^v");
                        }
                        //貼り付け後の待機
                        if (settingData.suffixWait > 0)
                        {
                            await Task.Delay(settingData.suffixWait);
                        }

                        if (settingData.suffix != "")
                        {
                            SendKeys.SendWait(settingData.suffix);
                        }
                        await Task.Delay(50);
                        // The clipboard is restored only after the paste, the suffix and a further
                        // pause; restoring it earlier could let Ctrl+V read the old content.
                        if (settingData.copyPasteDataRetention)
                        {
                            if (clipData != null && clipData != "")
                            {
                                Clipboard.SetText(clipData);
                            }
                            else
                            {
                                Clipboard.Clear();
                            }
                        }
                        break;
                    #endregion

                    #region キー入力
                    case 2:
                        // Each UTF-16 unit becomes a key-down and a key-up event with wVk 0 and
                        // KEYEVENTF_UNICODE, so "AB" yields 4 events in the order A down, A up, B
                        // down, B up; a surrogate pair is sent as two units.
                        Input[] inputs = new Input[2 * data.Length];
                        for (int i = 0; i < data.Length; i++)
                        {
                            ushort scanCode = data[i]; // スキャンコード
                            inputs[2 * i] = new Input();
                            inputs[2 * i].Type = INPUT_KEYBOARD;
                            inputs[2 * i].ui.Keyboard.wVk = 0;
                            inputs[2 * i].ui.Keyboard.wScan = scanCode;
                            inputs[2 * i].ui.Keyboard.dwFlags = KEYEVENTF_UNICODE;
                            inputs[2 * i].ui.Keyboard.time = 0;
                            inputs[2 * i].ui.Keyboard.dwExtraInfo = (IntPtr)0;

                            inputs[2 * i + 1] = new Input();
                            inputs[2 * i + 1].Type = INPUT_KEYBOARD;
                            inputs[2 * i + 1].ui.Keyboard.wVk = 0;
                            inputs[2 * i + 1].ui.Keyboard.wScan = scanCode;
                            inputs[2 * i + 1].ui.Keyboard.dwFlags = (KEYEVENTF_UNICODE | KEYEVENTF_KEYUP);
                            inputs[2 * i + 1].ui.Keyboard.time = 0;
                            inputs[2 * i + 1].ui.Keyboard.dwExtraInfo = (IntPtr)0;
                        }
                        if (settingData.preffix != "")
                        {
                            SendKeys.SendWait(settingData.preffix);
                        }
                        //待機時間分待つ
                        if (settingData.preffixWait > 0)
                        {
                            // The order is prefix, wait, all characters in one SendInput call,
                            // wait, then suffix.
                            await Task.Delay(settingData.preffixWait);
                        }
                        //sendinputで送信
                        NativeMethods.SendInput(inputs.Length, inputs, Marshal.SizeOf(typeof(Input)));
                        //貼り付け後の待機
                        if (settingData.suffixWait > 0)
                        {
                            await Task.Delay(settingData.suffixWait);
                        }

                        if (settingData.suffix != "")
                        {
                            SendKeys.SendWait(settingData.suffix);
                        }
                        break;
                    #endregion

                    #region 入力(半角変換)
                    case 98:
                        // Runs of half-width katakana in U+FF61–U+FF9F are converted to full width
                        // with StrConv under LCID 1041, and then the SendKeys special characters
                        // are escaped.
                        data = Regex.Replace(data, "[\uFF61-\uFF9F]+", temp => Microsoft.VisualBasic.Strings.StrConv(temp.Value, Microsoft.VisualBasic.VbStrConv.Wide, 1041));
                        SendKeys.SendWait(settingData.preffix + EscapeSendKeys(data) + settingData.suffix);
                        break;
                    #endregion

                    #region 入力(SendKeys使用)
                    case 99:
                        // Same escaping as case 98, but the keys go through the WSH shell instead
                        // of System.Windows.Forms.SendKeys.
                        shell.SendKeys(settingData.preffix + EscapeSendKeys(data) + settingData.suffix);
                        break;
                    #endregion

                    case 0:
                        break;
                }

                //ON:日本語入力
                if ((imeMode & IME_ON_BIT) == IME_ON_BIT)
                {
                    //英語入力から日本語へ
                    SendKey(VK_KANJI, 0x00);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            // Runs on the UI thread after every await has finished; if a stop happened meanwhile,
            // isScanning is false and the timer stays off.
            ReceiveTimer.Enabled = isScanning;
        }

        /// <summary>
        /// SendKeys の特殊文字を文字として送信されるよう囲む
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string EscapeSendKeys(string text)
        {
            // Wraps each SendKeys special character in braces so it is typed literally; "a+b(1)"
            // becomes "a{+}b{(}1{)}".
            return Regex.Replace(text, @"[+^%~(){}\[\]]", m => "{" + m.Value + "}");
        }

        /// <summary>
        /// 文字列からの抽出
        /// </summary>
        /// <param name="data"></param>
        private string SubStringdata(string data)
        {
            #region 文字列からの抽出
            // subStringFrom is 1-based, and 0 or less turns extraction off. For "ABCDEFG" with
            // from 3: length 2 gives "CD"; length 10 is too long, so the rest is kept, giving
            // "CDEFG"; length 0 also keeps the rest. A negative length leaves the text unchanged,
            // and text shorter than from becomes "".
            if (settingData.subStringFrom > 0)
            {
                if (data.Length >= settingData.subStringFrom)
                {
                    if (settingData.subStringLength > 0)
                    {
                        if (data.Length >= settingData.subStringFrom + settingData.subStringLength)
                        {
                            data = data.Substring(settingData.subStringFrom - 1, settingData.subStringLength);
                        }
                        else
                        {
                            data = data.Substring(settingData.subStringFrom - 1);
                        }
                    }
                    else if (settingData.subStringLength == 0)
                    {
                        data = data.Substring(settingData.subStringFrom - 1);
                    }
                }
                else
                {
                    data = "";
                }
            }
            #endregion
            return data;
        }


        /// <summary>
        /// 文字列置換
        /// </summary>
        /// <param name="data"></param>
        private string ReplaceData(string data)
        {
            #region 文字列置換
            // The three rules run in order, each on the previous one's output, so A→B followed by
            // B→C turns "A" into "C". An empty from-string is skipped, because String.Replace
            // throws on an empty oldValue.
            if (settingData.replaceFrom1 != "")
            {
                data = data.Replace(settingData.replaceFrom1, settingData.replaceTo1);
            }
            if (settingData.replaceFrom2 != "")
            {
                data = data.Replace(settingData.replaceFrom2, settingData.replaceTo2);
            }
            if (settingData.replaceFrom3 != "")
            {
                data = data.Replace(settingData.replaceFrom3, settingData.replaceTo3);
            }
            #endregion
            return data;
        }


        /// <summary>
        /// メソッド 引数で受けたバイト配列の中から、指定のバイト配列を探し、見つかった位置を返す。見つからなかった場合は-1を返す
        /// </summary>
        /// <param name="src">source バイト配列</param>
        /// <param name="pattern">検索のキーとなるバイト</param>
        /// <param name="minimumIndex">検索の開始位置</param>
        /// <returns></returns>
        private int Search(byte[] src, byte[] pattern, int minimumIndex)
        {
            // Simple scan for the first match at or after minimumIndex. The exclusive bound keeps
            // i + pattern.Length - 1 inside src, and a pattern longer than src returns -1 straight
            // away. Callers pass only non-empty patterns, since pattern[0] is read.
            int maximumIndex = src.Length - pattern.Length + 1;

            // サーチ開始位置が、サーチ終了位置を超えていないか調べる
            for (int i = minimumIndex; i < maximumIndex; i++)
            {
                // 検索するByteパターンと、検索対象のByteパターンが一緒か調べる
                if (src[i] == pattern[0])
                {
                    // 念のため最後までチェック
                    if (pattern.Length == 1)
                    {
                        return i;
                    }
                    // After the first byte matches, the rest are compared from the last byte down
                    // to index 1. For src 41 42 03 0D and pattern 03 0D, i is 2, j = 1 matches,
                    // and 2 is returned.
                    for (int j = pattern.Length - 1; j >= 1; j--)
                    {
                        // 途中一致しない場合は次へ
                        if (src[i + j] != pattern[j])
                        {
                            break;
                        }
                        if (j == 1)
                        {
                            return i;
                        }
                    }
                }
            }

            //見つからなかったら-1を返す
            return -1;
        }


        /// <summary>
        /// キー入力
        /// </summary>
        /// <param name="wVk">バーチャルキー値</param>
        /// <param name="wScan">スキャンコード</param>
        private void SendKey(ushort wVk, ushort wScan)
        {
            // Sends one press and release. A non-zero wVk is treated as a virtual key; with wVk 0,
            // wScan is sent as a Unicode character. SendKey(string) uses it with VK_KANJI.
            Input[] inputs = new Input[2];
            inputs[0] = new Input();
            inputs[0].Type = INPUT_KEYBOARD;
            inputs[0].ui.Keyboard.wVk = wVk;
            inputs[0].ui.Keyboard.wScan = wScan;
            if (wVk != 0x00)
            {
                inputs[0].ui.Keyboard.dwFlags = 0x00; // key down
            }
            else
            {
                inputs[0].ui.Keyboard.dwFlags = KEYEVENTF_UNICODE; // key down
            }
            inputs[0].ui.Keyboard.time = 0;
            inputs[0].ui.Keyboard.dwExtraInfo = (IntPtr)0;

            inputs[1] = new Input();
            inputs[1].Type = INPUT_KEYBOARD;
            inputs[1].ui.Keyboard.wVk = wVk;
            inputs[1].ui.Keyboard.wScan = wScan;
            if (wVk != 0x00)
            {
                inputs[1].ui.Keyboard.dwFlags = KEYEVENTF_KEYUP; // key up
            }
            else
            {
                inputs[1].ui.Keyboard.dwFlags = (KEYEVENTF_UNICODE | KEYEVENTF_KEYUP);
            }
            inputs[1].ui.Keyboard.time = 0;
            inputs[1].ui.Keyboard.dwExtraInfo = (IntPtr)0;
            NativeMethods.SendInput(inputs.Length, inputs, Marshal.SizeOf(inputs[0]));
        }

        /// <summary>
        /// IME入力状態を取得
        /// </summary>
        /// <returns></returns>
        private int GetImeMode()
        {
            // With imeUse off this returns 0, so SendKey never toggles the IME. Failure of
            // GetGUIThreadInfo also gives 0.
            int imeMode = 0;
            if (!settingData.imeUse)
            {
                //使わないときは非アクティブ
                return 0;
            }
            GUITHREADINFO guiInfomation = new GUITHREADINFO();
            guiInfomation.cbSize = Marshal.SizeOf(guiInfomation);
            if (!GetGUIThreadInfo(0, ref guiInfomation))
            {
                Console.WriteLine(@"GetGUIThreadInfo failed");
                return 0;
            }

            // The focused window of the foreground thread leads to its IME window, which is then
            // asked for its conversion mode and open status. The result is 3 when open with flag
            // 0x0010, 2 when open without it, 1 when closed with it, and 0 otherwise.
            IntPtr imeWnd = ImmGetDefaultIMEWnd(guiInfomation.hwndFocus);
            int flag = SendMessage(imeWnd, WM_IME_CONTROL, new IntPtr(IMC_GETCONVERSIONMODE), IntPtr.Zero);
            int status = SendMessage(imeWnd, WM_IME_CONTROL, new IntPtr(IMC_GETOPENSTATUS), IntPtr.Zero);

            if (status != 0)
            {
                if ((flag & 0x0010) == 0x0010)
                {

                    imeMode = IME_OLD_BIT | IME_ON_BIT;
                }
                else
                {
                    imeMode = IME_ON_BIT;
                }
            }
            else
            {
                if ((flag & 0x0010) == 0x0010)
                {
                    imeMode = IME_OLD_BIT;
                }
                else
                {
                    imeMode = 0;
                }
            }

            return imeMode;
        }


        /// <summary>
        /// Sends one key press and release by hardware scan code rather than virtual key; isExtend
        /// adds KEYEVENTF_EXTENDEDKEY to both events. i stays 0, so exactly one pair is built.
        /// </summary>
        void SendKeyCustom(ushort scanCode, bool isExtend)
        {
            Input[] inputs = new Input[2];
            int i = 0; //0スタート
            inputs[2 * i] = new Input();
            inputs[2 * i].Type = INPUT_KEYBOARD;
            inputs[2 * i].ui.Keyboard.wVk = 0;
            inputs[2 * i].ui.Keyboard.wScan = scanCode;
            if (isExtend)
            {
                inputs[2 * i].ui.Keyboard.dwFlags = KEYEVENTF_EXTENDEDKEY | KEYEVENTF_SCANCODE;
            }
            else
            {
                inputs[2 * i].ui.Keyboard.dwFlags = KEYEVENTF_SCANCODE;
            }
            inputs[2 * i].ui.Keyboard.time = 0;
            inputs[2 * i].ui.Keyboard.dwExtraInfo = (IntPtr)0;

            inputs[2 * i + 1] = new Input();
            inputs[2 * i + 1].Type = INPUT_KEYBOARD;
            inputs[2 * i + 1].ui.Keyboard.wVk = 0;
            inputs[2 * i + 1].ui.Keyboard.wScan = scanCode;
            if (isExtend)
            {
                inputs[2 * i + 1].ui.Keyboard.dwFlags = KEYEVENTF_SCANCODE | KEYEVENTF_KEYUP | KEYEVENTF_EXTENDEDKEY;
            }
            else
            {
                inputs[2 * i + 1].ui.Keyboard.dwFlags = KEYEVENTF_SCANCODE | KEYEVENTF_KEYUP;
            }
            inputs[2 * i + 1].ui.Keyboard.time = 0;
            inputs[2 * i + 1].ui.Keyboard.dwExtraInfo = (IntPtr)0;

            NativeMethods.SendInput(inputs.Length, inputs, Marshal.SizeOf(inputs[0]));
        }

        #region キー入力用
        struct POINT
        {
            public int x;
            public int y;
        }
        /// <summary>
        /// Mirrors the Win32 INPUT record; Type is set to INPUT_KEYBOARD, and the union then holds
        /// a KeyboardInput.
        /// </summary>
        struct Input
        {
            /// <summary>
            /// <list type="bullet">
            ///     <item>INPUT_MOUSE</item>
            ///     <item>INPUT_KEYBOARD</item>
            ///     <item>INPUT_HARDWARE</item>
            /// </list>
            /// </summary>
            public int Type;
            public InputUnion ui;
        }
        /// <summary>
        /// All three members start at offset 0, like a native union, so the struct is as large as
        /// its largest member. This makes Marshal.SizeOf return the record size that SendInput
        /// checks against cbsize, even though only Keyboard is ever filled.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        struct InputUnion
        {
            [FieldOffset(0)]
            public MouseInput Mouse;
            [FieldOffset(0)]
            public KeyboardInput Keyboard;
            [FieldOffset(0)]
            public HardwareInput Hardware;
        }
        struct MouseInput
        {
            public int X;
            public int Y;
            public int Data;
            public int Flags;
            public int Time;
            public IntPtr ExtraInfo;
        }
        /// <summary>
        /// Mirrors the Win32 keyboard input record; its field order and types must stay as they are
        /// for the union layout to match.
        /// </summary>
        struct KeyboardInput
        {
            /// <summary>
            /// バーチャルキー値
            /// </summary>
            public ushort wVk;

            /// <summary>
            /// スキャンコード
            /// </summary>
            public ushort wScan;

            /// <summary>
            /// フラグ
            /// </summary>
            public uint dwFlags;
            public uint time;
            public IntPtr dwExtraInfo;
        }
        struct HardwareInput
        {
            public int uMsg;
            public short wParamL;
            public short wParamH;
        }
        const int INPUT_KEYBOARD = 1;
        const int KEYEVENTF_EXTENDEDKEY = 0x01;
        const int KEYEVENTF_KEYUP = 0x0002;
        const int KEYEVENTF_SCANCODE = 0x08; // スキャンコード付きイベント
        const int KEYEVENTF_UNICODE = 0x0004;
        const int VK_KANJI = 0x19;
        const int MAPVK_VK_TO_VSC = 0x00;

        /// <summary>
        /// SendInput puts the events into the system input stream, and they are delivered to
        /// whichever window has keyboard focus; its return count is not read here.
        /// </summary>
        static class NativeMethods
        {
            [DllImport("user32.dll", SetLastError = true)]
            public static extern void SendInput(int nInputs,
                Input[] pInputs,
                int cbsize);
        }
        #endregion

        /// <summary>
        /// SerialPort and ReceiveTimer are created with components as their container, so disposing
        /// the form disposes them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private IContainer components = null;
        private Button ReadButton;
        /// <summary>
        /// ReadBufferSize is set to 32768 in InitializeComponent; all other port settings are
        /// applied in ReadStart.
        /// </summary>
        private System.IO.Ports.SerialPort SerialPort;
        private StatusStrip StatusBar;
        private ToolStripStatusLabel ConnectStatusLabel;
        private Button SettingButton;
        private Button HistoryButton;
        private Button MasterButton;
        private Button AboutButton;
        private ToolStripStatusLabel StatusLabel;
        private TextBox InputByteTextBox;
        private Label label1;
        private TextBox InputStringTextBox;
        private Label label2;
        private TextBox OutputStringTextBox;
        private Label label3;
        /// <summary>
        /// Its Interval is not set here, so the WinForms default of 100 ms applies between ticks;
        /// it starts stopped and is enabled only by ReadButton_Click and the re-enable paths.
        /// </summary>
        private System.Windows.Forms.Timer ReceiveTimer;
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Builds the controls, places the three text boxes in a three-column table that grows with
        /// the window, and connects the button, timer and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ReadButton = new System.Windows.Forms.Button();
            this.SerialPort = new System.IO.Ports.SerialPort(this.components);
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.ConnectStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.SettingButton = new System.Windows.Forms.Button();
            this.HistoryButton = new System.Windows.Forms.Button();
            this.MasterButton = new System.Windows.Forms.Button();
            this.AboutButton = new System.Windows.Forms.Button();
            this.InputByteTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.InputStringTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.OutputStringTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ReceiveTimer = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.StatusBar.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReadButton
            // 
            this.ReadButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ReadButton.Image = Properties.Resources.ICON_OFF;
            this.ReadButton.Location = new System.Drawing.Point(11, 12);
            this.ReadButton.Name = "ReadButton";
            this.ReadButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.ReadButton.Size = new System.Drawing.Size(335, 88);
            this.ReadButton.TabIndex = 0;
            this.ReadButton.Text = "スタート / ストップ";
            this.ReadButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ReadButton.UseVisualStyleBackColor = true;
            this.ReadButton.Click += new System.EventHandler(this.ReadButton_Click);
            // 
            // SerialPort
            // 
            this.SerialPort.ReadBufferSize = 32768;
            // 
            // StatusBar
            // 
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConnectStatusLabel,
            this.StatusLabel});
            this.StatusBar.Location = new System.Drawing.Point(0, 311);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(823, 22);
            this.StatusBar.TabIndex = 15;
            this.StatusBar.Text = "StatusBar";
            // 
            // ConnectStatusLabel
            // 
            this.ConnectStatusLabel.Name = "ConnectStatusLabel";
            this.ConnectStatusLabel.Size = new System.Drawing.Size(0, 17);
            this.ConnectStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(777, 17);
            this.StatusLabel.Spring = true;
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SettingButton
            // 
            this.SettingButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SettingButton.Image = Properties.Resources.ICON_設定;
            this.SettingButton.Location = new System.Drawing.Point(664, 12);
            this.SettingButton.Name = "SettingButton";
            this.SettingButton.Size = new System.Drawing.Size(150, 44);
            this.SettingButton.TabIndex = 3;
            this.SettingButton.Text = "設定";
            this.SettingButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingButton.UseVisualStyleBackColor = true;
            this.SettingButton.Click += new System.EventHandler(this.SettingButton_Click);
            // 
            // HistoryButton
            // 
            this.HistoryButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.HistoryButton.Image = ((System.Drawing.Image)(resources.GetObject("HistoryButton.Image")));
            this.HistoryButton.Location = new System.Drawing.Point(352, 12);
            this.HistoryButton.Name = "HistoryButton";
            this.HistoryButton.Size = new System.Drawing.Size(150, 88);
            this.HistoryButton.TabIndex = 1;
            this.HistoryButton.Text = "ログ確認";
            this.HistoryButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.HistoryButton.UseVisualStyleBackColor = true;
            this.HistoryButton.Click += new System.EventHandler(this.HistoryButton_Click);
            // 
            // MasterButton
            // 
            this.MasterButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MasterButton.Image = ((System.Drawing.Image)(resources.GetObject("MasterButton.Image")));
            this.MasterButton.Location = new System.Drawing.Point(508, 12);
            this.MasterButton.Name = "MasterButton";
            this.MasterButton.Size = new System.Drawing.Size(150, 88);
            this.MasterButton.TabIndex = 2;
            this.MasterButton.Text = "マスタ管理";
            this.MasterButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.MasterButton.UseVisualStyleBackColor = true;
            this.MasterButton.Click += new System.EventHandler(this.MasterButton_Click);
            // 
            // AboutButton
            // 
            this.AboutButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AboutButton.Location = new System.Drawing.Point(664, 56);
            this.AboutButton.Name = "AboutButton";
            this.AboutButton.Size = new System.Drawing.Size(150, 44);
            this.AboutButton.TabIndex = 4;
            this.AboutButton.Text = "About";
            this.AboutButton.UseVisualStyleBackColor = true;
            this.AboutButton.Click += new System.EventHandler(this.AboutButton_Click);
            // 
            // InputByteTextBox
            // 
            this.InputByteTextBox.BackColor = System.Drawing.SystemColors.HighlightText;
            this.InputByteTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputByteTextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.InputByteTextBox.Location = new System.Drawing.Point(3, 18);
            this.InputByteTextBox.Multiline = true;
            this.InputByteTextBox.Name = "InputByteTextBox";
            this.InputByteTextBox.ReadOnly = true;
            this.InputByteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.InputByteTextBox.Size = new System.Drawing.Size(261, 175);
            this.InputByteTextBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 15);
            this.label1.TabIndex = 21;
            this.label1.Text = "入力コード(16進表示)";
            // 
            // InputStringTextBox
            // 
            this.InputStringTextBox.BackColor = System.Drawing.SystemColors.HighlightText;
            this.InputStringTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputStringTextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.InputStringTextBox.Location = new System.Drawing.Point(270, 18);
            this.InputStringTextBox.Multiline = true;
            this.InputStringTextBox.Name = "InputStringTextBox";
            this.InputStringTextBox.ReadOnly = true;
            this.InputStringTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.InputStringTextBox.Size = new System.Drawing.Size(261, 175);
            this.InputStringTextBox.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.label2.Location = new System.Drawing.Point(270, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 15);
            this.label2.TabIndex = 23;
            this.label2.Text = "入力文字列(文字表示)";
            // 
            // OutputStringTextBox
            // 
            this.OutputStringTextBox.BackColor = System.Drawing.SystemColors.HighlightText;
            this.OutputStringTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputStringTextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.OutputStringTextBox.Location = new System.Drawing.Point(537, 18);
            this.OutputStringTextBox.Multiline = true;
            this.OutputStringTextBox.Name = "OutputStringTextBox";
            this.OutputStringTextBox.ReadOnly = true;
            this.OutputStringTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OutputStringTextBox.Size = new System.Drawing.Size(263, 175);
            this.OutputStringTextBox.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.label3.Location = new System.Drawing.Point(537, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 15);
            this.label3.TabIndex = 25;
            this.label3.Text = "出力文字列(文字表示)";
            // 
            // ReceiveTimer
            // 
            this.ReceiveTimer.Tick += new System.EventHandler(this.ReceiveTimer_Tick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.InputByteTextBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.OutputStringTextBox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.InputStringTextBox, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(11, 106);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(803, 196);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 333);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.AboutButton);
            this.Controls.Add(this.MasterButton);
            this.Controls.Add(this.HistoryButton);
            this.Controls.Add(this.SettingButton);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.ReadButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(839, 372);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DBWedge™ for brinotia";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

}
