/*
 * Lets the user pick a control code and inserts it as a bracketed hex tag into one of the three
 * replace-from boxes of the owning SettingForm. The replaceSettingType field picks the box at each
 * AddCode call. The list comes from RecordSettingForm.ControlCodes, so both dialogs offer the same
 * 33 codes.
 */
using DBWedge.Util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DBWedge
{
    /// <summary>
    /// 置換元の制御コード設定フォーム。
    /// 選んだ制御コードを "&lt;HH&gt;" タグとして置換元1～3のカーソル位置に挿入する。
    /// タグは受信開始時に CharactorCodeUtil.ExpandWithEscape で文字に戻される。
    /// </summary>
    public class ReplaceSettingForm : Form
    {
        /// <summary>
        /// 挿入先の置換元テキストボックス
        /// </summary>
        public enum ReplaceSettingType { ReplaceFrom1, ReplaceFrom2, ReplaceFrom3 }

        /// <summary>
        /// One shared window, recreated once disposed, as SettingForm.Instance is.
        /// </summary>
        private static ReplaceSettingForm _instance;

        /// <summary>
        /// Holds ReplaceFrom1 on a new instance; any value other than ReplaceFrom1 or ReplaceFrom2
        /// targets the third box.
        /// </summary>
        public ReplaceSettingType replaceSettingType;

        private ListBox CodeListBox;
        private Button AddButton;
        private Button CloseButton;

        public static ReplaceSettingForm Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new ReplaceSettingForm();
                }
                return _instance;
            }
        }

        public ReplaceSettingForm()
        {
            InitializeComponent();
            //制御コードの一覧はRecordSettingFormと共用
            CodeListBox.Items.AddRange(RecordSettingForm.ControlCodes);
        }

        /// <summary>
        /// 選択中の制御コードを "&lt;HH&gt;" タグとして置換元のカーソル位置に挿入する
        /// </summary>
        private void AddCode()
        {
            KeyValuePair code = (KeyValuePair)CodeListBox.SelectedItem;
            // With nothing selected the target box is left untouched.
            if (code == null)
            {
                return;
            }

            // Owner must be a SettingForm whenever a code is added.
            SettingForm settingForm = (SettingForm)Owner;
            TextBox textBox;
            switch (replaceSettingType)
            {
                case ReplaceSettingType.ReplaceFrom1: textBox = settingForm.ReplaceFromTextBox1; break;
                case ReplaceSettingType.ReplaceFrom2: textBox = settingForm.ReplaceFromTextBox2; break;
                default: textBox = settingForm.ReplaceFromTextBox3; break;
            }
            // SelectedText replaces the current selection, or inserts at the caret when nothing is
            // selected: with "AB" and the caret after A, choosing LF gives "A<0A>B".
            textBox.SelectedText = "<" + code.Key + ">";
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            AddCode();
        }

        private void CodeListBox_DoubleClick(object sender, EventArgs e)
        {
            AddCode();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.CodeListBox = new ListBox();
            this.AddButton = new Button();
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
            // CloseButton
            // 
            this.CloseButton.Font = new Font("MS UI Gothic", 11.25F);
            this.CloseButton.Location = new Point(184, 226);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new Size(80, 30);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "閉じる";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            // 
            // ReplaceSettingForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(276, 268);
            this.Controls.Add(this.CodeListBox);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReplaceSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "制御コード";
            this.ResumeLayout(false);
        }
    }
}
