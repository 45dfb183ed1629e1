namespace DBWedge
{
    public class HistoryForm : System.Windows.Forms.Form
    {
    }
}
