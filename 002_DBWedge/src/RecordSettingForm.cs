/*
 * Lets the user pick an ASCII control code from a list and appends it as hex text to the
 * start-of-record or end-of-record box of the owning SettingForm. The isStartCode field chooses
 * the target box. Add, a double click and Clear all reach that box through TargetTextBox, which
 * reads Owner on every call. The window is reached through Instance, which rebuilds it once
 * disposed, so Owner and isStartCode have to be set on whichever instance is shown.
 */
using DBWedge.Util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DBWedge
{
    /// <summary>
    /// 受信開始/終了コード設定フォーム。
    /// 選んだ制御コードを "0xHH " の形で設定画面の開始コードまたは終了コードに追加する。
    /// </summary>
    public class RecordSettingForm : Form
    {
        /// <summary>
        /// 制御コード 0x00～0x1F と 0x7F の一覧。Key は2桁の16進数、Value は名称。
        /// ReplaceSettingForm も同じ一覧を使う。
        /// </summary>
        internal static readonly KeyValuePair[] ControlCodes = new KeyValuePair[] {
            new KeyValuePair("00", "NUL"), new KeyValuePair("01", "SOH"), new KeyValuePair("02", "STX"), new KeyValuePair("03", "ETX"),
            new KeyValuePair("04", "EOT"), new KeyValuePair("05", "ENQ"), new KeyValuePair("06", "ACK"), new KeyValuePair("07", "BEL"),
            new KeyValuePair("08", "BS"), new KeyValuePair("09", "HT"), new KeyValuePair("0A", "LF"), new KeyValuePair("0B", "VT"),
            new KeyValuePair("0C", "FF"), new KeyValuePair("0D", "CR"), new KeyValuePair("0E", "SO"), new KeyValuePair("0F", "SI"),
            new KeyValuePair("10", "DLE"), new KeyValuePair("11", "DC1"), new KeyValuePair("12", "DC2"), new KeyValuePair("13", "DC3"),
            new KeyValuePair("14", "DC4"), new KeyValuePair("15", "NAK"), new KeyValuePair("16", "SYN"), new KeyValuePair("17", "ETB"),
            new KeyValuePair("18", "CAN"), new KeyValuePair("19", "EM"), new KeyValuePair("1A", "SUB"), new KeyValuePair("1B", "ESC"),
            new KeyValuePair("1C", "FS"), new KeyValuePair("1D", "GS"), new KeyValuePair("1E", "RS"), new KeyValuePair("1F", "US"),
            new KeyValuePair("7F", "DEL")};

        /// <summary>
        /// One shared window, recreated once disposed, as SettingForm.Instance is.
        /// </summary>
        private static RecordSettingForm _instance;

        /// <summary>
        /// true なら開始コード、false なら終了コードを設定する
        /// </summary>
        public bool isStartCode;

        private ListBox CodeListBox;
        private Button AddButton;
        private Button ClearButton;
        private Button CloseButton;

        public static RecordSettingForm Instance
        {
            get
            {
                // A new instance starts with isStartCode false, so until that field is set the
                // end-of-record box is the target.
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new RecordSettingForm();
                }
                return _instance;
            }
        }

        public RecordSettingForm()
        {
            InitializeComponent();
            // The list is filled after InitializeComponent, since CodeListBox only exists once
            // that has run.
            CodeListBox.Items.AddRange(ControlCodes);
        }

        /// <summary>
        /// 設定先のテキストボックス（開始コードまたは終了コード）
        /// </summary>
        private TextBox TargetTextBox()
        {
            // Owner must be a SettingForm whenever a button is used; the target box is looked up
            // again on each call rather than kept.
            SettingForm settingForm = (SettingForm)Owner;
            if (isStartCode)
            {
                return settingForm.StartOfRecordTextBox;
            }
            else
            {
                return settingForm.EndOfRecordTextBox;
            }
        }

        /// <summary>
        /// 選択中の制御コードを SettingData.ByteArrayToHexString と同じ "0xHH " の形で追加する
        /// </summary>
        private void AddCode()
        {
            KeyValuePair code = (KeyValuePair)CodeListBox.SelectedItem;
            if (code == null)
            {
                return;
            }
            // Appends at the end whatever the caret position; choosing CR then LF leaves the box
            // reading "0x0D 0x0A ", each code followed by one space.
            TargetTextBox().Text += "0x" + code.Key + " ";
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            AddCode();
        }

        private void CodeListBox_DoubleClick(object sender, EventArgs e)
        {
            AddCode();
        }

        //設定先は読み取り専用なので、ここから消去する
        private void ClearButton_Click(object sender, EventArgs e)
        {
            TargetTextBox().Text = "";
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.CodeListBox = new ListBox();
            this.AddButton = new Button();
            this.ClearButton = new Button();
            this.CloseButton = new Button();
            this.SuspendLayout();
            // 
            // CodeListBox
            // 
            this.CodeListBox.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.CodeListBox.FormattingEnabled = true;
            this.CodeListBox.ItemHeight = 15;
            this.CodeListBox.Location = new Point(12, 12);
            this.CodeListBox.Name = "CodeListBox";
            this.CodeListBox.Size = new Size(160, 244);
            this.CodeListBox.TabIndex = 0;
            this.CodeListBox.DoubleClick += new EventHandler(this.CodeListBox_DoubleClick);
            // 
            // AddButton
            // 
            this.AddButton.Font = new Font("MS UI Gothic", 11.25F);
            this.AddButton.Location = new Point(184, 12);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new Size(80, 30);
            this.AddButton.TabIndex = 1;
            this.AddButton.Text = "追加";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new EventHandler(this.AddButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Font = new Font("MS UI Gothic", 11.25F);
            this.ClearButton.Location = new Point(184, 48);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new Size(80, 30);
            this.ClearButton.TabIndex = 2;
            this.ClearButton.Text = "クリア";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new EventHandler(this.ClearButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Font = new Font("MS UI Gothic", 11.25F);
            this.CloseButton.Location = new Point(184, 226);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new Size(80, 30);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "閉じる";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            // 
            // RecordSettingForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(276, 268);
            this.Controls.Add(this.CodeListBox);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecordSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "受信開始/終了コード";
            this.ResumeLayout(false);
        }
    }
}
