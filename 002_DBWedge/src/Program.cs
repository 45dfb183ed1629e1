/*
 * Starts the application as a single instance: a named system mutex is taken without waiting, and
 * a second launch exits silently. Before showing MainForm it makes sure the settings folder exists
 * and, on first run, copies the database there from the program folder. The mutex is released once
 * the main form closes.
 */
using DBWedge.Util;
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace DBWedge
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            string mutexName = "DBWedge";
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, mutexName);

            bool hasHandle = false;

            try
            {
                try
                {
                    // A timeout of zero makes this a test that returns false at once when another
                    // running instance holds the mutex.
                    hasHandle = mutex.WaitOne( 0, false );
                }
                catch( AbandonedMutexException )
                {
                    // An abandoned mutex means a previous holder ended without releasing it;
                    // ownership still passes to this thread, so startup continues.
                    hasHandle = true;
                }
                
                if( !hasHandle )
                {
                    return;
                }

                if( !Directory.Exists( MyAppSettings.GetSettingPath() ) )
                {
                    Directory.CreateDirectory( MyAppSettings.GetSettingPath() );
                }

                // The copy happens only when the file is missing, so an existing database in the
                // settings folder is never overwritten.
                if( !File.Exists( MyAppSettings.GetSettingPath() + "/DBWedge.db" ) )
                {
                    File.Copy( Path.Combine( AppDomain.CurrentDomain.BaseDirectory , "DBWedge.db" ) , MyAppSettings.GetSettingPath() + "/DBWedge.db" );
                }

                // アプリケーションを開始する
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault( false );
                Application.Run( new MainForm() );
            }
            finally
            {
                // Releasing is done only when owned, because releasing an unowned mutex throws;
                // Close runs either way.
                if( hasHandle )
                {
                    mutex.ReleaseMutex();
                }

                mutex.Close();
            }
        }
    }
}
