/*
 * Hashes strings to lowercase hexadecimal and derives a machine serial number from the product
 * UUID that WMI reports. GetSerialNumber reads the first Win32_ComputerSystemProduct instance,
 * hashes its UUID with MD5 through ToEncryptedHashValue, uppercases the result and cuts it to 20
 * characters.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Management;

namespace DBWedge.Util
{
    class HashUtil
    {
        /// <summary>
        /// ハッシュ計算によって暗号化された値を返す
        /// </summary>
        /// <param name="dataStr">暗号化する文字列</param>
        /// <param name="algorithmName">暗号化に使用するアルゴリズム名</param>
        /// <returns>暗号化された文字列</returns>
        public static string ToEncryptedHashValue(string dataStr, string algorithmName)
        {
            //文字列をbyte型配列に変換する
            byte[] data = Encoding.UTF8.GetBytes(dataStr);

            //指定されたアルゴリズムのハッシュ値を計算する
            byte[] hash;
            // Names match exactly and case-sensitively; an unknown name, even lowercase "sha256",
            // falls back to SHA1. Each algorithm is cleared right after use.
            switch (algorithmName)
            {
                case "SHA1":
                    SHA1 sha1 = new SHA1Managed();
                    hash = sha1.ComputeHash(data);
                    sha1.Clear();
                    break;
                case "SHA256":
                    SHA256 sha256 = new SHA256Managed();
                    hash = sha256.ComputeHash(data);
                    sha256.Clear();
                    break;
                case "SHA384":
                    SHA384 sha384 = new SHA384Managed();
                    hash = sha384.ComputeHash(data);
                    sha384.Clear();
                    break;
                case "SHA512":
                    SHA512 sha512 = new SHA512Managed();
                    hash = sha512.ComputeHash(data);
                    sha512.Clear();
                    break;
                case "RIPEMD160":
                    RIPEMD160 ripemd160 = new RIPEMD160Managed();
                    hash = ripemd160.ComputeHash(data);
                    ripemd160.Clear();
                    break;
                case "MD5":
                    MD5 md5 = new MD5CryptoServiceProvider();
                    hash = md5.ComputeHash(data);
                    md5.Clear();
                    break;
                default:
                    SHA1 sha11 = new SHA1Managed();
                    hash = sha11.ComputeHash(data);
                    sha11.Clear();
                    break;
            }

            StringBuilder hashStr = new StringBuilder();
            foreach (byte uByte in hash)
            {
                // Each byte becomes two lowercase hex digits, so the length is twice the hash
                // size: 32 characters for MD5, 40 for SHA1, 64 for SHA256.
                hashStr.Append(uByte.ToString("x2"));
            }

            return hashStr.ToString();
        }

        // クラスマネージメントを使用しシリアル番号を取得する。
        public static string GetSerialNumber()
        {
            string serialNumber = "";
            // 製品UUIDの取得
            ManagementClass managementClass = new ManagementClass("Win32_ComputerSystemProduct");
            ManagementObjectCollection managementObjectCollection = managementClass.GetInstances();

            foreach (ManagementObject managementObject in managementObjectCollection)
            {
                try
                {
                    
                    // If the UUID cannot be read, the catch logs the error and the serial stays
                    // empty.
                    serialNumber = managementObject["UUID"].ToString();

                    // md5
                    serialNumber = ToEncryptedHashValue(serialNumber, "MD5").ToUpper();

                    // The 32-character MD5 hex is cut to its first 20 characters, with the letters
                    // already uppercased.
                    if (serialNumber.Length > 20)
                        serialNumber = serialNumber.Substring(0, 20);

                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                // Disposes the instance before the break, because the loop always stops after the
                // first instance. With no instances the empty string is returned.
                managementObject.Dispose();

                // 1件のみ取得
                break;
            }
            managementObjectCollection.Dispose();
            managementClass.Dispose();

            Console.WriteLine("シリアル番号：" + serialNumber);
            return serialNumber;
        }

    }
}
