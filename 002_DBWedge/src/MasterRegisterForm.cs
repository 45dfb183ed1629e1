/*
 * Provides a window for registering master pairs of an original value and a replacement value,
 * typed by hand or read from a serial-port scanner. The start/stop button opens or closes the port
 * using settings read fresh from SettingData. Received bytes arrive on a worker thread, are
 * marshalled to the UI thread and inserted into whichever field has focus, and the end of a scan
 * moves focus onward. The register button passes both fields to DBUtil.InsertMaster and reports
 * the outcome, and a timer later clears the success message.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;
using DBWedge.Util;
using DBWedge.Data;

namespace DBWedge
{
    public partial class MasterRegisterForm : Form
    {
        /// <summary>
        /// Replaced on load and again at every scan start, so port settings changed elsewhere take
        /// effect the next time reading starts.
        /// </summary>
        private SettingData settingData;
        
        /// <summary>
        /// True only between a successful ReadStart and the next ReadEnd; it decides whether the
        /// start/stop button opens or closes the port.
        /// </summary>
        private bool isScanning;
        /// <summary>
        /// Backs Instance, which builds a new form whenever none exists yet or the previous one has
        /// been disposed, so callers share one live window.
        /// </summary>
        private static MasterRegisterForm _instance;

        public static MasterRegisterForm Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new MasterRegisterForm();
                }

                return _instance;
            }
        }

        public MasterRegisterForm()
        {
            this.InitializeComponent();
        }
        private void MasterRegisterForm_Load( object sender , EventArgs e )
        {
            this.settingData = new SettingData();
        }
        private void RegisterButton_Click( object sender , EventArgs e )
        {
            // The follow-up runs only on success; on failure RegisterMaster has already shown the
            // error, and the entered values stay in the fields for correction.
            if( this.RegisterMaster() )
            {
                // Stopping before starting restarts the countdown, so a second success within the
                // 2000 ms interval still shows the message for the full interval.
                this.RegisterResultTimer.Stop();
                this.StatusLabel.Text = "登録完了";
                this.RegisterResultTimer.Start();
                // Clearing both fields and focusing the original field readies the form for the
                // next pair, since scanned data goes to the focused field.
                this.MasterFromTextBox.Text = "";
                this.MasterToTextBox.Text = "";
                this.MasterFromTextBox.Focus();
            }
        }
        private void ReadButton_Click( object sender , EventArgs e )
        {
            // Stopping returns early and leaves focus where it is; only a start attempt moves
            // focus to the original field.
            if( this.isScanning)
            {
                this.ReadEnd();

                this.ReadButton.Image = DBWedge.Properties.Resources.ICON_OFF;

                return;
            }
            else
            {
                this.settingData = new SettingData();
                
                // The icon mirrors the outcome: a failed open keeps the off icon, and the status
                // bar shows the failure text set by ReadStart.
                if( this.ReadStart() )
                {
                    this.ReadButton.Image = DBWedge.Properties.Resources.ICON_ON;
                }
                else
                {
                    this.ReadButton.Image = DBWedge.Properties.Resources.ICON_OFF;
                }
            }

            this.MasterFromTextBox.Focus();
        }
        private bool RegisterMaster()
        {
            bool result = false;
            // An empty errMessage means no error; any non-empty value triggers the error dialog
            // below.
            string errMessage = "";

            // Only the original value is required; an empty replacement value is passed on as it
            // is.
            if( this.MasterFromTextBox.Text == "" )
            {
                errMessage = "変換前データが入力されていません";
            }
            else
            {
                try
                {
                    // A false return is reported as the same data already being in the master,
                    // while an exception is reported as a general registration failure.
                    if( DBUtil.InsertMaster( this.MasterFromTextBox.Text , this.MasterToTextBox.Text ) )
                    {
                        result = true;
                    }
                    else
                    {
                        errMessage = "同一データがマスタに登録されています";
                    }
                }
                catch( Exception ex )
                {
                    Console.WriteLine( ex.ToString() );

                    errMessage = "マスタの登録に失敗しました";
                }
            }

            if( errMessage != "" )
            {
                MessageBox.Show(
                    errMessage , "エラー" ,
                     MessageBoxButtons.OK ,
                     MessageBoxIcon.Error ,
                     MessageBoxDefaultButton.Button1
                );

                // After an error, any bytes still waiting in the port are dropped, so scan data
                // pending while the message box was up is not inserted into the fields later.
                // Failures here are only logged.
                try
                {
                    if( this.SerialPort.IsOpen )
                    {
                        this.SerialPort.DiscardInBuffer();
                    }
                }
                catch( Exception ex )
                {
                    Console.WriteLine( ex.ToString() );
                }
            }

            return result;
        }

        #region Serial Functions
        // COMポートからの受信開始
        private bool ReadStart()
        {
            // The status text is set before the attempt and is overwritten below on success or
            // failure.
            this.ConnectStatusLabel.Text = "接続中";

            try
            {
                // Every port property comes from the settingData that the caller loaded just
                // before this call.
                this.SerialPort.PortName = this.settingData.portName;
                this.SerialPort.BaudRate = this.settingData.baudRate;
                this.SerialPort.DataBits = this.settingData.dataBits;
                this.SerialPort.Parity = this.settingData.GetParity();
                this.SerialPort.StopBits = this.settingData.GetStopBits();
                this.SerialPort.Handshake = this.settingData.GetHandshake();
                this.SerialPort.Open();
                // Discarding both buffers right after opening drops anything that was queued
                // before reading began.
                this.SerialPort.DiscardInBuffer();
                this.SerialPort.DiscardOutBuffer();
                this.isScanning = true;
                this.ConnectStatusLabel.Text = "接続成功";
            }
            catch( Exception ex )
            {
                Console.WriteLine( ex.ToString() );
                this.ConnectStatusLabel.Text = "ポートのオープンに失敗しました";
                this.isScanning = false;
            }

            // The caller sees true only when setting the properties, Open and both discards all
            // succeeded.
            return this.isScanning;
        }

        // COMポートからの受信終了
        private void ReadEnd()
        {
            // Closing is attempted only for an open port, but the flag and status text are reset
            // in every case, so ReadEnd also leaves a consistent state after a failed start.
            if( this.SerialPort.IsOpen )
            {
                this.ConnectStatusLabel.Text = "切断中";

                try
                {
                    this.SerialPort.DiscardInBuffer();
                    this.SerialPort.Close();
                }
                catch( Exception ex )
                {
                    Console.WriteLine( ex.ToString() );
                }
            }

            this.isScanning = false;
            this.ConnectStatusLabel.Text = "";
        }

        /// <summary>
        /// Runs on a serial worker thread, not the UI thread. It reads only the bytes present now,
        /// so one scan may arrive split over several events. Control characters such as CR and LF
        /// are removed, so a scan's terminator never reaches the text boxes; it only marks the
        /// end of the scan.
        /// </summary>
        private void SerialPort_DataReceived( object sender , System.IO.Ports.SerialDataReceivedEventArgs e )
        {
            try
            {
                if( this.SerialPort.BytesToRead > 0 )
                {
                    // The array is sized from BytesToRead at that moment, and Read is asked for
                    // exactly that many bytes.
                    Byte[] byteBuffer = new byte[ this.SerialPort.BytesToRead ];
                    this.SerialPort.Read( byteBuffer , 0 , byteBuffer.GetLength( 0 ) );

                    if( byteBuffer.Length > 0 )
                    {
                        string buffer = CharactorCodeUtil.ByteToString( byteBuffer );
                        // Only the last character decides the end of a scan: a chunk AB gives
                        // false and is inserted as it is; a later chunk of C followed by CR and LF
                        // ends in a control character, gives true, is inserted as C and moves
                        // focus on.
                        bool isScanEnd = Regex.IsMatch( buffer , @"\p{Cc}$" );
                        buffer = Regex.Replace( buffer , @"\p{Cc}" , "" );//コントロールキャラクターを除く
                        this.SetTextInvoke( buffer , isScanEnd );
                    }
                }
            }
            catch( Exception ex )
            {
                // Exceptions are only logged; the chunk being read is lost and the next event
                // carries on.
                Console.WriteLine( ex.ToString() );
            }
        }
        #endregion
        #region Delegate method
        private void SetTextInvoke( string data , bool isScanEnd )
        {
            // BeginInvoke posts the call to the UI thread and returns at once, so the serial
            // thread does not wait for the text boxes; the posted call then runs this method again
            // with InvokeRequired false.
            if( this.InvokeRequired )
            {
                // メインスレッド以外の場合、Invokeから自分自身を呼び出して処理
                this.BeginInvoke( (MethodInvoker) delegate ()
                {
                    this.SetTextInvoke( data , isScanEnd );
                } );

                return;
            }

            // Focus sets where scanned data goes: the original field, then the replacement field,
            // then the register button. Focus moves on only at the end of a scan. When neither
            // field has focus, the data is discarded.
            if( MasterFromTextBox.Focused )
            {
                // SelectedText replaces any selection or inserts at the caret, so partial chunks
                // of one scan join up in order.
                this.MasterFromTextBox.SelectedText = data;
                if( isScanEnd )
                {
                    this.MasterToTextBox.Focus();
                }
                
            }
            else if( this.MasterToTextBox.Focused )
            {
                this.MasterToTextBox.SelectedText = data;
                if( isScanEnd )
                {
                    this.RegisterButton.Focus();
                }

            }
        }
        #endregion

        private void RegisterResultTimer_Tick( object sender , EventArgs e )
        {
            // Clearing and then stopping makes the timer one-shot: the success text lasts one
            // interval, and the timer stays idle until the next registration.
            this.StatusLabel.Text = "";
            this.RegisterResultTimer.Stop();
        }
    }
}
