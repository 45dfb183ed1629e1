/*
 * Deletes files and directories. Per-file deletions log errors instead of throwing. The three
 * DeleteFile overloads take a list, an array or one path, skip paths that do not exist, and can
 * pass each deleted file's folder to DirectoryDelete, which removes that folder only when no files
 * remain in it. DeleteDirectory removes a whole tree recursively and, unlike the others, lets
 * exceptions reach the caller.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;

namespace DBWedge.Util
{
    class FileUtil
    {
        /// <summary>
        /// 指定したファイルを削除する
        /// </summary>
        /// <param name="filePathList">削除するファイルのあるパスの絶対パス</param>
        public static void DeleteFile(List<string> filePathList, bool directoryDelete)
        {
            foreach (string filePath in filePathList)
            {
                // A missing path is skipped silently, and a failure on one file is logged while
                // the loop goes on with the rest.
                if (File.Exists(filePath))
                {
                    try
                    {
                        File.Delete(filePath);
                        if (directoryDelete)
                        {
                            // Runs after every deletion, so a folder goes away once its last file
                            // is deleted. Any error this raises lands in the catch below.
                            DirectoryDelete(Path.GetDirectoryName(filePath));
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("DeleteFile" + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 指定したファイルを削除する
        /// </summary>
        /// <param name="filePathList">削除するファイルのあるパスの絶対パス</param>
        public static void DeleteFile(string[] filePathList, bool directoryDelete)
        {
            foreach (string filePath in filePathList)
            {
                if (File.Exists(filePath))
                {
                    try
                    {
                        File.Delete(filePath);
                        if (directoryDelete)
                        {
                            // Same folder cleanup as the list overload, through the same catch.
                            DirectoryDelete(Path.GetDirectoryName(filePath));
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("DeleteFile" + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 指定したファイルを削除する
        /// </summary>
        /// <param name="filePath">削除するファイルのあるパスの絶対パス</param>
        public static void DeleteFile(string filePath, bool directoryDelete)
        {
            if (File.Exists(filePath))
            {
                try
                {
                    File.Delete(filePath);
                    if (directoryDelete)
                    {
                        // A folder holding only subfolders passes the file check but cannot be
                        // removed non-recursively; that failure is traced inside DirectoryDelete.
                        DirectoryDelete(Path.GetDirectoryName(filePath));
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("DeleteFile" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// ファイルがない場合のみディレクトリを削除する
        /// </summary>
        public static void DirectoryDelete(string directory)
        {
            // GetFiles counts only files directly in the folder and sits outside the try, so a
            // missing folder throws to the caller.
            if (Directory.GetFiles(directory).Length == 0)
            {
                try
                {
                    Directory.Delete(directory);
                    return;
                }
                catch (Exception ex)
                {
                    // Typically reached when subfolders remain, because Directory.Delete without
                    // recursion refuses a non-empty folder. The message goes to Trace under
                    // category "E".
                    Trace.WriteLine("[FileUtils#DirectoryDelete]:" + ex.ToString(), "E");
                    return;
                }
            }
        }

        /// <summary>
        /// ディレクトリを再帰的に削除する
        /// </summary>
        /// <param name="targetDirectoryPath">
        /// 削除したいディレクトリのパス
        /// </param>
        public static void DeleteDirectory(string targetDirectoryPath)
        {
            //ディレクトリ以下のファイル、ディレクトリを削除
            if (Directory.Exists(targetDirectoryPath))
            {
                //ファイルを全て削除
                string[] filePaths = Directory.GetFiles(targetDirectoryPath);
                foreach (string filePath in filePaths)
                {
                    // Clears attributes such as read-only, because File.Delete throws on a
                    // read-only file.
                    File.SetAttributes(filePath, FileAttributes.Normal);
                    File.Delete(filePath);
                }

                //ディレクトリを再帰的に削除
                string[] directoryPaths = Directory.GetDirectories(targetDirectoryPath);
                foreach (string directoryPath in directoryPaths)
                {
                    // Children are removed first, so the final non-recursive Directory.Delete
                    // finds the folder empty.
                    DeleteDirectory(directoryPath);
                }

                //中が空になったらディレクトリ自身も削除
                Directory.Delete(targetDirectoryPath, false);
            }
        }

    }
}
