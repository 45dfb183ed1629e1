using System.IO;
using System.Reflection;
using DBWedge.Util;
using Xunit;

namespace DBWedge.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            TestSupport.Reset();
        }

        /// <summary>Runs Program.Main from the output folder, leaving the licence dialog as the trial and closing the main window once it shows.</summary>
        static string Start()
        {
            string title = null;
            TestSupport.OnModal<MainForm>(main => { title = main.Text; main.Close(); }, () =>
                TestSupport.OnModal<LicenseForm>(license => license.Close(), () =>
                    typeof(MainForm).Assembly.GetType("DBWedge.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null)));
            return title;
        }

        [Fact]
        public void FirstStartCopiesTheDatabaseAndEveryStartEmptiesTemp()
        {
            // Started from another folder, as a shortcut or autostart does
            Directory.SetCurrentDirectory(Path.GetTempPath());
            File.Delete(Path.Combine(TestSupport.SettingPath, "DBWedge.db"));

            Assert.Equal("DBWedge™ for brinotia 評価版", Start());
            Assert.True(File.Exists(Path.Combine(TestSupport.SettingPath, "DBWedge.db")));
            Assert.True(Directory.Exists(Path.Combine(TestSupport.SettingPath, "temp")));

            DBUtil.InsertData("KEEP");
            File.WriteAllText(Path.Combine(TestSupport.SettingPath, "temp", "old.txt"), "x");
            Start();
            Assert.Single(DBUtil.SelectAll("READ_DATA_TABLE"));
            Assert.Empty(Directory.GetFiles(Path.Combine(TestSupport.SettingPath, "temp")));
        }
    }
}
