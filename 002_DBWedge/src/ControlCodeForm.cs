using DBWedge.Util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DBWedge
{
    /// <summary>
    /// 特殊キー選択フォーム。
    /// 選んだキーを SendKeys の表記で設定画面のプレフィックスまたはサフィックスに追加する。
    /// </summary>
    public class ControlCodeForm : Form
    {
        /// <summary>
        /// One shared window, recreated once disposed, as SettingForm.Instance is.
        /// </summary>
        private static ControlCodeForm _instance;

        /// <summary>
        /// true ならプレフィックス、false ならサフィックスに追加する
        /// </summary>
        public bool isPreffix;

        private ListBox KeyListBox;
        private Button AddButton;
        private Button CloseButton;

        public static ControlCodeForm Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new ControlCodeForm();
                }
                return _instance;
            }
        }

        public ControlCodeForm()
        {
            InitializeComponent();
            //SendKeysの表記と表示名
            KeyListBox.Items.AddRange(new object[] {
            new KeyValuePair("{ENTER}", "Enter"),
            new KeyValuePair("{TAB}", "Tab"),
            new KeyValuePair("{ESC}", "Esc"),
            new KeyValuePair("{BACKSPACE}", "BackSpace"),
            new KeyValuePair("{DELETE}", "Delete"),
            new KeyValuePair("{INSERT}", "Insert"),
            new KeyValuePair("{HOME}", "Home"),
            new KeyValuePair("{END}", "End"),
            new KeyValuePair("{PGUP}", "PageUp"),
            new KeyValuePair("{PGDN}", "PageDown"),
            new KeyValuePair("{UP}", "Up"),
            new KeyValuePair("{DOWN}", "Down"),
            new KeyValuePair("{LEFT}", "Left"),
            new KeyValuePair("{RIGHT}", "Right"),
            new KeyValuePair("{F1}", "F1"),
            new KeyValuePair("{F2}", "F2"),
            new KeyValuePair("{F3}", "F3"),
            new KeyValuePair("{F4}", "F4"),
            new KeyValuePair("{F5}", "F5"),
            new KeyValuePair("{F6}", "F6"),
            new KeyValuePair("{F7}", "F7"),
            new KeyValuePair("{F8}", "F8"),
            new KeyValuePair("{F9}", "F9"),
            new KeyValuePair("{F10}", "F10"),
            new KeyValuePair("{F11}", "F11"),
            new KeyValuePair("{F12}", "F12")});
        }

        /// <summary>
        /// 選択中のキーをプレフィックスまたはサフィックスの末尾に追加する
        /// </summary>
        private void AddKey()
        {
            KeyValuePair key = (KeyValuePair)KeyListBox.SelectedItem;
            if (key == null)
            {
                return;
            }

            SettingForm settingForm = (SettingForm)Owner;
            if (isPreffix)
            {
                settingForm.PreffixTextBox.Text += key.Key;
            }
            else
            {
                settingForm.SuffixTextBox.Text += key.Key;
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            AddKey();
        }

        private void KeyListBox_DoubleClick(object sender, EventArgs e)
        {
            AddKey();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.KeyListBox = new ListBox();
            this.AddButton = new Button();
            this.CloseButton = new Button();
            this.SuspendLayout();
            // 
            // KeyListBox
            // 
            this.KeyListBox.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.KeyListBox.FormattingEnabled = true;
            this.KeyListBox.ItemHeight = 15;
            this.KeyListBox.Location = new Point(12, 12);
            this.KeyListBox.Name = "KeyListBox";
            this.KeyListBox.Size = new Size(160, 244);
            this.KeyListBox.TabIndex = 0;
            this.KeyListBox.DoubleClick += new EventHandler(this.KeyListBox_DoubleClick);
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
            // ControlCodeForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(276, 268);
            this.Controls.Add(this.KeyListBox);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ControlCodeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "特殊キー";
            this.ResumeLayout(false);
        }
    }
}
