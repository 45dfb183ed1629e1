namespace DBWedge
{
    public class RecordSettingForm : System.Windows.Forms.Form
    {
        public bool isStartCode;
        public static RecordSettingForm Instance { get { return new RecordSettingForm(); } }
    }
}
