namespace DBWedge
{
    public class LicenseForm : System.Windows.Forms.Form
    {
    }
}
