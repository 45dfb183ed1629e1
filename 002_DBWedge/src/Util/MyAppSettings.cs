using Microsoft.Win32;
using System.IO;

namespace DBWedge.Util
{
    /// <summary>
    /// Defines where settings are stored: the roaming AppData folder, plus the Brinotia subfolder,
    /// plus the product name. The registry key uses the same names.
    /// </summary>
    class MyAppSettings
    {
        //設定ファイル保存場所 ユーザー\AppData\Roaming\
        private const string COMPANY_NAME = "Brinotia";
        private const string PRODUCT_NAME = "DBWedge for brinotia";

        /// <summary>
        /// アプリケーションデータ（サブフォルダなし）のパスを返す
        /// </summary>
        /// <returns>ユーザー\AppData\Roaming</returns>
        public static string GetUserAppDataPath()
        {
            // UserAppDataPath ends with a version folder, so its parent is used to keep data
            // shared across versions. Reading it also creates that folder.
            DirectoryInfo parent = System.IO.Directory.GetParent(System.Windows.Forms.Application.UserAppDataPath);
            return parent.ToString();
        }

        /// <summary>
        /// アプリケーションデータ（サブフォルダなし）のパスを返す
        /// </summary>
        /// <returns>ユーザー\AppData\Roaming</returns>
        public static string GetUserAppDataPathCombineFileName(string filename)
        {
            DirectoryInfo parent = System.IO.Directory.GetParent(System.Windows.Forms.Application.UserAppDataPath);
            return System.IO.Path.Combine(parent.FullName, filename);
        }

        /// <summary>
        /// アプリケーションデータのパスを返す
        /// </summary>
        /// <returns>ユーザー\AppData\Roaming\Brinotia\DBWedge for brinotia</returns>
        public static string GetSettingPath()
        {
            // This path has no trailing separator, which is why the database path adds "/" itself.
            return System.IO.Path.Combine(System.Environment.GetFolderPath(
                System.Environment.SpecialFolder.ApplicationData), COMPANY_NAME + "\\" + PRODUCT_NAME);
        }

        /// <summary>
        /// アプリケーションデータのパスを返す
        /// </summary>
        /// <returns>ユーザー\AppData\Roaming\Brinotia\DBWedge for brinotia</returns>
        public static string GetSettingPathWithSlash()
        {
            return System.IO.Path.Combine(System.Environment.GetFolderPath(
                System.Environment.SpecialFolder.ApplicationData), COMPANY_NAME + "\\" + PRODUCT_NAME + "\\");
        }


        /// <summary>
        /// アプリケーションデータのパスとファイル名、拡張子から出力する
        /// </summary>
        /// <returns>ユーザー\AppData\Roaming\Brinotia\DBWedge for brinotia\filename.ini</returns>
        public static string GetSettingPathCombineFileName(string filename)
        {
            return System.IO.Path.Combine(GetSettingPath(), filename);
        }

        /// <summary>
        /// アプリケーションレジストリを返す
        /// </summary>
        /// <returns>HKEY_CURRENT_USER\Software\Brinotia\DBWedge for brinotia</returns>
        public static RegistryKey GetSettingRegistry()
        {
            // CreateSubKey opens the key, creating it if it does not exist. The caller must
            // dispose the key it gets back.
            return Registry.CurrentUser.CreateSubKey("Software\\" + COMPANY_NAME + "\\" + PRODUCT_NAME);
        }
    }
}
