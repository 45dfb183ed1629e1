/*
 * Checks that the installer's Uninstall action deletes the per-user settings folder, including a
 * subfolder and a read-only file, and that a second call on the already missing folder does not
 * throw.
 */
using System;
using System.IO;
using CustomAction;
using Xunit;

namespace DBWedge.Tests
{
    public class CustomActionTests
    {
        [Fact]
        public void UninstallRemovesTheSettingsFolderAndAcceptsAMissingOne()
        {
            string home = Path.Combine(Path.GetTempPath(), "dbwedge-uninstall-" + Guid.NewGuid().ToString("N"));
            string settings = Path.Combine(home, "Brinotia", "DBWedge for brinotia");
            Directory.CreateDirectory(Path.Combine(settings, "temp"));
            File.WriteAllText(Path.Combine(settings, "config.ini"), "[LOG]\nlogSave=True\n");
            File.WriteAllText(Path.Combine(settings, "temp", "work.txt"), "x");
            File.WriteAllText(Path.Combine(settings, "DBWedge.db"), "");
            File.SetAttributes(Path.Combine(settings, "DBWedge.db"), FileAttributes.ReadOnly);
            string saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // Uninstall finds the settings folder under XDG_CONFIG_HOME, so pointing that variable
            // at a temp home keeps the real user folder untouched.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            try
            {
                new MyCustomAction().Uninstall(null);
                Assert.False(Directory.Exists(settings));
                // Only the application folder goes; its parent folder is kept.
                Assert.True(Directory.Exists(Path.Combine(home, "Brinotia")));

                new MyCustomAction().Uninstall(null);
            }
            finally
            {
                // Restores the saved value, where null means unset, so later tests see the
                // original environment.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
            }
        }
    }
}
