namespace DBWedge
{
    public class ReplaceSettingForm : System.Windows.Forms.Form
    {
        public enum ReplaceSettingType { ReplaceFrom1, ReplaceFrom2, ReplaceFrom3 }
        public ReplaceSettingType replaceSettingType;
        public static ReplaceSettingForm Instance { get { return new ReplaceSettingForm(); } }
    }
}
