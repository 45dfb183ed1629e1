/*
 * Removes the current user's application data folder for the product when it is uninstalled.
 * Uninstall runs the base uninstall, builds the folder path under the roaming AppData folder, then
 * passes it to DeleteDirectory, which clears files, recurses into subfolders and removes each
 * emptied folder bottom-up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;


namespace CustomAction
{
    /// <summary>
    /// Lets installer tools find and run this class as a custom action.
    /// </summary>
    [RunInstaller(true)]
    public class MyCustomAction : Installer
    {
        private const string COMPANY_NAME = "Brinotia";
        private const string PRODUCT_NAME = "DBWedge for brinotia";

        // アンインストール処理
        public override void Uninstall(IDictionary savedState)
        {
            // The base uninstall runs first, so if it throws, the folder is left in place.
            base.Uninstall(savedState);

            // AppDataフォルダのパスを取得
            string appDataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            // 対象のフォルダのパスを作成
            string targetFolderPath = System.IO.Path.Combine(appDataFolderPath, COMPANY_NAME, PRODUCT_NAME);

            // 対象のフォルダを削除
            DeleteDirectory(targetFolderPath);
        }

        /// <summary>
        /// Depth-first: files go first, then each subfolder, so the final non-recursive delete
        /// meets an empty folder.
        /// </summary>
        private void DeleteDirectory(string targetDirectoryPath)
        {
            // 対象のフォルダが存在するか確認
            if (!Directory.Exists(targetDirectoryPath))
            {
                // A missing folder is not an error; this also ends the recursion.
                return;
            }

            // フォルダ内のファイルを削除
            string[] fileEntries = Directory.GetFiles(targetDirectoryPath);
            foreach (string fileName in fileEntries)
            {
                // A read-only file would make File.Delete throw, so its attributes are cleared
                // first.
                File.SetAttributes(fileName, FileAttributes.Normal); // ファイルの属性を通常に設定
                File.Delete(fileName); // ファイルを削除
            }

            // サブフォルダを再帰的に削除
            string[] subdirectoryEntries = Directory.GetDirectories(targetDirectoryPath);
            foreach (string subdirectory in subdirectoryEntries)
            {
                // Each subfolder is emptied and removed before its parent is deleted.
                DeleteDirectory(subdirectory); // サブフォルダを再帰的に削除
            }

            // 最後に対象のフォルダ自体を削除
            Directory.Delete(targetDirectoryPath, false);
        }
    }
}
