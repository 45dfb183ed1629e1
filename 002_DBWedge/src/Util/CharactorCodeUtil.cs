/*
 * Turns raw bytes into text by choosing UTF-8 or Shift_JIS, and converts between control
 * characters and a readable <HH> tag notation. ByteToString uses the round-trip test in IsUTF8 to
 * pick a decoder, and GetEncoding maps a settings name to an Encoding. ExpandWithEscape and
 * EscapeAllBytes work in opposite directions over the same tag notation.
 */
using System;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;

namespace DBWedge.Util
{
    class CharactorCodeUtil
    {
        /// <summary>
        /// 文字コード判定と変換
        /// </summary>
        /// <param name="src">byte配列</param>
        /// <returns>文字コード自動判定＆変換後のString文字列</returns>
        public static string ByteToString(byte[] src)
        {
            try
            {
                // Plain ASCII is valid UTF-8 too, so it takes this branch; only byte runs that
                // fail the UTF-8 round trip are decoded as Shift_JIS.
                if (IsUTF8(src))
                {
                    return Encoding.UTF8.GetString(src, 0, src.Length);
                }
                else
                {
                    return Encoding.GetEncoding("shift_jis").GetString(src, 0, src.Length);
                }
            }
            catch (Exception)
            {

                // If the Shift_JIS encoding cannot be obtained or decoding throws, the bytes are
                // decoded as UTF-8 anyway, with invalid sequences replaced.
                return Encoding.UTF8.GetString(src, 0, src.Length);
            }
        }

        /// <summary>
        /// byte配列がUTF8か判定
        /// </summary>
        /// <param name="src">主に受信したbyte配列</param>
        /// <returns>判定結果</returns>
        public static bool IsUTF8(byte[] src)
        {
            try
            {
                // Invalid UTF-8 bytes decode to U+FFFD, which re-encodes to three different bytes,
                // so the comparison fails. For example 0x82 0xA0 becomes six bytes. Valid UTF-8
                // round-trips byte for byte.
                return Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(src, 0, src.Length)).SequenceEqual(src);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 設定の文字コード名("UTF-8" / "Shift-JIS")からEncodingを取得(UTF-8はBOMなし)
        /// </summary>
        public static Encoding GetEncoding(string encodeName)
        {
            // Only the exact string "Shift-JIS" selects Shift_JIS; any other name, null included,
            // gives UTF-8 without a byte order mark.
            if (encodeName == "Shift-JIS")
            {
                return Encoding.GetEncoding("shift_jis");
            }
            return new UTF8Encoding(false);
        }

        /// <summary>
        /// Each &lt;HH&gt; tag not preceded by a backslash becomes the character with that code.
        /// For example "ABC\&lt;10&gt;def&lt;20&gt;" gives "ABC&lt;10&gt;def " because &lt;20&gt;
        /// becomes a space and the escaped tag only loses its backslash.
        /// </summary>
        public static string ExpandWithEscape(string input)
        {
            // 入力例: "ABC\\<10>def<20>"
            string result = Regex.Replace(input, @"(?<!\\)<([0-9A-Fa-f]{2})>", m =>
            {
                return ((char)Convert.ToByte(m.Groups[1].Value, 16)).ToString();
            });

            // 最後に \< → < に置換（エスケープされたタグを文字として出力）
            return result.Replace(@"\<", "<");
        }

        public static string EscapeAllBytes(string input)
        {
            StringBuilder sb = new StringBuilder();

            foreach (char c in input)
            {
                int code = (int)c;

                // Printable ASCII is copied as is, codes 0x00–0x1F, 0x7F and 0x80–0xFF become an
                // uppercase tag (tab gives "<09>"), and characters above 0xFF pass through.
                if (code >= 0x20 && code <= 0x7E)
                {
                    // 可視ASCII → そのまま
                    sb.Append(c);
                }
                else if (code <= 0xFF)
                {
                    // 制御文字・非ASCII → <FF> 形式で出力
                    sb.Append($"<{code:X2}>");
                }
                else
                {
                    // Unicode全般（例: ひらがな）→ その文字として残す
                    sb.Append(c);
                }
            }

            return sb.ToString();
        }
    }
}
