using System;
using System.Windows.Forms;
using DBWedge.Util;

namespace DBWedge
{
    /// <summary>
    /// ライセンス認証画面
    /// 認証に成功したときだけ MainForm.isTrial を false にする。それ以外(評価版として使用・閉じる)は評価版のまま。
    /// </summary>
    public class LicenseForm : Form
    {
        public LicenseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 認証ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AuthButton_Click(object sender, EventArgs e)
        {
            string licenseKey = this.LicenseKeyTextBox.Text;

            if (licenseKey == "")
            {
                MessageBox.Show("ライセンスキーを入力してください", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.LicenseKeyTextBox.Focus();
                return;
            }

            // MainForm の起動時チェックと同じハッシュ値と比べ、一致したときだけその値を保存する
            if (!HashUtil.ToEncryptedHashValue(licenseKey, "SHA256").Equals(MainForm.licenseKeyHash))
            {
                MessageBox.Show("ライセンスキーが正しくありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.LicenseKeyTextBox.SelectAll();
                this.LicenseKeyTextBox.Focus();
                return;
            }

            IniFile.Instance.iniWrite("LICENSE", "licenseKey", MainForm.licenseKeyHash);
            MainForm.isTrial = false;
            this.Close();
        }

        /// <summary>
        /// 評価版として使用ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TrialButton_Click(object sender, EventArgs e)
        {
            // isTrial は変更しない(評価版のまま)
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox LicenseKeyTextBox;
        private Button AuthButton;
        private Button TrialButton;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.LicenseKeyTextBox = new System.Windows.Forms.TextBox();
            this.AuthButton = new System.Windows.Forms.Button();
            this.TrialButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(248, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "ライセンスキーを入力してください";
            // 
            // LicenseKeyTextBox
            // 
            this.LicenseKeyTextBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LicenseKeyTextBox.Location = new System.Drawing.Point(15, 43);
            this.LicenseKeyTextBox.Name = "LicenseKeyTextBox";
            this.LicenseKeyTextBox.Size = new System.Drawing.Size(377, 22);
            this.LicenseKeyTextBox.TabIndex = 1;
            // 
            // AuthButton
            // 
            this.AuthButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AuthButton.Location = new System.Drawing.Point(15, 83);
            this.AuthButton.Name = "AuthButton";
            this.AuthButton.Size = new System.Drawing.Size(140, 45);
            this.AuthButton.TabIndex = 2;
            this.AuthButton.Text = "認証";
            this.AuthButton.UseVisualStyleBackColor = true;
            this.AuthButton.Click += new System.EventHandler(this.AuthButton_Click);
            // 
            // TrialButton
            // 
            this.TrialButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TrialButton.Location = new System.Drawing.Point(192, 83);
            this.TrialButton.Name = "TrialButton";
            this.TrialButton.Size = new System.Drawing.Size(200, 45);
            this.TrialButton.TabIndex = 3;
            this.TrialButton.Text = "評価版として使用";
            this.TrialButton.UseVisualStyleBackColor = true;
            this.TrialButton.Click += new System.EventHandler(this.TrialButton_Click);
            // 
            // LicenseForm
            // 
            this.AcceptButton = this.AuthButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 143);
            this.Controls.Add(this.TrialButton);
            this.Controls.Add(this.AuthButton);
            this.Controls.Add(this.LicenseKeyTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ライセンス認証";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
