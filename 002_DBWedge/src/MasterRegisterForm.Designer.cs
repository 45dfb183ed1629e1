namespace DBWedge
{
    partial class MasterRegisterForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MasterRegisterForm ) );
            this.MasterFromTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MasterToTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RegisterButton = new System.Windows.Forms.Button();
            this.ReadButton = new System.Windows.Forms.Button();
            this.SerialPort = new System.IO.Ports.SerialPort( this.components );
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.ConnectStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.RegisterResultTimer = new System.Windows.Forms.Timer( this.components );
            this.StatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // MasterFromTextBox
            // 
            this.MasterFromTextBox.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
            this.MasterFromTextBox.Location = new System.Drawing.Point( 90, 19 );
            this.MasterFromTextBox.Name = "MasterFromTextBox";
            this.MasterFromTextBox.Size = new System.Drawing.Size( 302, 22 );
            this.MasterFromTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
            this.label1.Location = new System.Drawing.Point( 12, 22 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 56, 16 );
            this.label1.TabIndex = 2;
            this.label1.Text = "変換前";
            // 
            // MasterToTextBox
            // 
            this.MasterToTextBox.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
            this.MasterToTextBox.Location = new System.Drawing.Point( 90, 74 );
            this.MasterToTextBox.Name = "MasterToTextBox";
            this.MasterToTextBox.Size = new System.Drawing.Size( 302, 22 );
            this.MasterToTextBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
            this.label2.Location = new System.Drawing.Point( 12, 77 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 56, 16 );
            this.label2.TabIndex = 4;
            this.label2.Text = "変換後";
            // 
            // RegisterButton
            // 
            this.RegisterButton.Font = new System.Drawing.Font( "MS UI Gothic", 11F );
            this.RegisterButton.Location = new System.Drawing.Point( 15, 127 );
            this.RegisterButton.Name = "RegisterButton";
            this.RegisterButton.Size = new System.Drawing.Size( 140, 55 );
            this.RegisterButton.TabIndex = 3;
            this.RegisterButton.Text = "登録";
            this.RegisterButton.UseVisualStyleBackColor = true;
            this.RegisterButton.Click += new System.EventHandler( this.RegisterButton_Click );
            // 
            // ReadButton
            // 
            this.ReadButton.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
            this.ReadButton.Image = global::DBWedge.Properties.Resources.ICON_OFF;
            this.ReadButton.Location = new System.Drawing.Point( 161, 127 );
            this.ReadButton.Name = "ReadButton";
            this.ReadButton.Size = new System.Drawing.Size( 231, 54 );
            this.ReadButton.TabIndex = 4;
            this.ReadButton.Text = "スタート / ストップ";
            this.ReadButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ReadButton.UseVisualStyleBackColor = true;
            this.ReadButton.Click += new System.EventHandler( this.ReadButton_Click );
            // 
            // SerialPort
            // 
            this.SerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler( this.SerialPort_DataReceived );
            // 
            // StatusBar
            // 
            this.StatusBar.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.ConnectStatusLabel,
            this.StatusLabel} );
            this.StatusBar.Location = new System.Drawing.Point( 0, 191 );
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size( 406, 22 );
            this.StatusBar.TabIndex = 16;
            this.StatusBar.Text = "StatusBar";
            // 
            // ConnectStatusLabel
            // 
            this.ConnectStatusLabel.Name = "ConnectStatusLabel";
            this.ConnectStatusLabel.Size = new System.Drawing.Size( 0, 17 );
            this.ConnectStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size( 391, 17 );
            this.StatusLabel.Spring = true;
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RegisterResultTimer
            // 
            this.RegisterResultTimer.Interval = 2000;
            this.RegisterResultTimer.Tick += new System.EventHandler( this.RegisterResultTimer_Tick );
            // 
            // MasterRegisterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 406, 213 );
            this.Controls.Add( this.StatusBar );
            this.Controls.Add( this.ReadButton );
            this.Controls.Add( this.RegisterButton );
            this.Controls.Add( this.MasterToTextBox );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.MasterFromTextBox );
            this.Controls.Add( this.label1 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.Icon" )));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MasterRegisterForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "マスタ登録";
            this.Load += new System.EventHandler( this.MasterRegisterForm_Load );
            this.StatusBar.ResumeLayout( false );
            this.StatusBar.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox MasterFromTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox MasterToTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button RegisterButton;
        private System.Windows.Forms.Button ReadButton;
        private System.IO.Ports.SerialPort SerialPort;
        private System.Windows.Forms.StatusStrip StatusBar;
        private System.Windows.Forms.ToolStripStatusLabel ConnectStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        private System.Windows.Forms.Timer RegisterResultTimer;
    }
}
