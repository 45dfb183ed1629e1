/*
 * A tabbed settings window for the serial link, output, log and master options, reached through
 * the lazily created Instance property. On Load it builds a SettingData, refreshes the COM port
 * list, then copies each field into its control. The confirm button copies every control back,
 * calls SaveSettingData and closes. The helper buttons reuse singleton ReplaceSettingForm,
 * RecordSettingForm and ControlCodeForm windows, each given this form as Owner and a mode flag
 * before it is shown. Prefix and suffix boxes block Ctrl+V and the right-click menu.
 */
using DBWedge.Util;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace DBWedge
{
    public class SettingForm : Form
    {
        /// <summary>
        /// The single shared window handed out by Instance. It is replaced once the form has been
        /// disposed.
        /// </summary>
        private static SettingForm _instance;

        /// <summary>
        /// Holds the values being edited. It is created in SettingForm_Load and then written and
        /// saved by SettingEndButton_Click, so that handler needs Load to have run first.
        /// </summary>
        private DBWedge.Data.SettingData settingData;

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private TabControl tabControl1;
        private TabPage CommunicationPage;
        private GroupBox groupBox1;
        private Label label2;
        private ComboBox BaudRateComboBox;
        private ComboBox PortNameComboBox;
        private Label label1;
        private TabPage OutputPage1;
        private GroupBox groupBox4;
        private Label label12;
        private TextBox ReplaceToTextBox3;
        private Label label13;
        private Label label9;
        private TextBox ReplaceToTextBox2;
        private Label label11;
        private Label label8;
        private TextBox ReplaceToTextBox1;
        private Label label10;
        private GroupBox groupBox3;
        private Label label6;
        private Label label5;
        private Button SettingEndButton;
        private TabPage OutputPage2;
        /// <summary>
        /// Internal, not private, so other classes in the same assembly can read and set these
        /// controls directly.
        /// </summary>
        internal ComboBox HandshakeComboBox;
        internal ComboBox ParityComboBox;
        internal ComboBox StopBitsComboBox;
        internal ComboBox DataBitsComboBox;
        internal Label label7;
        internal Label label14;
        internal Label label15;
        internal Label label16;
        private NumericUpDown SubStringLengthUpDown;
        private NumericUpDown SubStringFromUpDown;
        internal ComboBox OutputPatternComboBox;
        internal ComboBox ControlCodeComboBox;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private TabPage LogPage;
        private TabPage MasterPage;
        private GroupBox groupBox8;
        private GroupBox groupBox7;
        private CheckBox LogCheckBox;
        private Label label18;
        internal ComboBox LogDataComboBox;
        private Label label17;
        internal ComboBox LogControlCodeComboBox;
        private GroupBox groupBox9;
        private CheckBox LogTimeCheckBox;
        private CheckBox LogDateCheckBox;
        private GroupBox groupBox10;
        private CheckBox MasterCheckBox;
        private GroupBox groupBox2;
        private Button PreControlCodeButton;
        private Button PostControlCodeButton;
        internal TextBox SuffixTextBox;
        internal TextBox PreffixTextBox;
        private Label label3;
        private Label label4;
        internal ComboBox LogEncodeComboBox;
        private Label label19;
        private GroupBox groupBox11;
        internal ComboBox MasterAddComboBox;
        private Label label21;
        private Label label20;
        internal ComboBox MasterEncodeComboBox;
        private Label label22;
        private Label label23;
        private GroupBox groupBox12;
        internal ComboBox MasterNotFoundComboBox;
        private Label label24;
        private Label label25;
        private CheckBox ImeUseCheckBox;
        private GroupBox groupBox13;
        private Button EndOfRecordButton;
        private Button StartOfRecordButton;
        private Label label26;
        private Label label27;
        internal TextBox EndOfRecordTextBox;
        internal TextBox StartOfRecordTextBox;
        internal ComboBox RtsComboBox;
        internal Label label28;
        internal ComboBox DtrComboBox;
        internal Label label29;
        private NumericUpDown SuffixWaitUpDown;
        private Label label30;
        private NumericUpDown PreffixWaitUpDown;
        private NumericUpDown ReadWaitUpDown;
        internal Label label31;
        private CheckBox CopyPasteDataRetentionCheckBox;
        private Button ReplaceFromButton3;
        private Button ReplaceFromButton2;
        private Button ReplaceFromButton1;
        internal TextBox ReplaceFromTextBox3;
        internal TextBox ReplaceFromTextBox2;
        internal TextBox ReplaceFromTextBox1;

        /// <summary>
        /// A disposed form cannot be shown again, so a new one is built in that case. Otherwise
        /// every caller gets the same window and the values it holds.
        /// </summary>
        public static SettingForm Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new SettingForm();
                }
                return _instance;
            }
        }

        public SettingForm()
        {
            InitializeComponent();
        }

        private void SettingForm_Load(object sender, EventArgs e)
        {
            // PortCheck must run before the port name is set: PortNameComboBox is a DropDownList,
            // which only takes a Text that matches an item already in its list. A saved port that
            // is no longer present is not selected.
            settingData = new DBWedge.Data.SettingData();
            //COMポートを確認
            PortCheck();
            //シリアルポート
            PortNameComboBox.Text = settingData.portName;
            //通信速度
            BaudRateComboBox.Text = settingData.baudRate.ToString();
            //データ長
            DataBitsComboBox.Text = settingData.dataBits.ToString();
            //パリティ
            ParityComboBox.Text = settingData.parity;
            //ストップ
            StopBitsComboBox.Text = settingData.stopBits;
            //フロー制御
            HandshakeComboBox.Text = settingData.handshake;
            //RTS
            RtsComboBox.Text = settingData.rts;
            //DTR
            DtrComboBox.Text = settingData.dtr;
            //受信待ち時間
            ReadWaitUpDown.Text = settingData.readWait.ToString();
            //プレフィックス
            PreffixTextBox.Text = settingData.preffix;
            //サフィックス
            SuffixTextBox.Text = settingData.suffix;
            //データ置換1
            ReplaceFromTextBox1.Text = settingData.replaceFrom1;
            ReplaceToTextBox1.Text = settingData.replaceTo1;
            //データ置換2
            ReplaceFromTextBox2.Text = settingData.replaceFrom2;
            ReplaceToTextBox2.Text = settingData.replaceTo2;
            //データ置換3
            ReplaceFromTextBox3.Text = settingData.replaceFrom3;
            ReplaceToTextBox3.Text = settingData.replaceTo3;
            //データ抽出
            SubStringFromUpDown.Text = settingData.subStringFrom.ToString();
            SubStringLengthUpDown.Text = settingData.subStringLength.ToString();
            //受信開始/終了コード
            StartOfRecordTextBox.Text = settingData.ByteArrayToHexString(settingData.startOfRecord);
            EndOfRecordTextBox.Text = settingData.ByteArrayToHexString(settingData.endOfRecord);
            //プレフィックスとサフィックスの貼り付けを封止
            PreffixTextBox.ContextMenu = new ContextMenu();
            SuffixTextBox.ContextMenu = new ContextMenu();
            //制御コード
            ControlCodeComboBox.SelectedIndex = settingData.controlCode;
            //出力の方法
            OutputPatternComboBox.SelectedIndex = settingData.outputPattern;
            //Imeの制御
            ImeUseCheckBox.Checked = settingData.imeUse;
            //コピーアンドペースト情報保持
            CopyPasteDataRetentionCheckBox.Checked = settingData.copyPasteDataRetention;
            //プレフィックスウエイト
            PreffixWaitUpDown.Text = settingData.preffixWait.ToString();
            SuffixWaitUpDown.Text = settingData.suffixWait.ToString();
            //ログ記録
            LogCheckBox.Checked = settingData.logSave;
            LogDataComboBox.SelectedIndex = settingData.logData;
            LogControlCodeComboBox.SelectedIndex = settingData.logControlCode;
            LogDateCheckBox.Checked = settingData.logDate;
            LogTimeCheckBox.Checked = settingData.logTime;
            LogEncodeComboBox.Text = settingData.logEncode;
            //マスタ参照
            MasterCheckBox.Checked = settingData.masterUse;

            // The boolean maps onto the item order of MasterAddComboBox, where index 0 is
            // overwrite and 1 is add. SettingEndButton_Click applies the same mapping in reverse.
            if (settingData.masterOverwrite)
            {
                //上書き
                MasterAddComboBox.SelectedIndex = 0;
            }
            else
            {
                //追加
                MasterAddComboBox.SelectedIndex = 1;
            }

            MasterEncodeComboBox.Text = settingData.masterEncode;
            MasterNotFoundComboBox.SelectedIndex = settingData.masterNotFound;
        }

        /// <summary>
        /// COMポート番号を確認
        /// </summary>
        private void PortCheck()
        {
            // The list is cleared first so that repeated calls do not pile up entries. The chosen
            // port is chosen again afterwards if it is still listed.
            string selectedPortName = PortNameComboBox.Text;
            // Ports found by GetPortNames are listed once each, in the order SortByNumber gives. A
            // duplicate name is skipped by the IndexOf check.
            PortNameComboBox.Items.Clear();

            //使用可能なシリアルポートを列挙する
            string[] portNames = SerialPort.GetPortNames();
            //SortByNumberでポート番号順にソートする
            try
            {
                Array.Sort(portNames, new SortByNumber());
                foreach (string portName in portNames)
                {
                    //ポート番号の重複を排除
                    if (PortNameComboBox.Items.IndexOf(portName) < 0)
                    {
                        PortNameComboBox.Items.Add(portName);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while sorting or adding is only traced, under category "E", and the
                // list keeps whatever was added before it. The saved text is still set again
                // below.
                Trace.WriteLine("[Error(ConfigForm)]ポート番号確認失敗:" + ex.Message, "E");
            }
            PortNameComboBox.Text = selectedPortName;
        }

        /// <summary>
        /// 置換設定ボタンがクリックされたら、
        /// 制御コード設定フォームを呼び出す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReplaceFromButton1_Click(object sender, EventArgs e)
        {
            // Each of the three buttons passes its own ReplaceSettingType, which tells the shared
            // ReplaceSettingForm which row it is editing.
            ShowReplaceSettingForm(ReplaceSettingForm.ReplaceSettingType.ReplaceFrom1);
        }

        private void ReplaceFromButton2_Click(object sender, EventArgs e)
        {
            ShowReplaceSettingForm(ReplaceSettingForm.ReplaceSettingType.ReplaceFrom2);
        }

        private void ReplaceFromButton3_Click(object sender, EventArgs e)
        {
            ShowReplaceSettingForm(ReplaceSettingForm.ReplaceSettingType.ReplaceFrom3);
        }

        /// <summary>
        /// ReplaceSettingFormを起動
        /// </summary>
        /// <param name="replaceSettingType"></param>
        private void ShowReplaceSettingForm(ReplaceSettingForm.ReplaceSettingType replaceSettingType)
        {
            // Owner and the mode field are set before Show on the same shared instance. Show is
            // not modal, so this form stays usable, and a second click reuses the open window with
            // the new mode.
            ReplaceSettingForm.Instance.Owner = this;
            ReplaceSettingForm.Instance.replaceSettingType = replaceSettingType;
            ReplaceSettingForm.Instance.Show();
        }

        private void StartOfRecordButton_Click(object sender, EventArgs e)
        {
            ShowRecordSettingForm(true);
        }

        private void EndOfRecordButton_Click(object sender, EventArgs e)
        {
            ShowRecordSettingForm(false);
        }

        /// <summary>
        /// RecordSettingFormを起動
        /// </summary>
        /// <param name="isStartCode"></param>
        private void ShowRecordSettingForm(bool isStartCode)
        {
            // isStartCode is true for the start-of-record button and false for the end-of-record
            // button. It is set before Show so the shared window knows which code it is editing.
            RecordSettingForm.Instance.Owner = this;
            RecordSettingForm.Instance.isStartCode = isStartCode;
            RecordSettingForm.Instance.Show();
        }

        /// <summary>
        /// 制御コードボタンがクリックされたら、
        /// 制御コード設定フォームを呼び出す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PreControlCodeButton_Click(object sender, EventArgs e)
        {
            ShowControlCodeForm(true);
        }

        private void PostControlCodeButton_Click(object sender, EventArgs e)
        {
            ShowControlCodeForm(false);
        }

        /// <summary>
        /// ControlCodeFormを起動
        /// </summary>
        /// <param name="isPreffix"></param>
        private void ShowControlCodeForm(bool isPreffix)
        {
            // isPreffix is true for the prefix button and false for the suffix button. It is
            // assigned before Show on the singleton ControlCodeForm.
            ControlCodeForm.Instance.Owner = this;
            ControlCodeForm.Instance.isPreffix = isPreffix;
            ControlCodeForm.Instance.Show();
        }

        /// <summary>
        /// COMのプルダウンボックスをクリックしたらポート番号を確認して手動で追加された場合に備える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortNameComboBox_MouseClick(object sender, MouseEventArgs e)
        {
            // The port list is rebuilt each time the box is clicked. A port that has appeared
            // since Load then shows up, and the current choice is kept if it is still listed.
            PortCheck();
        }

        //設定終了ボタンを押した時
        private void SettingEndButton_Click(object sender, EventArgs e)
        {
            //シリアルポート
            settingData.portName = PortNameComboBox.Text;
            //通信速度
            int.TryParse(BaudRateComboBox.Text, out settingData.baudRate);
            //データ長
            int.TryParse(DataBitsComboBox.Text, out settingData.dataBits);
            //パリティ
            settingData.parity = ParityComboBox.Text;
            //ストップ
            settingData.stopBits = StopBitsComboBox.Text;
            //フロー制御
            settingData.handshake = HandshakeComboBox.Text;
            //RTS
            settingData.rts = RtsComboBox.Text;
            //DTR
            settingData.dtr = DtrComboBox.Text;
            //受信待ち時間
            int.TryParse(ReadWaitUpDown.Text, out settingData.readWait);
            //プレフィックス
            settingData.preffix = PreffixTextBox.Text;
            //サフィックス
            settingData.suffix = SuffixTextBox.Text;
            //データ置換1
            settingData.replaceFrom1 = ReplaceFromTextBox1.Text;
            settingData.replaceTo1 = ReplaceToTextBox1.Text;
            //データ置換2
            settingData.replaceFrom2 = ReplaceFromTextBox2.Text;
            settingData.replaceTo2 = ReplaceToTextBox2.Text;
            //データ置換3
            settingData.replaceFrom3 = ReplaceFromTextBox3.Text;
            settingData.replaceTo3 = ReplaceToTextBox3.Text;
            //データ抽出
            int.TryParse(SubStringFromUpDown.Text, out settingData.subStringFrom);
            int.TryParse(SubStringLengthUpDown.Text, out settingData.subStringLength);
            //受信開始/終了コード
            settingData.startOfRecord = settingData.HexStringToByteArray(StartOfRecordTextBox.Text);
            settingData.endOfRecord = settingData.HexStringToByteArray(EndOfRecordTextBox.Text);
            //制御コード
            settingData.controlCode = ControlCodeComboBox.SelectedIndex;
            //出力の方法
            settingData.outputPattern = OutputPatternComboBox.SelectedIndex;
            //Imeの制御
            settingData.imeUse = ImeUseCheckBox.Checked;
            //コピーアンドペースト情報保持
            settingData.copyPasteDataRetention = CopyPasteDataRetentionCheckBox.Checked;
            //プレフィックスウエイト
            int.TryParse(PreffixWaitUpDown.Text, out settingData.preffixWait);
            int.TryParse(SuffixWaitUpDown.Text, out settingData.suffixWait);
            //ログ記録
            settingData.logSave = LogCheckBox.Checked;
            settingData.logData = LogDataComboBox.SelectedIndex;
            settingData.logControlCode = LogControlCodeComboBox.SelectedIndex;
            settingData.logDate = LogDateCheckBox.Checked;
            settingData.logTime = LogTimeCheckBox.Checked;
            settingData.logEncode = LogEncodeComboBox.Text;
            //マスタ参照
            settingData.masterUse = MasterCheckBox.Checked;
            // Only index 0 (overwrite) sets masterOverwrite. Index 1 and -1 (no selection) both
            // save false.
            if (MasterAddComboBox.SelectedIndex == 0)
            {
                //上書き
                settingData.masterOverwrite = true;
            }
            else
            {
                //追加
                settingData.masterOverwrite = false;
            }
            settingData.masterEncode = MasterEncodeComboBox.Text;
            settingData.masterNotFound = MasterNotFoundComboBox.SelectedIndex;

            // Every field is copied before saving. Close then ends the window, and if the form was
            // opened with Show it is also disposed, so Instance builds a new form next time.
            settingData.SaveSettingData();
            Close();
        }

        /// <summary>
        /// プレフィックス、サフィックスより貼り付けできないようにする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PreffixTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress keeps the Ctrl+V key from reaching the text box, so no paste
            // happens. It works together with the empty ContextMenu set in Load.
            if (e.Control && e.KeyCode == Keys.V)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void SuffixTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Only managed components are released when disposing is true. The base Form then frees
        /// the controls and the window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds five tab pages: communication, output 1, output 2, log and master. Layout is
        /// suspended while they are filled. Every list box uses DropDownList, so users can only
        /// pick listed items. The saved integer indexes depend on the item order given here, and
        /// the up-down maximum is 9999. ImeMode.Disable on the prefix and suffix boxes turns off
        /// IME input there. The Load, Click, MouseClick and KeyDown handlers are wired at the end
        /// of each control's block. The icon comes from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingForm));
            this.tabControl1 = new TabControl();
            this.CommunicationPage = new TabPage();
            this.groupBox1 = new GroupBox();
            this.ReadWaitUpDown = new NumericUpDown();
            this.label31 = new Label();
            this.DtrComboBox = new ComboBox();
            this.label29 = new Label();
            this.RtsComboBox = new ComboBox();
            this.label28 = new Label();
            this.HandshakeComboBox = new ComboBox();
            this.ParityComboBox = new ComboBox();
            this.StopBitsComboBox = new ComboBox();
            this.DataBitsComboBox = new ComboBox();
            this.label7 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label2 = new Label();
            this.BaudRateComboBox = new ComboBox();
            this.PortNameComboBox = new ComboBox();
            this.label1 = new Label();
            this.OutputPage1 = new TabPage();
            this.groupBox13 = new GroupBox();
            this.EndOfRecordTextBox = new TextBox();
            this.StartOfRecordTextBox = new TextBox();
            this.EndOfRecordButton = new Button();
            this.StartOfRecordButton = new Button();
            this.label26 = new Label();
            this.label27 = new Label();
            this.groupBox4 = new GroupBox();
            this.ReplaceFromButton3 = new Button();
            this.ReplaceFromButton2 = new Button();
            this.ReplaceFromButton1 = new Button();
            this.label12 = new Label();
            this.ReplaceToTextBox3 = new TextBox();
            this.ReplaceFromTextBox3 = new TextBox();
            this.label13 = new Label();
            this.label9 = new Label();
            this.ReplaceToTextBox2 = new TextBox();
            this.ReplaceFromTextBox2 = new TextBox();
            this.label11 = new Label();
            this.label8 = new Label();
            this.ReplaceToTextBox1 = new TextBox();
            this.ReplaceFromTextBox1 = new TextBox();
            this.label10 = new Label();
            this.groupBox3 = new GroupBox();
            this.SubStringLengthUpDown = new NumericUpDown();
            this.SubStringFromUpDown = new NumericUpDown();
            this.label6 = new Label();
            this.label5 = new Label();
            this.OutputPage2 = new TabPage();
            this.groupBox2 = new GroupBox();
            this.SuffixWaitUpDown = new NumericUpDown();
            this.label30 = new Label();
            this.PreffixWaitUpDown = new NumericUpDown();
            this.PreControlCodeButton = new Button();
            this.PostControlCodeButton = new Button();
            this.SuffixTextBox = new TextBox();
            this.PreffixTextBox = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.groupBox6 = new GroupBox();
            this.CopyPasteDataRetentionCheckBox = new CheckBox();
            this.label25 = new Label();
            this.ImeUseCheckBox = new CheckBox();
            this.OutputPatternComboBox = new ComboBox();
            this.groupBox5 = new GroupBox();
            this.label22 = new Label();
            this.ControlCodeComboBox = new ComboBox();
            this.LogPage = new TabPage();
            this.groupBox9 = new GroupBox();
            this.label19 = new Label();
            this.LogEncodeComboBox = new ComboBox();
            this.LogTimeCheckBox = new CheckBox();
            this.LogDateCheckBox = new CheckBox();
            this.groupBox8 = new GroupBox();
            this.label23 = new Label();
            this.label18 = new Label();
            this.LogDataComboBox = new ComboBox();
            this.label17 = new Label();
            this.LogControlCodeComboBox = new ComboBox();
            this.groupBox7 = new GroupBox();
            this.LogCheckBox = new CheckBox();
            this.MasterPage = new TabPage();
            this.groupBox12 = new GroupBox();
            this.MasterNotFoundComboBox = new ComboBox();
            this.label24 = new Label();
            this.groupBox11 = new GroupBox();
            this.MasterAddComboBox = new ComboBox();
            this.label21 = new Label();
            this.label20 = new Label();
            this.MasterEncodeComboBox = new ComboBox();
            this.groupBox10 = new GroupBox();
            this.MasterCheckBox = new CheckBox();
            this.SettingEndButton = new Button();
            this.tabControl1.SuspendLayout();
            this.CommunicationPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.ReadWaitUpDown)).BeginInit();
            this.OutputPage1.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.SubStringLengthUpDown)).BeginInit();
            ((ISupportInitialize)(this.SubStringFromUpDown)).BeginInit();
            this.OutputPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.SuffixWaitUpDown)).BeginInit();
            ((ISupportInitialize)(this.PreffixWaitUpDown)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.LogPage.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.MasterPage.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.CommunicationPage);
            this.tabControl1.Controls.Add(this.OutputPage1);
            this.tabControl1.Controls.Add(this.OutputPage2);
            this.tabControl1.Controls.Add(this.LogPage);
            this.tabControl1.Controls.Add(this.MasterPage);
            this.tabControl1.Location = new Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(600, 273);
            this.tabControl1.TabIndex = 1;
            // 
            // CommunicationPage
            // 
            this.CommunicationPage.Controls.Add(this.groupBox1);
            this.CommunicationPage.Location = new Point(4, 22);
            this.CommunicationPage.Name = "CommunicationPage";
            this.CommunicationPage.Padding = new Padding(3);
            this.CommunicationPage.Size = new Size(592, 247);
            this.CommunicationPage.TabIndex = 2;
            this.CommunicationPage.Text = "通信設定";
            this.CommunicationPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ReadWaitUpDown);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.DtrComboBox);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.RtsComboBox);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.HandshakeComboBox);
            this.groupBox1.Controls.Add(this.ParityComboBox);
            this.groupBox1.Controls.Add(this.StopBitsComboBox);
            this.groupBox1.Controls.Add(this.DataBitsComboBox);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.BaudRateComboBox);
            this.groupBox1.Controls.Add(this.PortNameComboBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(6, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(580, 229);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "通信設定";
            // 
            // ReadWaitUpDown
            // 
            this.ReadWaitUpDown.Font = new Font("MS UI Gothic", 11.25F);
            this.ReadWaitUpDown.Location = new Point(170, 188);
            this.ReadWaitUpDown.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.ReadWaitUpDown.Name = "ReadWaitUpDown";
            this.ReadWaitUpDown.Size = new Size(80, 22);
            this.ReadWaitUpDown.TabIndex = 101;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new Font("MS UI Gothic", 12F);
            this.label31.Location = new Point(10, 190);
            this.label31.Name = "label31";
            this.label31.Size = new Size(145, 16);
            this.label31.TabIndex = 100;
            this.label31.Text = "受信待ち時間(ミリ秒)";
            // 
            // DtrComboBox
            // 
            this.DtrComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DtrComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.DtrComboBox.FormattingEnabled = true;
            this.DtrComboBox.Items.AddRange(new object[] {
            "有効",
            "無効"});
            this.DtrComboBox.Location = new Point(410, 148);
            this.DtrComboBox.Name = "DtrComboBox";
            this.DtrComboBox.Size = new Size(150, 23);
            this.DtrComboBox.TabIndex = 98;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("MS UI Gothic", 12F);
            this.label29.Location = new Point(316, 150);
            this.label29.Name = "label29";
            this.label29.Size = new Size(37, 16);
            this.label29.TabIndex = 99;
            this.label29.Text = "DTR";
            // 
            // RtsComboBox
            // 
            this.RtsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.RtsComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.RtsComboBox.FormattingEnabled = true;
            this.RtsComboBox.Items.AddRange(new object[] {
            "有効",
            "無効"});
            this.RtsComboBox.Location = new Point(100, 148);
            this.RtsComboBox.Name = "RtsComboBox";
            this.RtsComboBox.Size = new Size(150, 23);
            this.RtsComboBox.TabIndex = 96;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new Font("MS UI Gothic", 12F);
            this.label28.Location = new Point(10, 150);
            this.label28.Name = "label28";
            this.label28.Size = new Size(37, 16);
            this.label28.TabIndex = 97;
            this.label28.Text = "RTS";
            // 
            // HandshakeComboBox
            // 
            this.HandshakeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HandshakeComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.HandshakeComboBox.FormattingEnabled = true;
            this.HandshakeComboBox.Items.AddRange(new object[] {
            "なし",
            "RTS",
            "XON/XOFF",
            "RTS XON/XOFF"});
            this.HandshakeComboBox.Location = new Point(410, 108);
            this.HandshakeComboBox.Name = "HandshakeComboBox";
            this.HandshakeComboBox.Size = new Size(150, 23);
            this.HandshakeComboBox.TabIndex = 91;
            // 
            // ParityComboBox
            // 
            this.ParityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ParityComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.ParityComboBox.FormattingEnabled = true;
            this.ParityComboBox.Items.AddRange(new object[] {
            "なし",
            "Even",
            "Odd",
            "Mark",
            "Space"});
            this.ParityComboBox.Location = new Point(100, 108);
            this.ParityComboBox.Name = "ParityComboBox";
            this.ParityComboBox.Size = new Size(150, 23);
            this.ParityComboBox.TabIndex = 90;
            // 
            // StopBitsComboBox
            // 
            this.StopBitsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.StopBitsComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.StopBitsComboBox.FormattingEnabled = true;
            this.StopBitsComboBox.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.StopBitsComboBox.Location = new Point(410, 68);
            this.StopBitsComboBox.Name = "StopBitsComboBox";
            this.StopBitsComboBox.Size = new Size(150, 23);
            this.StopBitsComboBox.TabIndex = 89;
            // 
            // DataBitsComboBox
            // 
            this.DataBitsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DataBitsComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.DataBitsComboBox.FormattingEnabled = true;
            this.DataBitsComboBox.Items.AddRange(new object[] {
            "7",
            "8"});
            this.DataBitsComboBox.Location = new Point(100, 68);
            this.DataBitsComboBox.Name = "DataBitsComboBox";
            this.DataBitsComboBox.Size = new Size(150, 23);
            this.DataBitsComboBox.TabIndex = 88;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("MS UI Gothic", 12F);
            this.label7.Location = new Point(316, 110);
            this.label7.Name = "label7";
            this.label7.Size = new Size(76, 16);
            this.label7.TabIndex = 95;
            this.label7.Text = "フロー制御";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("MS UI Gothic", 12F);
            this.label14.Location = new Point(10, 110);
            this.label14.Name = "label14";
            this.label14.Size = new Size(51, 16);
            this.label14.TabIndex = 94;
            this.label14.Text = "パリティ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("MS UI Gothic", 12F);
            this.label15.Location = new Point(316, 70);
            this.label15.Name = "label15";
            this.label15.Size = new Size(52, 16);
            this.label15.TabIndex = 93;
            this.label15.Text = "ストップ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("MS UI Gothic", 12F);
            this.label16.Location = new Point(10, 70);
            this.label16.Name = "label16";
            this.label16.Size = new Size(61, 16);
            this.label16.TabIndex = 92;
            this.label16.Text = "データ長";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new Point(316, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(72, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "通信速度";
            // 
            // BaudRateComboBox
            // 
            this.BaudRateComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BaudRateComboBox.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.BaudRateComboBox.FormattingEnabled = true;
            this.BaudRateComboBox.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.BaudRateComboBox.Location = new Point(410, 28);
            this.BaudRateComboBox.Name = "BaudRateComboBox";
            this.BaudRateComboBox.Size = new Size(150, 23);
            this.BaudRateComboBox.TabIndex = 3;
            // 
            // PortNameComboBox
            // 
            this.PortNameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PortNameComboBox.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.PortNameComboBox.FormattingEnabled = true;
            this.PortNameComboBox.Location = new Point(100, 28);
            this.PortNameComboBox.Name = "PortNameComboBox";
            this.PortNameComboBox.Size = new Size(150, 23);
            this.PortNameComboBox.TabIndex = 2;
            this.PortNameComboBox.MouseClick += new MouseEventHandler(this.PortNameComboBox_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new Point(10, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(74, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "COM番号";
            // 
            // OutputPage1
            // 
            this.OutputPage1.Controls.Add(this.groupBox13);
            this.OutputPage1.Controls.Add(this.groupBox4);
            this.OutputPage1.Controls.Add(this.groupBox3);
            this.OutputPage1.Location = new Point(4, 22);
            this.OutputPage1.Name = "OutputPage1";
            this.OutputPage1.Padding = new Padding(3);
            this.OutputPage1.Size = new Size(592, 247);
            this.OutputPage1.TabIndex = 0;
            this.OutputPage1.Text = "出力設定1";
            this.OutputPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.EndOfRecordTextBox);
            this.groupBox13.Controls.Add(this.StartOfRecordTextBox);
            this.groupBox13.Controls.Add(this.EndOfRecordButton);
            this.groupBox13.Controls.Add(this.StartOfRecordButton);
            this.groupBox13.Controls.Add(this.label26);
            this.groupBox13.Controls.Add(this.label27);
            this.groupBox13.Location = new Point(214, 141);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new Size(372, 100);
            this.groupBox13.TabIndex = 3;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "受信開始/終了コード";
            // 
            // EndOfRecordTextBox
            // 
            this.EndOfRecordTextBox.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.EndOfRecordTextBox.Location = new Point(88, 58);
            this.EndOfRecordTextBox.Name = "EndOfRecordTextBox";
            this.EndOfRecordTextBox.ReadOnly = true;
            this.EndOfRecordTextBox.Size = new Size(222, 22);
            this.EndOfRecordTextBox.TabIndex = 18;
            this.EndOfRecordTextBox.TabStop = false;
            // 
            // StartOfRecordTextBox
            // 
            this.StartOfRecordTextBox.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.StartOfRecordTextBox.Location = new Point(88, 23);
            this.StartOfRecordTextBox.Name = "StartOfRecordTextBox";
            this.StartOfRecordTextBox.ReadOnly = true;
            this.StartOfRecordTextBox.Size = new Size(222, 22);
            this.StartOfRecordTextBox.TabIndex = 17;
            this.StartOfRecordTextBox.TabStop = false;
            // 
            // EndOfRecordButton
            // 
            this.EndOfRecordButton.Font = new Font("MS UI Gothic", 11.25F);
            this.EndOfRecordButton.Location = new Point(316, 55);
            this.EndOfRecordButton.Name = "EndOfRecordButton";
            this.EndOfRecordButton.Size = new Size(50, 25);
            this.EndOfRecordButton.TabIndex = 5;
            this.EndOfRecordButton.Text = "設定";
            this.EndOfRecordButton.UseVisualStyleBackColor = true;
            this.EndOfRecordButton.Click += new EventHandler(this.EndOfRecordButton_Click);
            // 
            // StartOfRecordButton
            // 
            this.StartOfRecordButton.Font = new Font("MS UI Gothic", 11.25F);
            this.StartOfRecordButton.Location = new Point(316, 22);
            this.StartOfRecordButton.Name = "StartOfRecordButton";
            this.StartOfRecordButton.Size = new Size(50, 25);
            this.StartOfRecordButton.TabIndex = 4;
            this.StartOfRecordButton.Text = "設定";
            this.StartOfRecordButton.UseVisualStyleBackColor = true;
            this.StartOfRecordButton.Click += new EventHandler(this.StartOfRecordButton_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label26.Location = new Point(6, 61);
            this.label26.Name = "label26";
            this.label26.Size = new Size(76, 16);
            this.label26.TabIndex = 3;
            this.label26.Text = "終了コード";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label27.Location = new Point(6, 26);
            this.label27.Name = "label27";
            this.label27.Size = new Size(76, 16);
            this.label27.TabIndex = 1;
            this.label27.Text = "開始コード";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ReplaceFromButton3);
            this.groupBox4.Controls.Add(this.ReplaceFromButton2);
            this.groupBox4.Controls.Add(this.ReplaceFromButton1);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.ReplaceToTextBox3);
            this.groupBox4.Controls.Add(this.ReplaceFromTextBox3);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.ReplaceToTextBox2);
            this.groupBox4.Controls.Add(this.ReplaceFromTextBox2);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.ReplaceToTextBox1);
            this.groupBox4.Controls.Add(this.ReplaceFromTextBox1);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Location = new Point(6, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(580, 125);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "データ置換";
            // 
            // ReplaceFromButton3
            // 
            this.ReplaceFromButton3.Font = new Font("MS UI Gothic", 11.25F);
            this.ReplaceFromButton3.Location = new Point(491, 84);
            this.ReplaceFromButton3.Name = "ReplaceFromButton3";
            this.ReplaceFromButton3.Size = new Size(82, 25);
            this.ReplaceFromButton3.TabIndex = 9;
            this.ReplaceFromButton3.Text = "制御コード";
            this.ReplaceFromButton3.UseVisualStyleBackColor = true;
            this.ReplaceFromButton3.Click += new EventHandler(this.ReplaceFromButton3_Click);
            // 
            // ReplaceFromButton2
            // 
            this.ReplaceFromButton2.Font = new Font("MS UI Gothic", 11.25F);
            this.ReplaceFromButton2.Location = new Point(491, 52);
            this.ReplaceFromButton2.Name = "ReplaceFromButton2";
            this.ReplaceFromButton2.Size = new Size(82, 25);
            this.ReplaceFromButton2.TabIndex = 6;
            this.ReplaceFromButton2.Text = "制御コード";
            this.ReplaceFromButton2.UseVisualStyleBackColor = true;
            this.ReplaceFromButton2.Click += new EventHandler(this.ReplaceFromButton2_Click);
            // 
            // ReplaceFromButton1
            // 
            this.ReplaceFromButton1.Font = new Font("MS UI Gothic", 11.25F);
            this.ReplaceFromButton1.Location = new Point(491, 20);
            this.ReplaceFromButton1.Name = "ReplaceFromButton1";
            this.ReplaceFromButton1.Size = new Size(82, 25);
            this.ReplaceFromButton1.TabIndex = 3;
            this.ReplaceFromButton1.Text = "制御コード";
            this.ReplaceFromButton1.UseVisualStyleBackColor = true;
            this.ReplaceFromButton1.Click += new EventHandler(this.ReplaceFromButton1_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new Point(431, 88);
            this.label12.Name = "label12";
            this.label12.Size = new Size(53, 16);
            this.label12.TabIndex = 11;
            this.label12.Text = "に置換";
            // 
            // ReplaceToTextBox3
            // 
            this.ReplaceToTextBox3.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ReplaceToTextBox3.Location = new Point(268, 85);
            this.ReplaceToTextBox3.Name = "ReplaceToTextBox3";
            this.ReplaceToTextBox3.Size = new Size(161, 22);
            this.ReplaceToTextBox3.TabIndex = 8;
            // 
            // ReplaceFromTextBox3
            // 
            this.ReplaceFromTextBox3.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ReplaceFromTextBox3.Location = new Point(10, 85);
            this.ReplaceFromTextBox3.Name = "ReplaceFromTextBox3";
            this.ReplaceFromTextBox3.Size = new Size(226, 22);
            this.ReplaceFromTextBox3.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new Point(242, 88);
            this.label13.Name = "label13";
            this.label13.Size = new Size(20, 16);
            this.label13.TabIndex = 9;
            this.label13.Text = "を";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new Point(431, 57);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 16);
            this.label9.TabIndex = 7;
            this.label9.Text = "に置換";
            // 
            // ReplaceToTextBox2
            // 
            this.ReplaceToTextBox2.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ReplaceToTextBox2.Location = new Point(268, 54);
            this.ReplaceToTextBox2.Name = "ReplaceToTextBox2";
            this.ReplaceToTextBox2.Size = new Size(161, 22);
            this.ReplaceToTextBox2.TabIndex = 5;
            // 
            // ReplaceFromTextBox2
            // 
            this.ReplaceFromTextBox2.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ReplaceFromTextBox2.Location = new Point(10, 54);
            this.ReplaceFromTextBox2.Name = "ReplaceFromTextBox2";
            this.ReplaceFromTextBox2.Size = new Size(226, 22);
            this.ReplaceFromTextBox2.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new Point(242, 57);
            this.label11.Name = "label11";
            this.label11.Size = new Size(20, 16);
            this.label11.TabIndex = 5;
            this.label11.Text = "を";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new Point(431, 25);
            this.label8.Name = "label8";
            this.label8.Size = new Size(53, 16);
            this.label8.TabIndex = 3;
            this.label8.Text = "に置換";
            // 
            // ReplaceToTextBox1
            // 
            this.ReplaceToTextBox1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ReplaceToTextBox1.Location = new Point(268, 22);
            this.ReplaceToTextBox1.Name = "ReplaceToTextBox1";
            this.ReplaceToTextBox1.Size = new Size(161, 22);
            this.ReplaceToTextBox1.TabIndex = 2;
            // 
            // ReplaceFromTextBox1
            // 
            this.ReplaceFromTextBox1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ReplaceFromTextBox1.Location = new Point(10, 22);
            this.ReplaceFromTextBox1.Name = "ReplaceFromTextBox1";
            this.ReplaceFromTextBox1.Size = new Size(226, 22);
            this.ReplaceFromTextBox1.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new Point(242, 25);
            this.label10.Name = "label10";
            this.label10.Size = new Size(20, 16);
            this.label10.TabIndex = 1;
            this.label10.Text = "を";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.SubStringLengthUpDown);
            this.groupBox3.Controls.Add(this.SubStringFromUpDown);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new Point(6, 141);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(202, 100);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "データ抽出";
            // 
            // SubStringLengthUpDown
            // 
            this.SubStringLengthUpDown.Font = new Font("MS UI Gothic", 11.25F);
            this.SubStringLengthUpDown.Location = new Point(25, 58);
            this.SubStringLengthUpDown.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.SubStringLengthUpDown.Name = "SubStringLengthUpDown";
            this.SubStringLengthUpDown.Size = new Size(80, 22);
            this.SubStringLengthUpDown.TabIndex = 24;
            // 
            // SubStringFromUpDown
            // 
            this.SubStringFromUpDown.Font = new Font("MS UI Gothic", 11.25F);
            this.SubStringFromUpDown.Location = new Point(10, 23);
            this.SubStringFromUpDown.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.SubStringFromUpDown.Name = "SubStringFromUpDown";
            this.SubStringFromUpDown.Size = new Size(80, 22);
            this.SubStringFromUpDown.TabIndex = 23;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new Point(111, 61);
            this.label6.Name = "label6";
            this.label6.Size = new Size(68, 16);
            this.label6.TabIndex = 3;
            this.label6.Text = "桁を抽出";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new Point(100, 26);
            this.label5.Name = "label5";
            this.label5.Size = new Size(64, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "桁目から";
            // 
            // OutputPage2
            // 
            this.OutputPage2.Controls.Add(this.groupBox2);
            this.OutputPage2.Controls.Add(this.groupBox6);
            this.OutputPage2.Controls.Add(this.groupBox5);
            this.OutputPage2.Location = new Point(4, 22);
            this.OutputPage2.Name = "OutputPage2";
            this.OutputPage2.Padding = new Padding(3);
            this.OutputPage2.Size = new Size(592, 247);
            this.OutputPage2.TabIndex = 3;
            this.OutputPage2.Text = "出力設定2";
            this.OutputPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.SuffixWaitUpDown);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.PreffixWaitUpDown);
            this.groupBox2.Controls.Add(this.PreControlCodeButton);
            this.groupBox2.Controls.Add(this.PostControlCodeButton);
            this.groupBox2.Controls.Add(this.SuffixTextBox);
            this.groupBox2.Controls.Add(this.PreffixTextBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new Point(6, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(580, 106);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "データ付加";
            // 
            // SuffixWaitUpDown
            // 
            this.SuffixWaitUpDown.Font = new Font("MS UI Gothic", 11.25F);
            this.SuffixWaitUpDown.Location = new Point(473, 71);
            this.SuffixWaitUpDown.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.SuffixWaitUpDown.Name = "SuffixWaitUpDown";
            this.SuffixWaitUpDown.Size = new Size(80, 22);
            this.SuffixWaitUpDown.TabIndex = 26;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label30.Location = new Point(467, 15);
            this.label30.Name = "label30";
            this.label30.Size = new Size(100, 16);
            this.label30.TabIndex = 25;
            this.label30.Text = "ウエイト(ミリ秒)";
            // 
            // PreffixWaitUpDown
            // 
            this.PreffixWaitUpDown.Font = new Font("MS UI Gothic", 11.25F);
            this.PreffixWaitUpDown.Location = new Point(473, 36);
            this.PreffixWaitUpDown.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.PreffixWaitUpDown.Name = "PreffixWaitUpDown";
            this.PreffixWaitUpDown.Size = new Size(80, 22);
            this.PreffixWaitUpDown.TabIndex = 24;
            // 
            // PreControlCodeButton
            // 
            this.PreControlCodeButton.Font = new Font("MS UI Gothic", 11.25F);
            this.PreControlCodeButton.Location = new Point(373, 34);
            this.PreControlCodeButton.Name = "PreControlCodeButton";
            this.PreControlCodeButton.Size = new Size(80, 25);
            this.PreControlCodeButton.TabIndex = 1;
            this.PreControlCodeButton.Text = "特殊キー";
            this.PreControlCodeButton.UseVisualStyleBackColor = true;
            this.PreControlCodeButton.Click += new EventHandler(this.PreControlCodeButton_Click);
            // 
            // PostControlCodeButton
            // 
            this.PostControlCodeButton.Font = new Font("MS UI Gothic", 11.25F);
            this.PostControlCodeButton.Location = new Point(373, 69);
            this.PostControlCodeButton.Name = "PostControlCodeButton";
            this.PostControlCodeButton.Size = new Size(80, 25);
            this.PostControlCodeButton.TabIndex = 3;
            this.PostControlCodeButton.Text = "特殊キー";
            this.PostControlCodeButton.UseVisualStyleBackColor = true;
            this.PostControlCodeButton.Click += new EventHandler(this.PostControlCodeButton_Click);
            // 
            // SuffixTextBox
            // 
            this.SuffixTextBox.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.SuffixTextBox.ImeMode = ImeMode.Disable;
            this.SuffixTextBox.Location = new Point(100, 71);
            this.SuffixTextBox.Name = "SuffixTextBox";
            this.SuffixTextBox.Size = new Size(250, 22);
            this.SuffixTextBox.TabIndex = 2;
            this.SuffixTextBox.KeyDown += new KeyEventHandler(this.SuffixTextBox_KeyDown);
            // 
            // PreffixTextBox
            // 
            this.PreffixTextBox.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.PreffixTextBox.ImeMode = ImeMode.Disable;
            this.PreffixTextBox.Location = new Point(100, 36);
            this.PreffixTextBox.Name = "PreffixTextBox";
            this.PreffixTextBox.Size = new Size(250, 22);
            this.PreffixTextBox.TabIndex = 0;
            this.PreffixTextBox.KeyDown += new KeyEventHandler(this.PreffixTextBox_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new Point(10, 74);
            this.label3.Name = "label3";
            this.label3.Size = new Size(73, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "サフィックス";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new Point(10, 39);
            this.label4.Name = "label4";
            this.label4.Size = new Size(84, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "プレフィックス";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.CopyPasteDataRetentionCheckBox);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.ImeUseCheckBox);
            this.groupBox6.Controls.Add(this.OutputPatternComboBox);
            this.groupBox6.Location = new Point(305, 122);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(281, 119);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "出力時の動作";
            // 
            // CopyPasteDataRetentionCheckBox
            // 
            this.CopyPasteDataRetentionCheckBox.AutoSize = true;
            this.CopyPasteDataRetentionCheckBox.Font = new Font("MS UI Gothic", 11.25F);
            this.CopyPasteDataRetentionCheckBox.Location = new Point(9, 93);
            this.CopyPasteDataRetentionCheckBox.Name = "CopyPasteDataRetentionCheckBox";
            this.CopyPasteDataRetentionCheckBox.Size = new Size(251, 19);
            this.CopyPasteDataRetentionCheckBox.TabIndex = 93;
            this.CopyPasteDataRetentionCheckBox.Text = "コピー＆ペースト時既存テキストを保持";
            this.CopyPasteDataRetentionCheckBox.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label25.Location = new Point(6, 33);
            this.label25.Name = "label25";
            this.label25.Size = new Size(72, 16);
            this.label25.TabIndex = 92;
            this.label25.Text = "出力方法";
            // 
            // ImeUseCheckBox
            // 
            this.ImeUseCheckBox.AutoSize = true;
            this.ImeUseCheckBox.Font = new Font("MS UI Gothic", 11.25F);
            this.ImeUseCheckBox.Location = new Point(9, 65);
            this.ImeUseCheckBox.Name = "ImeUseCheckBox";
            this.ImeUseCheckBox.Size = new Size(126, 19);
            this.ImeUseCheckBox.TabIndex = 1;
            this.ImeUseCheckBox.Text = "IMEの制御を行う";
            this.ImeUseCheckBox.UseVisualStyleBackColor = true;
            // 
            // OutputPatternComboBox
            // 
            this.OutputPatternComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.OutputPatternComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.OutputPatternComboBox.FormattingEnabled = true;
            this.OutputPatternComboBox.Items.AddRange(new object[] {
            "キー出力なし",
            "コピー&ペースト",
            "キーエミュレート"});
            this.OutputPatternComboBox.Location = new Point(84, 31);
            this.OutputPatternComboBox.Name = "OutputPatternComboBox";
            this.OutputPatternComboBox.Size = new Size(179, 23);
            this.OutputPatternComboBox.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.ControlCodeComboBox);
            this.groupBox5.Location = new Point(6, 122);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(293, 119);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "制御コード";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("MS UI Gothic", 9F);
            this.label22.Location = new Point(32, 68);
            this.label22.Name = "label22";
            this.label22.Size = new Size(170, 12);
            this.label22.TabIndex = 90;
            this.label22.Text = "※マスタ使用時は「削除」となります";
            // 
            // ControlCodeComboBox
            // 
            this.ControlCodeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ControlCodeComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.ControlCodeComboBox.FormattingEnabled = true;
            this.ControlCodeComboBox.Items.AddRange(new object[] {
            "そのまま出力",
            "16進数表示",
            "削除"});
            this.ControlCodeComboBox.Location = new Point(34, 31);
            this.ControlCodeComboBox.Name = "ControlCodeComboBox";
            this.ControlCodeComboBox.Size = new Size(220, 23);
            this.ControlCodeComboBox.TabIndex = 0;
            // 
            // LogPage
            // 
            this.LogPage.Controls.Add(this.groupBox9);
            this.LogPage.Controls.Add(this.groupBox8);
            this.LogPage.Controls.Add(this.groupBox7);
            this.LogPage.Location = new Point(4, 22);
            this.LogPage.Name = "LogPage";
            this.LogPage.Padding = new Padding(3);
            this.LogPage.Size = new Size(592, 247);
            this.LogPage.TabIndex = 4;
            this.LogPage.Text = "ログ設定";
            this.LogPage.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label19);
            this.groupBox9.Controls.Add(this.LogEncodeComboBox);
            this.groupBox9.Controls.Add(this.LogTimeCheckBox);
            this.groupBox9.Controls.Add(this.LogDateCheckBox);
            this.groupBox9.Location = new Point(182, 127);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(404, 111);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "出力内容";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new Point(22, 78);
            this.label19.Name = "label19";
            this.label19.Size = new Size(76, 16);
            this.label19.TabIndex = 96;
            this.label19.Text = "文字コード";
            // 
            // LogEncodeComboBox
            // 
            this.LogEncodeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.LogEncodeComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.LogEncodeComboBox.FormattingEnabled = true;
            this.LogEncodeComboBox.Items.AddRange(new object[] {
            "UTF-8",
            "Shift-JIS"});
            this.LogEncodeComboBox.Location = new Point(160, 76);
            this.LogEncodeComboBox.Name = "LogEncodeComboBox";
            this.LogEncodeComboBox.Size = new Size(220, 23);
            this.LogEncodeComboBox.TabIndex = 2;
            // 
            // LogTimeCheckBox
            // 
            this.LogTimeCheckBox.AutoSize = true;
            this.LogTimeCheckBox.Font = new Font("MS UI Gothic", 11.25F);
            this.LogTimeCheckBox.Location = new Point(24, 48);
            this.LogTimeCheckBox.Name = "LogTimeCheckBox";
            this.LogTimeCheckBox.Size = new Size(121, 19);
            this.LogTimeCheckBox.TabIndex = 1;
            this.LogTimeCheckBox.Text = "時刻を出力する";
            this.LogTimeCheckBox.UseVisualStyleBackColor = true;
            // 
            // LogDateCheckBox
            // 
            this.LogDateCheckBox.AutoSize = true;
            this.LogDateCheckBox.Font = new Font("MS UI Gothic", 11.25F);
            this.LogDateCheckBox.Location = new Point(25, 18);
            this.LogDateCheckBox.Name = "LogDateCheckBox";
            this.LogDateCheckBox.Size = new Size(121, 19);
            this.LogDateCheckBox.TabIndex = 0;
            this.LogDateCheckBox.Text = "日付を出力する";
            this.LogDateCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.LogDataComboBox);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.LogControlCodeComboBox);
            this.groupBox8.Location = new Point(182, 10);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(404, 111);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "保存内容";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("MS UI Gothic", 9F);
            this.label23.Location = new Point(158, 86);
            this.label23.Name = "label23";
            this.label23.Size = new Size(170, 12);
            this.label23.TabIndex = 94;
            this.label23.Text = "※マスタ使用時は「削除」となります";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new Point(21, 29);
            this.label18.Name = "label18";
            this.label18.Size = new Size(77, 16);
            this.label18.TabIndex = 93;
            this.label18.Text = "保存データ";
            // 
            // LogDataComboBox
            // 
            this.LogDataComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.LogDataComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.LogDataComboBox.FormattingEnabled = true;
            this.LogDataComboBox.Items.AddRange(new object[] {
            "読み取ったデータ",
            "置換等実施後のデータ"});
            this.LogDataComboBox.Location = new Point(160, 22);
            this.LogDataComboBox.Name = "LogDataComboBox";
            this.LogDataComboBox.Size = new Size(220, 23);
            this.LogDataComboBox.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new Point(21, 67);
            this.label17.Name = "label17";
            this.label17.Size = new Size(118, 16);
            this.label17.TabIndex = 91;
            this.label17.Text = "制御コードの扱い";
            // 
            // LogControlCodeComboBox
            // 
            this.LogControlCodeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.LogControlCodeComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.LogControlCodeComboBox.FormattingEnabled = true;
            this.LogControlCodeComboBox.Items.AddRange(new object[] {
            "16進数表示",
            "削除"});
            this.LogControlCodeComboBox.Location = new Point(160, 60);
            this.LogControlCodeComboBox.Name = "LogControlCodeComboBox";
            this.LogControlCodeComboBox.Size = new Size(220, 23);
            this.LogControlCodeComboBox.TabIndex = 1;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.LogCheckBox);
            this.groupBox7.Location = new Point(6, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(171, 56);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "ログ記録";
            // 
            // LogCheckBox
            // 
            this.LogCheckBox.AutoSize = true;
            this.LogCheckBox.Font = new Font("MS UI Gothic", 11.25F);
            this.LogCheckBox.Location = new Point(25, 24);
            this.LogCheckBox.Name = "LogCheckBox";
            this.LogCheckBox.Size = new Size(126, 19);
            this.LogCheckBox.TabIndex = 0;
            this.LogCheckBox.Text = "ログの記録を行う";
            this.LogCheckBox.UseVisualStyleBackColor = true;
            // 
            // MasterPage
            // 
            this.MasterPage.Controls.Add(this.groupBox12);
            this.MasterPage.Controls.Add(this.groupBox11);
            this.MasterPage.Controls.Add(this.groupBox10);
            this.MasterPage.Location = new Point(4, 22);
            this.MasterPage.Name = "MasterPage";
            this.MasterPage.Size = new Size(592, 247);
            this.MasterPage.TabIndex = 5;
            this.MasterPage.Text = "マスタ設定";
            this.MasterPage.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.MasterNotFoundComboBox);
            this.groupBox12.Controls.Add(this.label24);
            this.groupBox12.Location = new Point(182, 127);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new Size(404, 85);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "出力時の動作";
            // 
            // MasterNotFoundComboBox
            // 
            this.MasterNotFoundComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MasterNotFoundComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.MasterNotFoundComboBox.FormattingEnabled = true;
            this.MasterNotFoundComboBox.Items.AddRange(new object[] {
            "エラーダイアログを表示",
            "そのまま出力"});
            this.MasterNotFoundComboBox.Location = new Point(160, 35);
            this.MasterNotFoundComboBox.Name = "MasterNotFoundComboBox";
            this.MasterNotFoundComboBox.Size = new Size(220, 23);
            this.MasterNotFoundComboBox.TabIndex = 0;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label24.Location = new Point(22, 37);
            this.label24.Name = "label24";
            this.label24.Size = new Size(115, 16);
            this.label24.TabIndex = 97;
            this.label24.Text = "マスタがない場合";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.MasterAddComboBox);
            this.groupBox11.Controls.Add(this.label21);
            this.groupBox11.Controls.Add(this.label20);
            this.groupBox11.Controls.Add(this.MasterEncodeComboBox);
            this.groupBox11.Location = new Point(182, 10);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new Size(404, 111);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "マスタインポート";
            // 
            // MasterAddComboBox
            // 
            this.MasterAddComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MasterAddComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.MasterAddComboBox.FormattingEnabled = true;
            this.MasterAddComboBox.Items.AddRange(new object[] {
            "上書き",
            "追加"});
            this.MasterAddComboBox.Location = new Point(160, 27);
            this.MasterAddComboBox.Name = "MasterAddComboBox";
            this.MasterAddComboBox.Size = new Size(220, 23);
            this.MasterAddComboBox.TabIndex = 0;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label21.Location = new Point(22, 29);
            this.label21.Name = "label21";
            this.label21.Size = new Size(117, 16);
            this.label21.TabIndex = 97;
            this.label21.Text = "既存マスタの扱い";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label20.Location = new Point(22, 78);
            this.label20.Name = "label20";
            this.label20.Size = new Size(76, 16);
            this.label20.TabIndex = 96;
            this.label20.Text = "文字コード";
            // 
            // MasterEncodeComboBox
            // 
            this.MasterEncodeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MasterEncodeComboBox.Font = new Font("MS UI Gothic", 11.25F);
            this.MasterEncodeComboBox.FormattingEnabled = true;
            this.MasterEncodeComboBox.Items.AddRange(new object[] {
            "UTF-8",
            "Shift-JIS"});
            this.MasterEncodeComboBox.Location = new Point(160, 76);
            this.MasterEncodeComboBox.Name = "MasterEncodeComboBox";
            this.MasterEncodeComboBox.Size = new Size(220, 23);
            this.MasterEncodeComboBox.TabIndex = 1;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.MasterCheckBox);
            this.groupBox10.Location = new Point(6, 10);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(171, 56);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "マスタ参照";
            // 
            // MasterCheckBox
            // 
            this.MasterCheckBox.AutoSize = true;
            this.MasterCheckBox.Font = new Font("MS UI Gothic", 11.25F);
            this.MasterCheckBox.Location = new Point(25, 24);
            this.MasterCheckBox.Name = "MasterCheckBox";
            this.MasterCheckBox.Size = new Size(123, 19);
            this.MasterCheckBox.TabIndex = 0;
            this.MasterCheckBox.Text = "マスタ参照を行う";
            this.MasterCheckBox.UseVisualStyleBackColor = true;
            // 
            // SettingEndButton
            // 
            this.SettingEndButton.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.SettingEndButton.Location = new Point(618, 44);
            this.SettingEndButton.Name = "SettingEndButton";
            this.SettingEndButton.Size = new Size(100, 40);
            this.SettingEndButton.TabIndex = 51;
            this.SettingEndButton.Text = "確定";
            this.SettingEndButton.UseVisualStyleBackColor = true;
            this.SettingEndButton.Click += new EventHandler(this.SettingEndButton_Click);
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(730, 297);
            this.Controls.Add(this.SettingEndButton);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "設定";
            this.Load += new EventHandler(this.SettingForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.CommunicationPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.ReadWaitUpDown)).EndInit();
            this.OutputPage1.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.SubStringLengthUpDown)).EndInit();
            ((ISupportInitialize)(this.SubStringFromUpDown)).EndInit();
            this.OutputPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.SuffixWaitUpDown)).EndInit();
            ((ISupportInitialize)(this.PreffixWaitUpDown)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.LogPage.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.MasterPage.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
