/*
 * Orders two strings by the integer formed from their digits alone, for non-generic sorts through
 * IComparer.
 */
using System.Collections;
using System.Text.RegularExpressions;

namespace DBWedge.Util
{
    class SortByNumber : IComparer
    {
        public int Compare(object x, object y)
        {
            string xs = (string)x;
            string ys = (string)y;

            Regex regex = new Regex("[^0-9]");

            //数以外の文字を空文字に置き換える
            xs = regex.Replace(xs, "");
            ys = regex.Replace(ys, "");

            try
            {
                int xi = int.Parse(xs);
                int yi = int.Parse(ys);
                // For example "No.10" against "No.9" gives 10 - 9 = 1, so "No.9" sorts first.
                // Strings with no digits or too many for an int compare as equal.
                return xi - yi;
            }
            catch
            {
                return 0;
            }
        }
    }
}
