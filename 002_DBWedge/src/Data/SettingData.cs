/*
 * Holds the scanner, output, log and master settings as public fields. They are loaded from the
 * shared IniFile instance when an object is constructed, and SaveSettingData writes them back key
 * by key. Serial-port settings stay as the strings stored in the file; the Get methods turn them
 * into System.IO.Ports values or flags on demand. Record start and end markers are stored as hex
 * text and converted to byte arrays on load and back to text on save, so the two hex helpers must
 * stay inverse to each other.
 */
using System;
using System.Windows.Forms;
using DBWedge.Util;
using System.IO.Ports;
using Microsoft.VisualBasic.FileIO;
using System.Security.Principal;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Management;

namespace DBWedge.Data
{
    /**
     * 設定データクラス
     */
    internal class SettingData
    {
        public string portName;

        public int baudRate;

        public int dataBits;

        public string parity;

        public string stopBits;

        public string handshake;

        public string rts;

        public string dtr;

        public int readWait;

        public string preffix;

        public string suffix;

        public string replaceFrom1;

        public string replaceTo1;

        public string replaceFrom2;

        public string replaceTo2;

        public string replaceFrom3;

        public string replaceTo3;

        public int subStringFrom;

        public int subStringLength;

        public byte[] startOfRecord;

        public byte[] endOfRecord;

        public int controlCode;

        public int outputPattern;

        public Boolean imeUse;

        public Boolean copyPasteDataRetention;

        public int preffixWait;

        public int suffixWait;

        public Boolean logSave;

        public int logData;

        public int logControlCode;

        public Boolean logDate;

        public Boolean logTime;

        public string logEncode;

        public Boolean masterUse;

        public Boolean masterOverwrite;

        public string masterEncode;

        public int masterNotFound;

        /*
         * コンストラクタ
         */
        public SettingData()
        {
            /*
             * 設定ファイルから読み込む
             */
            portName = IniFile.Instance.iniRead("SCANNER", "portName", "");
            // Each read's default is the value used when the key is absent, and its type selects
            // the iniRead overload and so the result type. The section and key strings must match
            // those in SaveSettingData, or a saved value will not be read back.
            baudRate = IniFile.Instance.iniRead("SCANNER", "baudRate", 9600);
            dataBits = IniFile.Instance.iniRead("SCANNER", "dataBits", 8);
            parity = IniFile.Instance.iniRead("SCANNER", "parity", "なし");
            stopBits = IniFile.Instance.iniRead("SCANNER", "stopBits", "1");
            handshake = IniFile.Instance.iniRead("SCANNER", "handshake", "なし");
            rts = IniFile.Instance.iniRead("SCANNER", "rts", "無効");
            dtr = IniFile.Instance.iniRead("SCANNER", "dtr", "無効");
            readWait = IniFile.Instance.iniRead("SCANNER", "readWait", 50);

            preffix = IniFile.Instance.iniRead("OUTPUT", "preffix", "");
            suffix = IniFile.Instance.iniRead("OUTPUT", "suffix", "");
            replaceFrom1 = IniFile.Instance.iniRead("OUTPUT", "replaceFrom1", "");
            replaceTo1 = IniFile.Instance.iniRead("OUTPUT", "replaceTo1", "");
            replaceFrom2 = IniFile.Instance.iniRead("OUTPUT", "replaceFrom2", "");
            replaceTo2 = IniFile.Instance.iniRead("OUTPUT", "replaceTo2", "");
            replaceFrom3 = IniFile.Instance.iniRead("OUTPUT", "replaceFrom3", "");
            replaceTo3 = IniFile.Instance.iniRead("OUTPUT", "replaceTo3", "");
            subStringFrom = IniFile.Instance.iniRead("OUTPUT", "subStringFrom", 0);
            subStringLength = IniFile.Instance.iniRead("OUTPUT", "subStringLength", 0);
            // A stored value such as "0x02 " becomes the single byte 0x02, and a missing key
            // yields an empty array rather than null.
            startOfRecord = HexStringToByteArray(IniFile.Instance.iniRead("OUTPUT", "startOfRecord", ""));
            endOfRecord = HexStringToByteArray(IniFile.Instance.iniRead("OUTPUT", "endOfRecord", ""));
            controlCode = IniFile.Instance.iniRead("OUTPUT", "controlCode", 2);
            outputPattern = IniFile.Instance.iniRead("OUTPUT", "outputPattern", 1);
            imeUse = IniFile.Instance.iniRead("OUTPUT", "imeUse", false);
            copyPasteDataRetention = IniFile.Instance.iniRead("OUTPUT", "copyPasteDataRetention", false);
            preffixWait = IniFile.Instance.iniRead("OUTPUT", "preffixWait", 10);
            suffixWait = IniFile.Instance.iniRead("OUTPUT", "suffixWait", 10);

            logSave = IniFile.Instance.iniRead("LOG", "logSave", false);
            logData = IniFile.Instance.iniRead("LOG", "logData", 0);
            logControlCode = IniFile.Instance.iniRead("LOG", "logControlCode", 1);
            logDate = IniFile.Instance.iniRead("LOG", "logDate", false);
            logTime = IniFile.Instance.iniRead("LOG", "logTime", false);
            logEncode = IniFile.Instance.iniRead("LOG", "logEncode", "UTF-8");

            masterUse = IniFile.Instance.iniRead("MASTER", "masterUse", false);
            masterOverwrite = IniFile.Instance.iniRead("MASTER", "masterOverwrite", false);
            masterEncode = IniFile.Instance.iniRead("MASTER", "masterEncode", "UTF-8");
            masterNotFound = IniFile.Instance.iniRead("MASTER", "masterNotFound", 0);

        }

