// スタンドイン: Windows Script Host (WshShell, COM サーバー) の代わり。
// Mono には COM がないため、WshShell の CoClass としてこのクラスが作られ、
// SendKeys は System.Windows.Forms.SendKeys.SendWait にそのまま渡す。
namespace IWshRuntimeLibrary
{
    public class WshShellClass : WshShell
    {
        public void SendKeys(string Keys, ref object Wait)
        {
            System.Windows.Forms.SendKeys.SendWait(Keys);
        }
    }
}
