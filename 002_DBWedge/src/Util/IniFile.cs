/*
 * Reads and writes config.ini in the settings folder through the Windows private-profile API. A
 * lazily created singleton holds the file path and creates the settings folder on first access.
 * The iniRead and iniWrite overloads convert string, int and bool values to and from the text the
 * API stores, and clearData removes a whole section. The bool reader and writer both use
 * "True"/"False", and string values are written quoted so they read back unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;

namespace DBWedge.Util
{
    // iniファイルのプログラム(iniファイル名は "config.ini")
    class IniFile
    {
        //iniファイルに保存された"値"を読み取る
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(
            string lpApplicationName, //iniファイル内のセクション名
            string lpKeyName,   //iniファイル内のキー名
            string lpDefault, //キー名に対応する値を持っていない場合に返す文字列
            StringBuilder lpReturnedstring, //出力される文字列
            int nSize, //出力される文字列サイズ
            string lpFileName //iniファイルのパス(ファイルパス+ファイル名)
            );

        //iniファイルに保存された"数値"を読み取る
        [DllImport("kernel32.dll")]
        public static extern uint GetPrivateProfileInt(
            string lpAppName,   // セクション名
            string lpKeyName,   // キー名
            int nDefault,   // 初期値
            string lpFileName   // INIファイルのパス
            );

        //iniファイルの特定の"キー名"に値をセットする
        [DllImport("kernel32.dll")]
        private static extern int WritePrivateProfileString(
            string lpApplicationName, //iniファイル内のセクション名
            string lpKeyName,   //iniファイル内のキー名
            string lpstring,    //セットされる文字列(String)
            string lpFileName   //iniファイルのパス(ファイルパス+ファイル名)
            );

        /// <summary>
        /// Joined to the settings folder when the singleton is created.
        /// </summary>
        private const string INI_FILE_NAME = "config.ini";
        /// <summary>
        /// Created on the first access to Instance and reused afterwards, so every caller shares
        /// one file path.
        /// </summary>
        private static IniFile _instance;
        //Iniファイルパス
        private string filePath;

        //シングルトン
        public static IniFile Instance
        {
            get
            {
                if (_instance == null)
                {
                    // File.Exists is false for a folder path, so CreateDirectory runs on the first
                    // access; it does nothing when the folder already exists. This ensures the
                    // folder exists before the API writes the file.
                    if (!File.Exists(MyAppSettings.GetSettingPath()))
                    {
                        Directory.CreateDirectory(MyAppSettings.GetSettingPath());
                    }
                    _instance = new IniFile(MyAppSettings.GetSettingPathCombineFileName(INI_FILE_NAME));

                }
                return _instance;
            }
        }

        //コンストラクタ ファイルパスを初期化
        private IniFile(string filePath)
        {
            // Full path of config.ini, used for every read and write.
            this.filePath = filePath;
        }

        /// <summary>
        /// SECTION内で指定したKEYのValueを取得する [default String]
        /// </summary>
        /// <param name="application">セクション</param>
        /// <param name="key">キー</param>
        /// <returns>値</returns>
        public string iniRead(string application, string key, string defaultStr)
        {
            //戻り値として渡す文字列（出力される文字列）
            StringBuilder stringBuilder = new StringBuilder(255);

            //iniファイル操作用dllをコール
            GetPrivateProfileString(application, //iniファイル内のセクション名
                                    key,   //iniファイル内のキー名
                                    defaultStr, //キー名に対応する値を持っていない場合に返す文字列
                                    stringBuilder, //出力される文字列
                                    255, //出力される文字列サイズ
                                    filePath //ファイル名(iniファイルのパス)
                                    );

            // The buffer holds 255 characters, so longer values come back cut short. A missing key
            // gives defaultStr, and the quotes added by iniWrite are removed by the API on
            // reading.
            return stringBuilder.ToString();
        }

        /// <summary>
        /// SECTION内で指定したKEYのValueを取得する [default Int]
        /// </summary>
        /// <param name="application">セクション</param>
        /// <param name="key">キー</param>
        /// <returns>値</returns>
        public int iniRead(string application, string key, int defaultInt)
        {
            //iniファイル操作用dllをコール
            uint result = GetPrivateProfileInt(application, //iniファイル内のセクション名
                                            key,   //iniファイル内のキー名
                                            defaultInt, //キー名に対応する値を持っていない場合に返す値
                                            filePath //ファイル名(iniファイルのパス)
                                            );

            // A missing key gives defaultInt. The unsigned result is cast back to int.
            return (int)result;
        }

        /// <summary>
        /// SECTION内で指定したKEYのValueを取得する [default Bool]
        /// </summary>
        /// <param name="application">セクション</param>
        /// <param name="key">キー</param>
        /// <returns>値</returns>
        public bool iniRead(string application, string key, bool defaultBool)
        {
            //戻り値として渡す文字列（出力される文字列）
            StringBuilder stringBuilder = new StringBuilder(255);

            //iniファイル操作用dllをコール
            GetPrivateProfileString(application, //iniファイル内のセクション名
                                    key,   //iniファイル内のキー名
                                    defaultBool.ToString(), //キー名に対応する値を持っていない場合に返す文字列
                                    stringBuilder, //出力される文字列
                                    255, //出力される文字列サイズ
                                    filePath //ファイル名(iniファイルのパス)
                                    );

            // Only the exact text "True" counts as true, matching bool.ToString in iniWrite;
            // "true" or "1" read as false. A missing key yields defaultBool.ToString(), so the
            // default survives the comparison.
            return stringBuilder.ToString() == "True";
        }

        /// <summary>
        /// SECTINO内のKEYに指定したValueを書き込む[default String]
        /// </summary>
        /// <param name="application">セクション</param>
        /// <param name="key">キー</param>
        /// <param name="data">値</param>
        public void iniWrite(string application, string key, string data)
        {
            // Wraps the value in double quotes so leading and trailing spaces survive. For example
            // " A " is stored as "\" A \"" and read back as " A ".
            WritePrivateProfileString(application, //iniファイル内のセクション名
                                    key, //iniファイル内のキー名
                                    "\"" + data + "\"", //セットされる文字列
                                    filePath //ファイル名(iniファイルのパス)
                                    );
        }

        /// <summary>
        /// SECTINO内のKEYに指定したValueを書き込む[default Int]
        /// </summary>
        /// <param name="application">セクション</param>
        /// <param name="key">キー</param>
        /// <param name="data">値</param>
        public void iniWrite(string application, string key, int data)
        {
            // Stored unquoted as decimal text, which the int overload of iniRead parses.
            WritePrivateProfileString(application, //iniファイル内のセクション名
                                    key, //iniファイル内のキー名
                                    data.ToString(), //セットされる文字列
                                    filePath //ファイル名(iniファイルのパス)
                                    );
        }

        /// <summary>
        /// SECTINO内のKEYに指定したValueを書き込む[default Bool]
        /// </summary>
        /// <param name="application">セクション</param>
        /// <param name="key">キー</param>
        /// <param name="data">値</param>
        public void iniWrite(string application, string key, bool data)
        {
            // Stored as "True" or "False", the exact text the bool reader checks for.
            WritePrivateProfileString(application, //iniファイル内のセクション名
                                    key, //iniファイル内のキー名
                                    data.ToString(), //セットされる文字列
                                    filePath //ファイル名(iniファイルのパス)
                                    );
        }

        /// <summary>
        /// 指定したセクション内のデータを全て消去する
        /// </summary>
        /// <param name="application">セクション</param>
        public void clearData(string application)
        {
            // A null key removes the whole section, its header included.
            WritePrivateProfileString(application, null, null, filePath);
        }

    }

}
