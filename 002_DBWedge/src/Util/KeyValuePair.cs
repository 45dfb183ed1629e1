/*
 * Holds a mutable pair of strings. ToString returns only the value, so anything that displays the
 * object through ToString shows the value while the key stays available.
 */
namespace DBWedge.Util
{
    class KeyValuePair
    {
        private string key;
        private string val;

        public KeyValuePair(string key, string val)
        {
            this.key = key;
            this.val = val;
        }

        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }

        public string Value
        {
            get
            {
                return val;
            }
            set
            {
                val = value;
            }
        }

        public override string ToString()
        {
            // Returns null when the value is null.
            return val;
        }
    }
}