        /**
         * 現在の設定情報を設定ファイルに保存
         */
        public void SaveSettingData()
        {
            // Writes every field under the same section and key it was read from, including the
            // preffix key spelling. Callers change the public fields first and then call this to
            // persist them.
            IniFile.Instance.iniWrite("SCANNER", "portName", portName);
            IniFile.Instance.iniWrite("SCANNER", "baudRate", baudRate);
            IniFile.Instance.iniWrite("SCANNER", "dataBits", dataBits);
            IniFile.Instance.iniWrite("SCANNER", "parity", parity);
            IniFile.Instance.iniWrite("SCANNER", "stopBits", stopBits);
            IniFile.Instance.iniWrite("SCANNER", "handshake", handshake);
            IniFile.Instance.iniWrite("SCANNER", "rts", rts);
            IniFile.Instance.iniWrite("SCANNER", "dtr", dtr);
            IniFile.Instance.iniWrite("SCANNER", "readWait", readWait);

            IniFile.Instance.iniWrite("OUTPUT", "preffix", preffix);
            IniFile.Instance.iniWrite("OUTPUT", "suffix", suffix);
            IniFile.Instance.iniWrite("OUTPUT", "replaceFrom1", replaceFrom1);
            IniFile.Instance.iniWrite("OUTPUT", "replaceTo1", replaceTo1);
            IniFile.Instance.iniWrite("OUTPUT", "replaceFrom2", replaceFrom2);
            IniFile.Instance.iniWrite("OUTPUT", "replaceTo2", replaceTo2);
            IniFile.Instance.iniWrite("OUTPUT", "replaceFrom3", replaceFrom3);
            IniFile.Instance.iniWrite("OUTPUT", "replaceTo3", replaceTo3);
            IniFile.Instance.iniWrite("OUTPUT", "subStringFrom", subStringFrom);
            IniFile.Instance.iniWrite("OUTPUT", "subStringLength", subStringLength);
            // Byte arrays are written as hex text so that HexStringToByteArray in the constructor
            // can parse them again on the next load.
            IniFile.Instance.iniWrite("OUTPUT", "startOfRecord", ByteArrayToHexString(startOfRecord));
            IniFile.Instance.iniWrite("OUTPUT", "endOfRecord", ByteArrayToHexString(endOfRecord));
            IniFile.Instance.iniWrite("OUTPUT", "controlCode", controlCode);
            IniFile.Instance.iniWrite("OUTPUT", "outputPattern", outputPattern);
            IniFile.Instance.iniWrite("OUTPUT", "imeUse", imeUse);
            IniFile.Instance.iniWrite("OUTPUT", "copyPasteDataRetention", copyPasteDataRetention);
            IniFile.Instance.iniWrite("OUTPUT", "preffixWait", preffixWait);
            IniFile.Instance.iniWrite("OUTPUT", "suffixWait", suffixWait);

            IniFile.Instance.iniWrite("LOG", "logSave", logSave);
            IniFile.Instance.iniWrite("LOG", "logData", logData);
            IniFile.Instance.iniWrite("LOG", "logControlCode", logControlCode);
            IniFile.Instance.iniWrite("LOG", "logDate", logDate);
            IniFile.Instance.iniWrite("LOG", "logTime", logTime);
            IniFile.Instance.iniWrite("LOG", "logEncode", logEncode);

            IniFile.Instance.iniWrite("MASTER", "masterUse", masterUse);
            IniFile.Instance.iniWrite("MASTER", "masterOverwrite", masterOverwrite);
            IniFile.Instance.iniWrite("MASTER", "masterEncode", masterEncode);
            IniFile.Instance.iniWrite("MASTER", "masterNotFound", masterNotFound);

        }

