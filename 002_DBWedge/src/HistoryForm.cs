using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DBWedge.Util;
using DBWedge.Data;

namespace DBWedge
{
    /// <summary>
    /// 読取ログ(READ_DATA_TABLE)の確認画面。コードの修正、削除、ファイル出力を行う
    /// </summary>
    public class HistoryForm : Form
    {
        private System.Windows.Forms.DataGridView HistoryDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateTimeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodeColumn;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Button DeleteAllButton;
        private System.Windows.Forms.Button OutputButton;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;

        public HistoryForm()
        {
            InitializeComponent();
        }

        private void HistoryForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// ログを読み込んで一覧に表示
        /// </summary>
        private void LoadData()
        {
            HistoryDataGridView.Rows.Clear();
            // SELECT * の列順は ID, CODE, DATETIME
            foreach (string[] record in DBUtil.SelectAll("READ_DATA_TABLE"))
            {
                HistoryDataGridView.Rows.Add(record[0], record[2], record[1]);
            }
        }

        /// <summary>
        /// コード編集終了時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HistoryDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == CodeColumn.Index)
            {
                DataGridViewRow row = HistoryDataGridView.Rows[e.RowIndex];
                DBUtil.UpdateData((string)row.Cells[IdColumn.Index].Value, Convert.ToString(row.Cells[CodeColumn.Index].Value));
            }
        }

        /// <summary>
        /// 削除ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // 一覧が空のときは選択行が無い
            if (HistoryDataGridView.CurrentRow != null)
            {
                DBUtil.DeleteData("READ_DATA_TABLE", (string)HistoryDataGridView.CurrentRow.Cells[IdColumn.Index].Value);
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
            if (MessageBox.Show("全てのログを削除しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DBUtil.DeleteAll("READ_DATA_TABLE");
                LoadData();
            }
        }

        /// <summary>
        /// ファイル出力ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutputButton_Click(object sender, EventArgs e)
        {
            if (SaveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                ExportLog(SaveFileDialog.FileName);
            }
        }

        /// <summary>
        /// ログをCSV形式でファイルに出力(1行に1件、ログ設定の日付・時刻・文字コードに従う)
        /// </summary>
        /// <param name="fileName">出力先ファイル</param>
        internal void ExportLog(string fileName)
        {
            SettingData settingData = new SettingData();

            using (StreamWriter writer = new StreamWriter(fileName, false, CharactorCodeUtil.GetEncoding(settingData.logEncode)))
            {
                foreach (string[] record in DBUtil.SelectAll("READ_DATA_TABLE"))
                {
                    // DATETIMEは「yyyy-MM-dd HH:mm:ss」で保存されている
                    string[] dateTime = record[2].Split(' ');
                    List<string> columns = new List<string>();
                    if (settingData.logDate)
                    {
                        columns.Add(dateTime[0]);
                    }
                    if (settingData.logTime)
                    {
                        columns.Add(dateTime[1]);
                    }
                    columns.Add(record[1]);
                    writer.WriteLine(string.Join(",", columns));
                }
            }
        }


        private void InitializeComponent()
        {
            this.HistoryDataGridView = new System.Windows.Forms.DataGridView();
            this.IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateTimeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.DeleteAllButton = new System.Windows.Forms.Button();
            this.OutputButton = new System.Windows.Forms.Button();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HistoryDataGridView
            // 
            this.HistoryDataGridView.AllowUserToAddRows = false;
            this.HistoryDataGridView.AllowUserToDeleteRows = false;
            this.HistoryDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HistoryDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HistoryDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdColumn,
            this.DateTimeColumn,
            this.CodeColumn});
            this.HistoryDataGridView.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.HistoryDataGridView.Location = new System.Drawing.Point(12, 12);
            this.HistoryDataGridView.MultiSelect = false;
            this.HistoryDataGridView.Name = "HistoryDataGridView";
            this.HistoryDataGridView.RowHeadersVisible = false;
            this.HistoryDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HistoryDataGridView.Size = new System.Drawing.Size(560, 330);
            this.HistoryDataGridView.TabIndex = 0;
            this.HistoryDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.HistoryDataGridView_CellEndEdit);
            // 
            // IdColumn
            // 
            this.IdColumn.HeaderText = "ID";
            this.IdColumn.Name = "IdColumn";
            this.IdColumn.Visible = false;
            // 
            // DateTimeColumn
            // 
            this.DateTimeColumn.HeaderText = "日時";
            this.DateTimeColumn.Name = "DateTimeColumn";
            this.DateTimeColumn.ReadOnly = true;
            this.DateTimeColumn.Width = 180;
            // 
            // CodeColumn
            // 
            this.CodeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CodeColumn.HeaderText = "コード";
            this.CodeColumn.Name = "CodeColumn";
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeleteButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DeleteButton.Location = new System.Drawing.Point(12, 352);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(100, 40);
            this.DeleteButton.TabIndex = 1;
            this.DeleteButton.Text = "削除";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // DeleteAllButton
            // 
            this.DeleteAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeleteAllButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DeleteAllButton.Location = new System.Drawing.Point(118, 352);
            this.DeleteAllButton.Name = "DeleteAllButton";
            this.DeleteAllButton.Size = new System.Drawing.Size(100, 40);
            this.DeleteAllButton.TabIndex = 2;
            this.DeleteAllButton.Text = "全削除";
            this.DeleteAllButton.UseVisualStyleBackColor = true;
            this.DeleteAllButton.Click += new System.EventHandler(this.DeleteAllButton_Click);
            // 
            // OutputButton
            // 
            this.OutputButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OutputButton.Location = new System.Drawing.Point(452, 352);
            this.OutputButton.Name = "OutputButton";
            this.OutputButton.Size = new System.Drawing.Size(120, 40);
            this.OutputButton.TabIndex = 3;
            this.OutputButton.Text = "ファイル出力";
            this.OutputButton.UseVisualStyleBackColor = true;
            this.OutputButton.Click += new System.EventHandler(this.OutputButton_Click);
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "csv";
            this.SaveFileDialog.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
            // 
            // HistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 404);
            this.Controls.Add(this.OutputButton);
            this.Controls.Add(this.DeleteAllButton);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.HistoryDataGridView);
            this.MinimizeBox = false;
            this.Name = "HistoryForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ログ確認";
            this.Load += new System.EventHandler(this.HistoryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.HistoryDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
