using System;
using System.Data.SQLite;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using DBWedge.Util;
using DBWedge.Data;

namespace DBWedge
{
    /// <summary>
    /// マスタ(MASTER_TABLE)の管理画面。一覧、登録、削除、CSVインポートを行う
    /// </summary>
    public class MasterForm : Form
    {
        private System.Windows.Forms.DataGridView MasterDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataFromColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataToColumn;
        private System.Windows.Forms.Button RegisterButton;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Button DeleteAllButton;
        private System.Windows.Forms.Button ImportButton;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;

        public MasterForm()
        {
            InitializeComponent();
        }

        private void MasterForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// マスタを読み込んで一覧に表示
        /// </summary>
        private void LoadData()
        {
            MasterDataGridView.Rows.Clear();
            // SELECT * の列順は ID, DATA_FROM, DATA_TO
            foreach (string[] record in DBUtil.SelectAll("MASTER_TABLE"))
            {
                MasterDataGridView.Rows.Add(record[0], record[1], record[2]);
            }
        }

        /// <summary>
        /// 登録ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegisterButton_Click(object sender, EventArgs e)
        {
            MasterRegisterForm.Instance.Owner = this;
            MasterRegisterForm.Instance.ShowDialog();
            // 破棄するとシリアルポートも閉じられ、次回は新しく作られる
            MasterRegisterForm.Instance.Dispose();
            LoadData();
        }

        /// <summary>
        /// 削除ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // 一覧が空のときは選択行が無い
            if (MasterDataGridView.CurrentRow != null)
            {
                DBUtil.DeleteData("MASTER_TABLE", (string)MasterDataGridView.CurrentRow.Cells[IdColumn.Index].Value);
                LoadData();
            }
        }

        /// <summary>
        /// 全削除ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteAllButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("全てのマスタを削除しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DBUtil.DeleteAll("MASTER_TABLE");
                LoadData();
            }
        }

        /// <summary>
        /// インポートボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportButton_Click(object sender, EventArgs e)
        {
            if (OpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                ImportMaster(OpenFileDialog.FileName);
            }
        }

        /// <summary>
        /// 「変換前,変換後」のCSVファイルをマスタに取り込む。
        /// 1つのトランザクションで行い、登録できない行があれば全て取り消す
        /// </summary>
        /// <param name="fileName">取り込むファイル</param>
        internal void ImportMaster(string fileName)
        {
            SettingData settingData = new SettingData();
            string errMessage = "";
            int lineNumber = 0;

            using (TextFieldParser parser = new TextFieldParser(fileName, CharactorCodeUtil.GetEncoding(settingData.masterEncode)))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");

                // 共有接続が開いている間は、DBUtilの呼び出しは全てこのトランザクションに含まれる
                DBUtil.OpenConnection();
                SQLiteTransaction transaction = DBUtil.BeginTransaction();

                //上書きの場合は既存マスタを削除
                if (settingData.masterOverwrite)
                {
                    DBUtil.DeleteAll("MASTER_TABLE");
                }

                while (!parser.EndOfData && errMessage == "")
                {
                    lineNumber++;
                    try
                    {
                        string[] fields = parser.ReadFields();
                        // 変換前が登録済みの場合、InsertMasterはfalseを返す
                        if (fields.Length != 2 || !DBUtil.InsertMaster(fields[0], fields[1]))
                        {
                            errMessage = lineNumber + "行目のデータを登録できませんでした" + Environment.NewLine + string.Join(",", fields);
                        }
                    }
                    catch (MalformedLineException ex)
                    {
                        Console.WriteLine(ex.ToString());
                        errMessage = lineNumber + "行目のデータを登録できませんでした" + Environment.NewLine + parser.ErrorLine;
                    }
                }

                if (errMessage == "")
                {
                    if (!DBUtil.CommitTransaction(transaction))
                    {
                        errMessage = "マスタの取り込みに失敗しました";
                    }
                }
                else
                {
                    DBUtil.RollbackTransaction(transaction);
                }
            }

            if (errMessage != "")
            {
                MessageBox.Show(errMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            LoadData();
        }


        private void InitializeComponent()
        {
            this.MasterDataGridView = new System.Windows.Forms.DataGridView();
            this.IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataFromColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataToColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegisterButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.DeleteAllButton = new System.Windows.Forms.Button();
            this.ImportButton = new System.Windows.Forms.Button();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.MasterDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MasterDataGridView
            // 
            this.MasterDataGridView.AllowUserToAddRows = false;
            this.MasterDataGridView.AllowUserToDeleteRows = false;
            this.MasterDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MasterDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MasterDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdColumn,
            this.DataFromColumn,
            this.DataToColumn});
            this.MasterDataGridView.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MasterDataGridView.Location = new System.Drawing.Point(12, 12);
            this.MasterDataGridView.MultiSelect = false;
            this.MasterDataGridView.Name = "MasterDataGridView";
            this.MasterDataGridView.ReadOnly = true;
            this.MasterDataGridView.RowHeadersVisible = false;
            this.MasterDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MasterDataGridView.Size = new System.Drawing.Size(560, 330);
            this.MasterDataGridView.TabIndex = 0;
            // 
            // IdColumn
            // 
            this.IdColumn.HeaderText = "ID";
            this.IdColumn.Name = "IdColumn";
            this.IdColumn.Visible = false;
            // 
            // DataFromColumn
            // 
            this.DataFromColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataFromColumn.HeaderText = "変換前";
            this.DataFromColumn.Name = "DataFromColumn";
            // 
            // DataToColumn
            // 
            this.DataToColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataToColumn.HeaderText = "変換後";
            this.DataToColumn.Name = "DataToColumn";
            // 
            // RegisterButton
            // 
            this.RegisterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RegisterButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RegisterButton.Location = new System.Drawing.Point(12, 352);
            this.RegisterButton.Name = "RegisterButton";
            this.RegisterButton.Size = new System.Drawing.Size(100, 40);
            this.RegisterButton.TabIndex = 1;
            this.RegisterButton.Text = "登録";
            this.RegisterButton.UseVisualStyleBackColor = true;
            this.RegisterButton.Click += new System.EventHandler(this.RegisterButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeleteButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DeleteButton.Location = new System.Drawing.Point(118, 352);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(100, 40);
            this.DeleteButton.TabIndex = 2;
            this.DeleteButton.Text = "削除";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // DeleteAllButton
            // 
            this.DeleteAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeleteAllButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DeleteAllButton.Location = new System.Drawing.Point(224, 352);
            this.DeleteAllButton.Name = "DeleteAllButton";
            this.DeleteAllButton.Size = new System.Drawing.Size(100, 40);
            this.DeleteAllButton.TabIndex = 3;
            this.DeleteAllButton.Text = "全削除";
            this.DeleteAllButton.UseVisualStyleBackColor = true;
            this.DeleteAllButton.Click += new System.EventHandler(this.DeleteAllButton_Click);
            // 
            // ImportButton
            // 
            this.ImportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ImportButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ImportButton.Location = new System.Drawing.Point(452, 352);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(120, 40);
            this.ImportButton.TabIndex = 4;
            this.ImportButton.Text = "インポート";
            this.ImportButton.UseVisualStyleBackColor = true;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
            // 
            // MasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 404);
            this.Controls.Add(this.ImportButton);
            this.Controls.Add(this.DeleteAllButton);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.RegisterButton);
            this.Controls.Add(this.MasterDataGridView);
            this.MinimizeBox = false;
            this.Name = "MasterForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "マスタ管理";
            this.Load += new System.EventHandler(this.MasterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MasterDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
