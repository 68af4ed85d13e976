/*
 * Runs the install action end to end in a child Mono process and checks its side effects from
 * outside. A temporary folder receives the action's assemblies, a home folder with a Desktop and a
 * log path. The child's environment is rewritten so that cmd resolves to the stubs/cmd folder and
 * the desktop to that home folder. After installutil exits, the test waits for both logged
 * commands, compares them in sorted order and reads the shortcut file, and the temporary tree is
 * deleted whatever the outcome.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Fenroza.Tests
{
    /// <summary>
    /// Mono's installutil installs installAction.dll from a temporary install folder, with the cmd.exe
    /// stand-in (stubs/cmd) first on the PATH and HOME a temporary folder holding the desktop.
    /// </summary>
    public class InstallerTests
    {
        [Fact]
        public void Install_StartsTheServicesAndPutsTheShortcutOnTheDesktop()
        {
            string temp = Path.Combine(Path.GetTempPath(), "fenroza-" + Guid.NewGuid().ToString("N"));
            string app = Path.Combine(temp, "app"), home = Path.Combine(temp, "home"), log = Path.Combine(temp, "cmd.log");
            Directory.CreateDirectory(app);
            Directory.CreateDirectory(Path.Combine(home, "Desktop"));
            string here = AppDomain.CurrentDomain.BaseDirectory;
            // The action and the assemblies it loads are copied side by side, so installutil
            // resolves them from its working folder.
            foreach (string dll in new[] { "installAction", "Fenroza.Core.Win", "Fenroza.Data", "DevExpress" })
                File.Copy(Path.Combine(here, dll + ".dll"), Path.Combine(app, dll + ".dll"));
            string stubs = here;
            // Walks up from the test's base folder until one holds stubs/cmd; at the root
            // GetDirectoryName returns null, which makes Path.Combine throw.
            while (!Directory.Exists(Path.Combine(stubs, "stubs", "cmd")))
                stubs = Path.GetDirectoryName(stubs);
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("mono", "/usr/lib/mono/4.5/installutil.exe installAction.dll");
                psi.UseShellExecute = false;
                psi.WorkingDirectory = app;
                // A colon separates PATH entries on Unix, and the stub folder goes first so it is
                // found before any other cmd.
                psi.EnvironmentVariables["PATH"] = Path.Combine(stubs, "stubs", "cmd") + ":" + psi.EnvironmentVariables["PATH"];
                psi.EnvironmentVariables["HOME"] = home;
                // Without these XDG variables, the desktop folder is looked up under HOME.
                psi.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
                psi.EnvironmentVariables.Remove("XDG_DESKTOP_DIR");
                // The cmd in stubs/cmd reads this variable to know where to log each command line.
                psi.EnvironmentVariables["FENROZA_CMD_LOG"] = log;
                // installutil has two minutes to finish.
                using (Process installutil = Process.Start(psi))
                    Assert.True(installutil.WaitForExit(120000));

                // The action starts both cmd.exe without waiting for them: they may end in either order.
                for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++)
                    Thread.Sleep(100);
                // The wait above gives up after 100 polls of 100 ms, about ten seconds, and the
                // lines are read whatever it found.
                string[] commands = File.ReadAllLines(log);
                // Ordinal sorting makes the comparison independent of which command finished
                // first.
                Array.Sort(commands, StringComparer.Ordinal);
                Assert.Equal(new[] { "/c lodctr /r:PerfStringBackup.ini", "/c net start server" }, commands);

                string shortcut = Path.Combine(home, "Desktop", "学生电子营养师.lnk");
                // The shortcut is a text file with a TargetPath line that uses a Windows path
                // separator.
                Assert.Contains("TargetPath=" + app + "\\AutoUpdate.exe", File.ReadAllLines(shortcut));
            }
            finally
            {
                // The recursive delete removes the whole temporary tree.
                Directory.Delete(temp, true);
            }
        }
    }
}
