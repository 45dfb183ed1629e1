namespace DBWedge
{
    public class ControlCodeForm : System.Windows.Forms.Form
    {
        public bool isPreffix;
        public static ControlCodeForm Instance { get { return new ControlCodeForm(); } }
    }
}
