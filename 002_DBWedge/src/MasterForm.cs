namespace DBWedge
{
    public class MasterForm : System.Windows.Forms.Form
    {
    }
}