        /// <summary>
        /// Maps the stored parity string to System.IO.Ports.Parity. Any string not matched,
        /// including an empty one, falls through to Space.
        /// </summary>
        public System.IO.Ports.Parity GetParity()
        {
            switch (this.parity)
            {
                case "なし": return System.IO.Ports.Parity.None;
                case "Even": return System.IO.Ports.Parity.Even;
                case "Odd": return System.IO.Ports.Parity.Odd;
                case "Mark": return System.IO.Ports.Parity.Mark;
                case "Space":
                default: return System.IO.Ports.Parity.Space;
            }
        }

        /// <summary>
        /// Only "1" and "1.5" are matched explicitly; "2" and every other value give StopBits.Two.
        /// </summary>
        public System.IO.Ports.StopBits GetStopBits()
        {
            switch (this.stopBits)
            {
                case "1": return System.IO.Ports.StopBits.One;
                case "1.5": return System.IO.Ports.StopBits.OnePointFive;
                case "2":
                default: return System.IO.Ports.StopBits.Two;
            }
        }

        /// <summary>
        /// Handshake strings that are not recognised are treated like "RTS XON/XOFF" and return
        /// RequestToSendXOnXOff.
        /// </summary>
        public System.IO.Ports.Handshake GetHandshake()
        {
            switch (this.handshake)
            {
                case "なし": return System.IO.Ports.Handshake.None;
                case "RTS": return System.IO.Ports.Handshake.RequestToSend;
                case "XON/XOFF": return System.IO.Ports.Handshake.XOnXOff;
                case "RTS XON/XOFF":
                default: return System.IO.Ports.Handshake.RequestToSendXOnXOff;
            }
        }

        /// <summary>
        /// Returns true only for the exact string 有効; 無効, empty or any other text gives false.
        /// GetDtr applies the same rule to dtr.
        /// </summary>
        public Boolean GetRts()
        {
            switch (this.rts)
            {
                case "有効": return true;
                case "無効":
                default: return false;
            }
        }

        public Boolean GetDtr()
        {
            switch (this.dtr)
            {
                case "有効": return true;
                case "無効":
                default: return false;
            }
        }

        /**
         * Hex文字列を byte 配列に変換
         */
        public byte[] HexStringToByteArray(string data)
        {
            // An empty input short-circuits to an empty array before any stripping.
            if(data.Length > 0)
            {
                // Strips every "0x" prefix and every space, so "0x02 0x03 " becomes "0203". The
                // remaining text is expected to hold an even number of hex digits.
                data = data.Replace("0x", "").Replace(" ", "");
                byte[] bytes = new byte[data.Length / 2];
                int iBytes = 0;
                // Walks the digits two at a time, so "0203" yields bytes 0x02 and 0x03. A pair
                // that is not valid hex makes Convert.ToByte throw FormatException.
                for (int i = 0; i < data.Length; i = i + 2)
                {
                    string pick = data.Substring(i, 2);
                    bytes[iBytes] = Convert.ToByte(pick, 16);
                    iBytes++;
                }
                return bytes;
            }
            else
            {
                return new byte[] { };
            }
        }

        /**
         * byte 配列を Hex文字列に変換
         */
        public string ByteArrayToHexString(byte[] data)
        {
            // BitConverter.ToString gives "02-03" for {0x02, 0x03}, and replacing each dash with "
            // 0x" produces "02 0x03".
            string hex = BitConverter.ToString(data).Replace("-", " 0x");
            // An empty array gives an empty string, which is returned unchanged so an empty
            // setting stays empty in the file. Otherwise the leading 0x and trailing space
            // complete "0x02 0x03 ".
            if(hex.Length > 0)
            {
                hex = "0x" + hex + " ";
            }
            return hex;
        }
    }
}
